/*
 * Tests the e-commerce settings and the address migration in FmUstawienia against the test
 * database. They drive private handlers by name and count rows in address. Each test checks either
 * that saved settings come back in a new window or that migration, logging and rollback touch only
 * the addresses they created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.MotoDB;
using SelroTro.Ogolne;
using Xunit;

namespace SelroTro.ProfiBiznes.Tests
{
    public class ECommerceTests : Pomocnik
    {
        public ECommerceTests()
        {
            // xUnit creates a new instance for every test, so the settings are reloaded before
            // each one.
            CLOgolne.Wczytaj();
        }

        private static int Adresy()
        {
            return Convert.ToInt32(CLBaza.Wartosc("SELECT count(*) FROM address"));
        }

        [Fact]
        public void DaneLogowaniaIProfil_ZapisaneWracajaPrzyOtwarciu()
        {
            // Two discount profiles exist. SelectedIndex 1 picks the second, Detal with id 2,
            // which the reopened window must show again.
            CLBaza.Wykonaj("INSERT INTO profil_rabatowy (profil_id, nazwa) VALUES (1, 'Hurt'), (2, 'Detal')");
            var fm = new FmUstawienia();
            fm.Show();
            Pole<TextBox>(fm, "tbECommerceLogin").Text = "sklep@żółw";
            Pole<TextBox>(fm, "tbECommercePassword").Text = "tajne";
            Pole<ComboBox>(fm, "cmbDiscountProfileName").SelectedIndex = 1;
            Wywolaj(fm, "SaveECommerceSettings", false);
            // The stored Login differs from the typed text, so it is saved in an encoded form and
            // decoded on load.
            Assert.Equal("c2tsZXBAxbzDs8WCdw==", CLBaza.Wartosc("SELECT wartosc FROM ecommerce_ustawienia WHERE nazwa = 'Login'"));

            fm = new FmUstawienia();
            Assert.Equal("sklep@żółw", Pole<TextBox>(fm, "tbECommerceLogin").Text);
            Assert.Equal("tajne", Pole<TextBox>(fm, "tbECommercePassword").Text);
            Assert.Equal(new KeyValuePair<int, string>(2, "Detal"), Pole<ComboBox>(fm, "cmbDiscountProfileName").SelectedItem);

            CLBaza.Wykonaj("DELETE FROM profil_rabatowy WHERE profil_id = 2");
            // With the saved profile row deleted, opening the window yields exactly one message.
            Assert.Single(Komunikaty(() => new FmUstawienia()));
        }

        [Fact]
        public void Migracja_KopiujeAdresyLogujeBrakiIWycofujeTylkoSwoje()
        {
            // Of the four, Bez kodu has an empty postal code, and Z adresem already has an address
            // through kontr_id 4. That id relies on the rows getting ids 1 to 4 in insert order.
            CLBaza.Wykonaj("INSERT INTO kontrahent (skrot, ulica, kod_pocztowy, miejscowosc) VALUES ('Pełny', 'Długa 1', '50-001', 'Wrocław'), " +
                "('Bez kodu', 'Krótka 2', '', 'Opole'), ('Drugi', 'Polna 3', '00-950', 'Warszawa'), ('Z adresem', 'Leśna 4', '30-001', 'Kraków')");
            CLBaza.Wykonaj("INSERT INTO address (kontr_id, street, postal_code, city) VALUES (4, 'Leśna 4', '30-001', 'Kraków')");
            var fm = new FmUstawienia();
            fm.Show();
            Komunikaty(() => Wywolaj(fm, "btnExecuteMigration_Click", null, EventArgs.Empty));

            // The existing address plus Pełny and Drugi make 3. Bez kodu is skipped and logged,
            // and Z adresem is not copied again.
            Assert.Equal(3, Adresy());
            var siatka = Pole<DataGridView>(fm, "dgvMigrationErrorLogs");
            Assert.Equal(1, siatka.Rows.Count);
            Assert.Equal("Bez kodu", siatka.Rows[0].Cells["Kontrahent"].Value);

            string tekst = Komunikaty(() => Wywolaj(fm, "btnSaveMigrationLog_Click", null, EventArgs.Empty), DialogResult.No).Single();
            // Takes the text after the first ':' and stops one character before the first line
            // break. For "Plik:/tmp/a.log.\n" this gives "/tmp/a.log".
            string plik = tekst.Substring(tekst.IndexOf(':') + 1, tekst.IndexOf('\n') - tekst.IndexOf(':') - 2);
            Assert.Contains("Bez kodu\tBrak danych adresu: kod_pocztowy", File.ReadAllText(plik));

            Komunikaty(() => Wywolaj(fm, "btnRollbackMigration_Click", null, EventArgs.Empty));
            // Rollback removes only the two migrated addresses, so the one inserted before the
            // migration remains.
            Assert.Equal(1, Adresy());
        }

        [Fact]
        public void ZamkniecieOknaPoMigracji_ProponujeWycofanie()
        {
            CLBaza.Wykonaj("INSERT INTO kontrahent (skrot, ulica, kod_pocztowy, miejscowosc) VALUES ('Pełny', 'Długa 1', '50-001', 'Wrocław')");
            var fm = new FmUstawienia();
            fm.Show();
            Komunikaty(() => Wywolaj(fm, "btnExecuteMigration_Click", null, EventArgs.Empty));
            Assert.Equal(1, Adresy());
            // Closing after an unrolled migration raises one message and removes the migrated
            // address.
            Assert.Single(Komunikaty(fm.Close));
            Assert.Equal(0, Adresy());
        }

        [Fact]
        public void WylaczenieMigracji_UkrywaGrupe()
        {
            var fm = new FmUstawienia();
            Assert.True(Widoczna(Pole<GroupBox>(fm, "gbMigration")));
            Wywolaj(fm, "btnDisableMigration_Click", null, EventArgs.Empty);
            // A new window is checked, so the hidden state must persist, not just change in the
            // open window.
            Assert.False(Widoczna(Pole<GroupBox>(new FmUstawienia(), "gbMigration")));
        }

        private static bool Widoczna(Control kontrolka)
        {
            // Reads the control's own visibility flag through reflection. On an unshown form,
            // Visible would report false whatever the flag holds.
            return (bool)typeof(Control).GetField("is_visible", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(kontrolka);
        }
    }
}
