/*
 * Lets the user pick which modules to install or remove, staging every choice in two list views
 * and applying it only on confirm. The dictionaries loaded into sl fill the available and
 * installed lists once, and item ForeColor then holds each item's pending state: blue is queued
 * for install, red is queued for removal, and silver is an available entry that cannot be added
 * again. The add and remove buttons and drag-and-drop between the lists only clone items and
 * recolour them, linking a clone back to its source through the shared module record in Tag.
 * btZatwierdz_Click alone reads the colours and saves or deletes modules.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;
using SelroTro.ModulBazowy;

namespace SelroTro.ProfiBiznes
{
    public partial class FmZarzadzanieModuly : Form
    {
        /// <summary>
        /// Read on every rebuild, so Reset restores the state loaded at construction.
        /// </summary>
        private CLSlowniki sl;

        #region Konstruktory

        public FmZarzadzanieModuly()
        {
            // Must run first, because AktualizujModuly fills the list views it creates.
            InitializeComponent();

            sl = new CLSlowniki();
            AktualizujModuly();
        }

        #endregion

        #region Metody

        /// <summary>
        /// Puts each known module in exactly one list: the installed list if its key is in
        /// dModulyZainst, otherwise the available list.
        /// </summary>
        private void AktualizujModuly()
        {
            CLModulInfo m, mo;
            ImageList li = new ImageList();
            li.ImageSize = new Size(20, 20);
            li.ColorDepth = ColorDepth.Depth32Bit;
            ListViewItem lvi;
            string grupa = "";

            // For installed modules the record from dModulyZainst is shown instead of the one from
            // dModulyAll.
            foreach (string key in sl.dModulyAll.Keys)
            {
                m = sl.dModulyAll[key];
                if (sl.dModulyZainst.TryGetValue(key, out mo))
                {
                    if (mo.Ikona != null)
                    {
                        // Icons are keyed by module name, and IndexOfKey gives -1 for a module
                        // without one, so its item shows no image.
                        li.Images.Add(mo.NazwaModulu, mo.Ikona);
                    }
                    // The group is the text before the first backslash of the module type, e.g.
                    // "Kadry\Listy" gives "Kadry", and "Menu" is shown as "Moduły główne".
                    grupa = mo.TypModulu.Split(new char[] { '\\' })[0];
                    if (grupa == "Menu")
                    {
                        grupa = "Moduły główne";
                    }
                    lVModulyZainst.Groups.Add(grupa, grupa);
                    lvi = new ListViewItem(new string[] { mo.NazwaModulu, mo.Opis }, li.Images.IndexOfKey(mo.NazwaModulu), lVModulyZainst.Groups[grupa]);
                    lvi.Tag = mo;
                    lVModulyZainst.Items.Add(lvi);
                }
                else
                {
                    if (m.Ikona != null)
                    {
                        li.Images.Add(m.NazwaModulu, m.Ikona);
                    }
                    grupa = m.TypModulu.Split(new char[] { '\\' })[0];
                    if (grupa == "Menu")
                    {
                        grupa = "Moduły główne";
                    }
                    lVModulyDostepne.Groups.Add(grupa, grupa);
                    lvi = new ListViewItem(new string[] { m.NazwaModulu, m.Opis }, li.Images.IndexOfKey(m.NazwaModulu), lVModulyDostepne.Groups[grupa]);
                    lvi.Tag = m;
                    lVModulyDostepne.Items.Add(lvi);
                }
            }
            // Both lists share one image list, so a cloned item keeps a valid image index in
            // either list.
            lVModulyZainst.SmallImageList = li;
            lVModulyDostepne.SmallImageList = li;
        }

        /// <summary>
        /// Grupa listy o danej nazwie, dodana, gdy jej brak. Clone w Mono gubi grupę, a Mono nie układa
        /// elementu, którego grupa należy do innej listy.
        /// </summary>
        private static ListViewGroup GrupaListy(ListView lista, string nazwa)
        {
            // The ?? works because the group indexer returns null for an unknown name, so a group
            // is created only the first time it is needed.
            return lista.Groups[nazwa] ?? lista.Groups.Add(nazwa, nazwa);
        }

        /// <summary>
        /// Element listy, którego klonem jest kopia: ten sam rekord modułu w Tag.
        /// </summary>
        private static ListViewItem ZrodloKopii(ListView lista, ListViewItem kopia)
        {
            // Tag is compared by reference, so this finds only the item whose record object is the
            // same one the clone carries.
            foreach (ListViewItem lvi in lista.Items)
                if (lvi.Tag == kopia.Tag)
                    return lvi;
            return null;
        }

        #endregion

        #region Zdarzenia

        private void tSBDodaj_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in lVModulyDostepne.SelectedItems)
            {
                // A silver item is already queued or shown in the installed list, so adding it
                // twice is skipped.
                if (lvi.ForeColor != Color.Silver)
                {
                    ListViewItem lviclone = (ListViewItem)lvi.Clone();
                    lviclone.Group = GrupaListy(lVModulyZainst, lvi.Group.Name);
                    lviclone.ForeColor = Color.Blue;
                    lVModulyZainst.Items.Add(lviclone);
                    lVModulyZainst.Groups.Add(lviclone.Group.Name, lviclone.Group.Name);
                    lviclone.Group = lVModulyZainst.Groups[lviclone.Group.Name];

                    // The source stays in the available list, greyed out, so a later remove of the
                    // blue clone can restore its colour.
                    lvi.ForeColor = Color.Silver;
                }
            }
            lVModulyZainst.Focus();
        }

        private void tSBDodajWszystkie_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lv in lVModulyDostepne.Items)
            {
                lv.Selected = true;
            }
            // Silver items among the selection are skipped by tSBDodaj_Click itself.
            tSBDodaj_Click(sender, new EventArgs());
        }

        private void tSBUsun_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in lVModulyZainst.SelectedItems)
            {
                if (lvi.ForeColor != Color.Red)
                {
                    // Modules whose record has Instalacja false cannot be removed unless they were
                    // only queued in this session.
                    if (!((CLModulInfo)lvi.Tag).Instalacja && lvi.ForeColor != Color.Blue)
                    {
                        MessageBox.Show("Nie można usunąć modułów głównych");
                    }
                    else if (lvi.ForeColor == Color.Blue)
                    {
                        // It leaves the installed list and its silver source can be added again.
                        ZrodloKopii(lVModulyDostepne, lvi).ForeColor = lVModulyDostepne.ForeColor;
                        lVModulyZainst.Items.Remove(lvi);
                    }
                    else
                    {
                        // The silver clone shows the module on the available side, and Dodaj skips
                        // silver items, so this removal is undone only by Reset.
                        ListViewItem lviclone = (ListViewItem)lvi.Clone();
                        lviclone.Group = GrupaListy(lVModulyDostepne, lvi.Group.Name);
                        lviclone.ForeColor = Color.Silver;
                        lVModulyDostepne.Items.Add(lviclone);
                        lVModulyDostepne.Groups.Add(lviclone.Group.Name, lviclone.Group.Name);
                        lviclone.Group = lVModulyDostepne.Groups[lviclone.Group.Name];

                        lvi.ForeColor = Color.Red;
                    }
                }
            }
            lVModulyDostepne.Focus();
        }

        private void tSBUsunWszystkie_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lv in lVModulyZainst.Items)
            {
                // Only items with Instalacja set are selected here, which keeps the non-removable
                // ones out of the bulk remove.
                if ((lv.Tag as CLModulInfo).Instalacja)
                {
                    lv.Selected = true;
                }
            }
            tSBUsun_Click(sender, new EventArgs());
        }

        private void btZatwierdz_Click(object sender, EventArgs e)
        {
            CLModulDll dll = new CLModulDll();
            string sPlik;

            foreach (ListViewItem lvi in lVModulyZainst.Items)
            {
                CLModulInfo mi = (CLModulInfo)lvi.Tag;

                // Blue items are installed by fetching their file, building a fresh module record
                // from it and saving that record.
                if (lvi.ForeColor == Color.Blue)
                {
                    sPlik = dll.pobierzPlik(mi, (int)CLOgolne.KierunekDane);
                    // When no file comes back the module is skipped and nothing is saved for it.
                    if (sPlik == null) continue;
                    mi = new CLModulInfo(sPlik);
                    mi.Save();
                }

                // Red items are taken out of the module list by their displayed name, their file
                // is deleted and then their record is deleted.
                if (lvi.ForeColor == Color.Red)
                {
                    CLModuly.ListaModulow.Remove(lvi.Text);
                    dll.usunPlik(mi.NazwaPliku);
                    mi.Delete();
                }
            }
            // The designer also sets DialogResult OK on this button, so a modal caller sees OK
            // after the changes are applied.
            Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void listView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Shared by both lists, and it also fires on deselection, so the panel shows whichever
            // item changed last.
            CLModulInfo mi = (CLModulInfo)e.Item.Tag;
            pbModulIkona.BackgroundImage = mi.Ikona;
            lbModulNazwa.Text = mi.NazwaModulu;
            lbModulOpis.Text = mi.Opis;
            lbModulWersja.Text = "wersja " + mi.Wersja;
        }

        private void lVModulyDostepne_ItemDrag(object sender, ItemDragEventArgs e)
        {
            ListViewItem lvi = e.Item as ListViewItem;

            // Same rule as the add button: greyed items cannot be dragged again.
            if (lvi.ForeColor == Color.Silver) return;
            ListViewItem lviclone = (ListViewItem)lvi.Clone();
            lviclone.Group = GrupaListy(lVModulyZainst, lvi.Group.Name);
            // The clone, not the source, is dragged, so the source stays in place until the drop
            // recolours it.
            this.DoDragDrop(lviclone, DragDropEffects.Copy);
        }

        private void lVModulyZainst_DragOver(object sender, DragEventArgs e)
        {
            // Any drag over the installed list is accepted as a copy.
            e.Effect = DragDropEffects.Copy;
        }

        private void lVModulyZainst_DragDrop(object sender, DragEventArgs e)
        {
            // The dragged clone is read by its type; Mono reports no second format.
            ListViewItem lvi = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
            // Same outcome as the add button: the drop is queued as blue and its source turns
            // silver.
            lvi.ForeColor = Color.Blue;
            lVModulyZainst.Items.Add(lvi);
            lVModulyZainst.Groups.Add(lvi.Group.Name, lvi.Group.Name);
            lvi.Group = lVModulyZainst.Groups[lvi.Group.Name];
            // The dragged item is the source item whose module record the clone carries.
            ZrodloKopii(lVModulyDostepne, lvi).ForeColor = Color.Silver;

            lVModulyZainst.Focus();
        }

        private void lVModulyDostepne_DragOver(object sender, DragEventArgs e)
        {
            // Any drag over the available list is accepted as a move.
            e.Effect = DragDropEffects.Move;
        }

        private void lVModulyDostepne_DragDrop(object sender, DragEventArgs e)
        {
            ListViewItem lvi = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
            // Same outcome as the remove button's else branch: the clone is silver and its
            // installed source turns red.
            lvi.ForeColor = Color.Silver;
            lVModulyDostepne.Items.Add(lvi);
            lVModulyDostepne.Groups.Add(lvi.Group.Name, lvi.Group.Name);
            lvi.Group = lVModulyDostepne.Groups[lvi.Group.Name];
            // The dragged item is the source item whose module record the clone carries.
            ZrodloKopii(lVModulyZainst, lvi).ForeColor = Color.Red;

            lVModulyDostepne.Focus();
        }

        private void lVModulyZainst_ItemDrag(object sender, ItemDragEventArgs e)
        {
            ListViewItem lvi = e.Item as ListViewItem;

            // This mirrors the button rule but also blocks blue items, which go back only through
            // the remove button.
            if (lvi.ForeColor == Color.Red || lvi.ForeColor == Color.Blue || !(lvi.Tag as CLModulInfo).Instalacja) return;
            ListViewItem lviclone = (ListViewItem)lvi.Clone();
            lviclone.Group = GrupaListy(lVModulyDostepne, lvi.Group.Name);
            this.DoDragDrop(lviclone, DragDropEffects.Move);
        }

        private void btReset_Click(object sender, EventArgs e)
        {
            lVModulyZainst.Items.Clear();
            // Clearing both lists drops every pending colour, and the rebuild reads the unchanged
            // dictionaries in sl.
            lVModulyDostepne.Items.Clear();

            AktualizujModuly();
        }

        private void FmZarzadzanieModuly_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is set on the form, so Escape closes it without saving even when a
                // list has focus.
                btAnuluj_Click(null, null);
            }
        }

        #endregion
    }
}
