/*
 * Tests saving in FmUstawienia through btZapisz_Click. The tests cover a full round trip of values
 * through global settings, local keys, the exe configuration and the logo table, and a change of
 * data direction that saves only the direction. They also cover validation messages that stop the
 * save, and the MM delivery check that needs a technical contractor. The Zapisz helper waits for
 * values written by background saves before anything is read back.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelroTro.MotoDB;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using Xunit;

namespace SelroTro.ProfiBiznes.Tests
{
    public class UstawieniaTests : Pomocnik
    {
        public UstawieniaTests()
        {
            CLOgolne.Wczytaj();
        }

        private static void Zapisz(FmUstawienia fm)
        {
            Assert.Empty(Komunikaty(() => Wywolaj(fm, "btZapisz_Click", null, EventArgs.Empty)));
            Assert.Equal(DialogResult.OK, fm.DialogResult);
            // The save finishes in the background, so the helper polls until one global value and
            // one local key appear.
            Czekaj(() => CLConfig.OdczytajWartoscGlobal("alternative_suppliers_catalog_warehouse") != null && CLConfig.OdczytajKlucz("Drukarka_paskowych") == "Zebra1");
        }

        [Fact]
        public void Zapisz_PoRestarcieOknoPokazujeZapisaneWartosci()
        {
            // A real directory is needed, because a missing path fails validation, as one case in
            // Zapisz_BlednyWpisPokazujeKomunikatINieZapisuje shows.
            string raporty = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pb_raporty")).FullName;
            var fm = new FmUstawienia();
            Pole<NumericUpDown>(fm, "edMarzaMin").Value = 12.5m;
            Pole<NumericUpDown>(fm, "edKwota").Value = 1500.25m;
            Pole<NumericUpDown>(fm, "edLicznikNowosciIleGodzin").Value = 3;
            Pole<NumericUpDown>(fm, "nudRodoYears").Value = 2;
            Pole<NumericUpDown>(fm, "nudRodoMonths").Value = 6;
            Pole<CheckBox>(fm, "cbDrukujKopieFaktury").Checked = true;
            Pole<CheckBox>(fm, "cbDrukujWZ").Checked = true;
            Pole<CheckBox>(fm, "cbZmianaObliczenWalNaPz").Checked = true;
            Pole<DateTimePicker>(fm, "edZmianaObliczenWalNaPzDataOd").Value = new DateTime(2026, 3, 4);
            Pole<CheckBox>(fm, "minLogCB").Checked = true;
            Pole<DateTimePicker>(fm, "dpMinLogic").Value = new DateTime(2025, 11, 30, 14, 0, 0);
            Pole<ComboBox>(fm, "cbDrukarkiSystem").Text = "Zebra1";
            Pole<TextBox>(fm, "edSciezka").Text = raporty;
            Pole<CheckBox>(fm, "chbUwzglednijSciezke").Checked = true;
            Pole<TextBox>(fm, "edKatalogGrafika").Text = raporty;
            // Setting the private field directly stands in for loading a logo; the save writes it
            // to the logo table as bytes.
            typeof(FmUstawienia).GetField("tmpLogoWydrukow", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(fm, new Bitmap(20, 10));
            Zapisz(fm);
            using (Image logo = Image.FromStream(new MemoryStream((byte[])CLBaza.Wartosc("SELECT obraz FROM logo WHERE rodzaj = 'wydruki'"))))
                Assert.Equal(20, logo.Width);
            CLBaza.Wykonaj("INSERT INTO kontrahent (skrot, ostatnia_aktywnosc) VALUES ('dawny', now() - interval '3 years'), ('swiezy', now() - interval '2 years')");
            // The period is 2 years and 6 months: 'dawny', inactive for 3 years, goes past it, but
            // 'swiezy', inactive for 2 years, does not, so exactly one row is expected.
            Czekaj(() => Convert.ToInt32(CLBaza.Wartosc("SELECT count(*) FROM rodo_kontrahenci")) == 1);

            // The values are reset before Wczytaj so the assertions prove they were reloaded from
            // storage.
            CLOgolne.MarzaMinimalna = 0;
            CLOgolne.InactivityPeriod = new InactivityPeriod();
            CLOgolne.Wczytaj();
            Assert.Equal(12.5m, CLOgolne.MarzaMinimalna);
            Assert.Equal(1500.25m, CLOgolne.BlokadaKwotaDomyslna);
            Assert.Equal(new DateTime(2026, 3, 4), CLOgolne.ZmianaObliczenWalutowychNaPzDataOd);
            // The 14:00 time part is not kept, so only the date comes back.
            Assert.Equal(new DateTime(2025, 11, 30), CLOgolne.MinLogicStartDate);
            Assert.True(CLOgolne.IsActiveMinLogic);
            // The period reads back as years;months.
            Assert.Equal("2;6", CLOgolne.InactivityPeriod.ToString());
            Assert.Equal(raporty, CLOgolne.SciezkaRaportow);
            Assert.True(CLOgolne.UwzglednijDomyslnaSciezke);
            Assert.Equal(raporty, CLOgolne.SciezkaZdjeciaArtykulu);

            var ponownie = new FmUstawienia();
            Assert.Equal(12.5m, Pole<NumericUpDown>(ponownie, "edMarzaMin").Value);
            Assert.Equal(3, Pole<NumericUpDown>(ponownie, "edLicznikNowosciIleGodzin").Value);
            Assert.True(Pole<CheckBox>(ponownie, "cbDrukujKopieFaktury").Checked);
            Assert.True(Pole<CheckBox>(ponownie, "cbDrukujWZ").Checked);
            Assert.Equal("Zebra1", Pole<ComboBox>(ponownie, "cbDrukarkiSystem").Text);
        }

        [Fact]
        public void Zapisz_ZmianaKierunkuZapisujeTylkoKierunek()
        {
            // The test starts from a known direction: zwInne, with the key set to "0".
            CLOgolne.KierunekDane = ZwrotnicaRodzaj.zwInne;
            CLConfig.ZapiszKlucz("KierunekDanych", "0");
            var fm = new FmUstawienia();
            Pole<RadioButton>(fm, "rBtDaneWS").Checked = true;
            Pole<NumericUpDown>(fm, "edMarzaMin").Value = 33;
            Wywolaj(fm, "btZapisz_Click", null, EventArgs.Empty);

            Assert.Equal("1", CLConfig.OdczytajKlucz("KierunekDanych"));
            // Although the minimal margin was changed to 33, it is not saved when only the
            // direction changes.
            Assert.Null(CLConfig.OdczytajWartoscGlobal("marza_minimalna"));
            // The direction and the key are reset for the tests that follow.
            CLOgolne.KierunekDane = ZwrotnicaRodzaj.zwInne;
            CLConfig.ZapiszKlucz("KierunekDanych", "0");
        }

        [Fact]
        public void Zapisz_BlednyWpisPokazujeKomunikatINieZapisuje()
        {
            // Each case makes one bad entry on a fresh form and expects exactly its own message.
            var przypadki = new (Action<FmUstawienia> wpis, string tekst)[]
            {
                (fm => { Pole<TextBox>(fm, "edSciezka").Text = "/brak/raporty"; Pole<CheckBox>(fm, "chbUwzglednijSciezke").Checked = true; }, "Wybrana sciezka katalogu raportów jest niepoprawna"),
                (fm => Pole<TextBox>(fm, "edSmtpSerwer").Text = "smtp.example", "Nie podano wszystkich wymaganych danych konta mailowego lub dane są niepoprawne."),
                (fm => Pole<TextBox>(fm, "edKatalogGrafika").Text = "/brak/grafika", "Wybrany katalog grafiki nie istnieje."),
                (fm => Pole<TextBox>(fm, "edTDShopAdress").Text = "ftp zly adres", "Niepoprawny adres FTP dla TDShop"),
                (fm => Pole<CheckBox>(fm, "cbxPokazujLogo").Checked = true, "Nie można wyświetlić niezaimportowanego logo!" + Environment.NewLine + "Wczytaj logo firmy w zakładce \"Ogólne\""),
            };
            foreach (var p in przypadki)
            {
                var fm = new FmUstawienia();
                p.wpis(fm);
                Assert.Equal(new[] { p.tekst }, Komunikaty(() => Wywolaj(fm, "btZapisz_Click", null, EventArgs.Empty)));
                Assert.NotEqual(DialogResult.OK, fm.DialogResult);
                // After a rejected save, the save button is usable again.
                Assert.True(Pole<Button>(fm, "btZapisz").Enabled);
            }
            // The logo check comes after the values were already handed to the background saves.
            Czekaj(() => CLConfig.OdczytajWartoscGlobal("alternative_suppliers_catalog_warehouse") != null);
            Assert.Null(CLConfig.OdczytajWartoscGlobal("pokaz_logo"));
            // That save passed the photo catalogue, empty, to the exe config: its other entries stay.
            Assert.NotNull(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["AdresWS"]);
        }

        [Fact]
        public void KontrolaDostawMM_WymagaKontrahentaTechnicznego()
        {
            // With no technical contractor in the database, ticking the box shows a message and
            // the box is unticked again.
            var fm = new FmUstawienia();
            var mm = Pole<CheckBox>(fm, "chbMMDeliveryChecking");
            Assert.Equal(new[] { "Brak kontrahenta technicznego" }, Komunikaty(() => mm.Checked = true));
            Assert.False(mm.Checked);

            CLBaza.Wykonaj("INSERT INTO kontrahent (skrot, typ) VALUES ('Odbiorca', 1), ('US Wrocław', 3)");
            var wybor = new Kontrahenci.FmWyborKontr(Kontr.TypKontrahenta.Urzad);
            var lista = Pole<ListView>(wybor, "lvKontrahenci");
            // Of the two inserted contractors, only 'US Wrocław' is listed for
            // TypKontrahenta.Urzad.
            Assert.Equal(new[] { "US Wrocław" }, lista.Items.Cast<ListViewItem>().Select(i => i.Text));
            wybor.Show();
            lista.Items[0].Selected = true;
            // The id is 2 because the truncate restarted the identity, and this was the second row
            // inserted.
            Assert.Equal(2, wybor.ZwrocWybranegoKontrahenta().Kontr_id);
        }
    }
}
