/*
 * Builds real module assemblies on the fly and stores them in modul_katalog. The tests then drive
 * FmZarzadzanieModuly by calling its private handlers: adding, removing and dropping items between
 * the available and installed lists. Commit is checked through the plugin file, the
 * modul_zainstalowany row and CLModuly.ListaModulow. The item colours mark the pending state, with
 * blue for newly added, silver for already moved and red for marked for removal.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using SelroTro.ModulBazowy;
using SelroTro.MotoDB;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using Xunit;

namespace SelroTro.ProfiBiznes.Tests
{
    public class ModulyTests : Pomocnik
    {
        /// <summary>
        /// Plik modułu z atrybutami, które czyta CLModulInfo(plik).
        /// </summary>
        private static byte[] Modul(string nazwa, string typ)
        {
            AssemblyBuilder ab = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(nazwa) { Version = new Version(1, 2, 3, 4) }, AssemblyBuilderAccess.Save, Path.GetTempPath());
            ab.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyTitleAttribute).GetConstructor(new[] { typeof(string) }), new object[] { nazwa }));
            ab.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyDescriptionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { "Opis " + nazwa }));
            ConstructorInfo metadane = typeof(AssemblyMetadataAttribute).GetConstructor(new[] { typeof(string), typeof(string) });
            // TypModulu carries the menu path, which decides the module's group. Instalacja "True"
            // marks it as removable.
            ab.SetCustomAttribute(new CustomAttributeBuilder(metadane, new object[] { "TypModulu", typ }));
            ab.SetCustomAttribute(new CustomAttributeBuilder(metadane, new object[] { "Instalacja", "True" }));
            ab.DefineDynamicModule(nazwa + ".dll", nazwa + ".dll");
            ab.Save(nazwa + ".dll");
            return File.ReadAllBytes(Path.Combine(Path.GetTempPath(), nazwa + ".dll"));
        }

        private static void Katalog(string nazwa, string typ, int kierunek)
        {
            // kierunek decides which data direction lists the module. Entries with 0 appear under
            // zwInne, and entries with 1 under zwSelroTro.
            CLBaza.Wykonaj("INSERT INTO modul_katalog (nazwa, opis, typ, instalacja, wersja, nazwa_pliku, plik, kierunek) VALUES (@p0, @p1, @p2, true, '1.2.3.4', @p3, @p4, @p5)",
                nazwa, "Opis " + nazwa, typ, nazwa + ".dll", Modul(nazwa, typ), kierunek);
        }

        private static FmZarzadzanieModuly Okno(out ListView dostepne, out ListView zainstalowane)
        {
            var fm = new FmZarzadzanieModuly();
            fm.Show();
            dostepne = Pole<ListView>(fm, "lVModulyDostepne");
            zainstalowane = Pole<ListView>(fm, "lVModulyZainst");
            return fm;
        }

        private static ListViewItem Element(ListView lista, string nazwa)
        {
            // Single throws when the name is missing or repeated, so every lookup also checks that
            // the item appears exactly once.
            return lista.Items.Cast<ListViewItem>().Single(i => i.Text == nazwa);
        }

        /// <summary>
        /// Upuszcza na liście cel klon elementu zrodlo, jak po DoDragDrop.
        /// </summary>
        private static void Upusc(FmZarzadzanieModuly fm, string metoda, ListViewItem zrodlo, ListView cel)
        {
            ListViewItem klon = (ListViewItem)zrodlo.Clone();
            // The clone needs a group of the same name in the target list, which is created when
            // missing. This is how an empty target list still gets a group.
            klon.Group = cel.Groups[zrodlo.Group.Name] ?? cel.Groups.Add(zrodlo.Group.Name, zrodlo.Group.Name);
            // The handler receives the clone in a DataObject, as the drop after DoDragDrop would.
            Wywolaj(fm, metoda, cel, new DragEventArgs(new DataObject(klon), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
        }

        [Fact]
        public void Moduly_WycofanieIPrzeciagniecieDotyczaWlasciwegoModulu()
        {
            Katalog("ModA", @"Menu\A", 0);
            Katalog("ModB", @"Menu\B", 0);
            CLOgolne.KierunekDane = ZwrotnicaRodzaj.zwInne;
            ListView dostepne, zainstalowane;
            FmZarzadzanieModuly fm = Okno(out dostepne, out zainstalowane);

            // Moduł dodany w tej sesji wraca po Usuń na listę dostępnych, bez drugiej kopii.
            Element(dostepne, "ModA").Selected = true;
            // Adds the selected ModA, which the next step removes again.
            Wywolaj(fm, "tSBDodaj_Click", null, EventArgs.Empty);
            Element(zainstalowane, "ModA").Selected = true;
            Wywolaj(fm, "tSBUsun_Click", null, EventArgs.Empty);
            Assert.Empty(zainstalowane.Items);
            // The removed ModA returns to the available list without a second copy, so the list
            // still holds two items.
            Assert.Equal(2, dostepne.Items.Count);
            // ModA is no longer silver, so removing it clears the mark of an item already moved.
            Assert.NotEqual(Color.Silver, Element(dostepne, "ModA").ForeColor);

            // Z dwóch zaznaczonych przeciągnięty jest drugi.
            foreach (ListViewItem i in dostepne.Items)
                i.Selected = true;
            // Both items are selected, but only the dragged ModB may be moved, so only ModB turns
            // silver.
            Upusc(fm, "lVModulyZainst_DragDrop", Element(dostepne, "ModB"), zainstalowane);
            Assert.Equal(Color.Silver, Element(dostepne, "ModB").ForeColor);
            Assert.NotEqual(Color.Silver, Element(dostepne, "ModA").ForeColor);
            // Dodaj adds the still-selected ModA, and Zatwierdz commits both modules.
            Wywolaj(fm, "tSBDodaj_Click", null, EventArgs.Empty);
            Wywolaj(fm, "btZatwierdz_Click", null, EventArgs.Empty);

            fm = Okno(out dostepne, out zainstalowane);
            foreach (ListViewItem i in zainstalowane.Items)
                i.Selected = true;
            Upusc(fm, "lVModulyDostepne_DragDrop", Element(zainstalowane, "ModB"), dostepne);
            // Dragging ModB back marks only ModB red for removal, even though both installed items
            // are selected.
            Assert.Equal(Color.Red, Element(zainstalowane, "ModB").ForeColor);
            Assert.NotEqual(Color.Red, Element(zainstalowane, "ModA").ForeColor);
        }

        [Fact]
        public void Moduly_InstalacjaIUsuniecieZPlikiemIWpisem()
        {
            Katalog("ModSprzedaz", @"Menu\Sprzedaz", 0);
            // ModRaporty has direction 1, so under zwInne only ModSprzedaz is available.
            Katalog("ModRaporty", @"Raporty\Zestawienia", 1);
            CLOgolne.KierunekDane = ZwrotnicaRodzaj.zwInne;
            string plik = Path.Combine(Application.StartupPath, "plugins", "ModSprzedaz.dll");

            // Dodanie do pustej listy zainstalowanych.
            ListView dostepne, zainstalowane;
            FmZarzadzanieModuly fm = Okno(out dostepne, out zainstalowane);
            Assert.Equal(new[] { "ModSprzedaz" }, dostepne.Items.Cast<ListViewItem>().Select(i => i.Text));
            // The group header comes from the type path Menu\Sprzedaz.
            Assert.Equal("Moduły główne", dostepne.Items[0].Group.Header);
            dostepne.Items[0].Selected = true;
            Wywolaj(fm, "tSBDodaj_Click", null, EventArgs.Empty);
            // A module added but not yet committed is shown in blue.
            Assert.Equal(Color.Blue, zainstalowane.Items.Cast<ListViewItem>().Single(i => i.Text == "ModSprzedaz").ForeColor);
            Wywolaj(fm, "btZatwierdz_Click", null, EventArgs.Empty);
            // Commit writes the module file into the plugins folder and records its version.
            Assert.True(File.Exists(plik));
            Assert.Equal("1.2.3.4", CLBaza.Wartosc("SELECT wersja FROM modul_zainstalowany WHERE nazwa = 'ModSprzedaz'"));

            CLBaza.Wykonaj("INSERT INTO modul_katalog (nazwa, typ, instalacja, nazwa_pliku, kierunek) VALUES ('Glowny', 'Menu\\Start', false, 'Glowny.dll', 0)");
            // Glowny is inserted directly with instalacja false, so the window must refuse to
            // remove it.
            CLBaza.Wykonaj("INSERT INTO modul_zainstalowany (nazwa, typ, instalacja, nazwa_pliku) VALUES ('Glowny', 'Menu\\Start', false, 'Glowny.dll')");
            // Reloading confirms that the committed ModSprzedaz is now among the loaded modules.
            CLModuly.Wczytaj();
            Assert.True(CLModuly.ListaModulow.ContainsKey("ModSprzedaz"));
            fm = Okno(out dostepne, out zainstalowane);
            // Both modules in this direction are installed, so nothing is left to add.
            Assert.Empty(dostepne.Items);
            zainstalowane.Items.Cast<ListViewItem>().Single(i => i.Text == "Glowny").Selected = true;
            Assert.Equal(new[] { "Nie można usunąć modułów głównych" }, Komunikaty(() => Wywolaj(fm, "tSBUsun_Click", null, EventArgs.Empty)));

            // Upuszczenie przeciągniętego modułu na pustą listę dostępnych, jak po DoDragDrop.
            ListViewItem sprzedaz = zainstalowane.Items.Cast<ListViewItem>().Single(i => i.Text == "ModSprzedaz");
            zainstalowane.SelectedItems.Clear();
            sprzedaz.Selected = true;
            ListViewItem klon = (ListViewItem)sprzedaz.Clone();
            // The available list is empty and has no groups, so the drop target group is created
            // here.
            klon.Group = dostepne.Groups.Add("Moduły główne", "Moduły główne");
            Wywolaj(fm, "lVModulyDostepne_DragDrop", dostepne, new DragEventArgs(new DataObject(klon), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
            // The dropped module is marked red for removal until the changes are committed.
            Assert.Equal(Color.Red, sprzedaz.ForeColor);
            Wywolaj(fm, "btZatwierdz_Click", null, EventArgs.Empty);
            // Commit deletes the plugin file, the modul_zainstalowany row and the entry in
            // CLModuly.ListaModulow.
            Assert.False(File.Exists(plik));
            Assert.Null(CLBaza.Wartosc("SELECT nazwa FROM modul_zainstalowany WHERE nazwa = 'ModSprzedaz'"));
            Assert.False(CLModuly.ListaModulow.ContainsKey("ModSprzedaz"));

            CLOgolne.KierunekDane = ZwrotnicaRodzaj.zwSelroTro;
            Okno(out dostepne, out zainstalowane);
            // Under zwSelroTro only the direction-1 module is offered. The direction is set back
            // to zwInne afterwards because it is static.
            Assert.Equal(new[] { "ModRaporty" }, dostepne.Items.Cast<ListViewItem>().Select(i => i.Text));
            CLOgolne.KierunekDane = ZwrotnicaRodzaj.zwInne;
        }
    }
}
