/*
 * Tests the about window FmInfo with and without changelog.txt in the program folder, as an admin
 * and as an ordinary user. It also checks the connection fields for both data directions.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych.CLUzytkownik;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using Xunit;

namespace SelroTro.ProfiBiznes.Tests
{
    public class InfoTests : Pomocnik
    {
        /// <summary>
        /// Okno o programie z listą zmian w folderze programu albo bez niej.
        /// </summary>
        private static FmInfo Okno(bool listaZmian)
        {
            // The changelog is copied in or deleted before the window is built, so each test
            // controls what the constructor finds.
            string plik = Path.Combine(Application.StartupPath, "changelog.txt");
            if (listaZmian)
                File.Copy(Path.Combine(Folder, "changelog.txt"), plik, true);
            else
                File.Delete(plik);
            var fm = new FmInfo();
            fm.Show();
            return fm;
        }

        [Fact]
        public void Info_AdminWidziSerweryPlikiIListeZmian()
        {
            FmInfo fm = Okno(true);
            var zakladki = Pole<TabControl>(fm, "tcProgram");
            // An admin with a changelog sees three tabs. A non-admin without one sees only O
            // Programie.
            Assert.Equal(3, zakladki.TabPages.Count);
            // This is the host:port/database form that ZwrocPolaczenie builds from the MotoDB
            // connection string.
            Assert.Equal("127.0.0.1:5432/profibiznes_test", Pole<TextBox>(fm, "edBD").Text);
            var pliki = Pole<ContainerListView>(fm, "clvPliki");
            Assert.NotEqual(0, pliki.Items.Count);
            Assert.EndsWith(".dll", pliki.Items[0].SubItems[1].Text);
            Assert.StartsWith("ProfiBiznes 1.0.0.0\n", Pole<RichTextBox>(fm, "edLista").Text);

            // Switching the direction to zwSelroTro makes the window also show the web-service
            // address. The direction is static, so it is set back to zwInne at the end.
            CLOgolne.KierunekDane = ZwrotnicaRodzaj.zwSelroTro;
            fm = Okno(true);
            Assert.Equal("http://127.0.0.1:5082/WSModuly", Pole<TextBox>(fm, "edWS").Text);
            Assert.Equal("127.0.0.1:5432/profibiznes_test", Pole<TextBox>(fm, "edBD").Text);
            CLOgolne.KierunekDane = ZwrotnicaRodzaj.zwInne;
        }

        [Fact]
        public void Info_UzytkownikBezListyZmianWidziTylkoOProgramie()
        {
            Uzytkownik.Admin = false;
            FmInfo fm = null;
            // Opening the window without a changelog produces exactly one message. The lambda
            // assigns fm so the window can be inspected afterwards.
            Assert.Single(Komunikaty(() => fm = Okno(false)));
            var zakladki = Pole<TabControl>(fm, "tcProgram");
            Assert.Equal("O Programie", Assert.Single(zakladki.TabPages.Cast<TabPage>()).Text);

            // Bez programu zdalnej pomocy w folderze roboczym przycisk pokazuje komunikat.
            string biezacy = Environment.CurrentDirectory;
            // The temporary folder does not hold the remote-help program, so the button shows a
            // message. The finally block restores the working directory for later tests.
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                Assert.Single(Komunikaty(() => Wywolaj(fm, "btHelpDesk_Click", null, EventArgs.Empty)));
            }
            finally
            {
                Environment.CurrentDirectory = biezacy;
            }
        }
    }
}
