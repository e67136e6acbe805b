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
        private static FmInfo Okno(string folder)
        {
            string biezacy = Environment.CurrentDirectory;
            Environment.CurrentDirectory = folder;
            try
            {
                var fm = new FmInfo();
                fm.Show();
                return fm;
            }
            finally
            {
                Environment.CurrentDirectory = biezacy;
            }
        }

        [Fact]
        public void Info_AdminWidziSerweryPlikiIListeZmian()
        {
            FmInfo fm = Okno(Folder);
            var zakladki = Pole<TabControl>(fm, "tcProgram");
            Assert.Equal(3, zakladki.TabPages.Count);
            Assert.Equal("127.0.0.1:5432/profibiznes_test", Pole<TextBox>(fm, "edBD").Text);
            var pliki = Pole<ContainerListView>(fm, "clvPliki");
            Assert.NotEqual(0, pliki.Items.Count);
            Assert.EndsWith(".dll", pliki.Items[0].SubItems[1].Text);
            Assert.StartsWith("ProfiBiznes 1.0.0.0\n", Pole<RichTextBox>(fm, "edLista").Text);

            CLOgolne.KierunekDane = ZwrotnicaRodzaj.zwSelroTro;
            fm = Okno(Folder);
            Assert.Equal("http://127.0.0.1:5082/WSModuly", Pole<TextBox>(fm, "edWS").Text);
            Assert.Equal("127.0.0.1:5432/profibiznes_test", Pole<TextBox>(fm, "edBD").Text);
            CLOgolne.KierunekDane = ZwrotnicaRodzaj.zwInne;
        }

        [Fact]
        public void Info_UzytkownikBezListyZmianWidziTylkoOProgramie()
        {
            Uzytkownik.Admin = false;
            FmInfo fm = null;
            Assert.Single(Komunikaty(() => fm = Okno(Path.GetTempPath())));
            var zakladki = Pole<TabControl>(fm, "tcProgram");
            Assert.Equal("O Programie", Assert.Single(zakladki.TabPages.Cast<TabPage>()).Text);
        }
    }
}
