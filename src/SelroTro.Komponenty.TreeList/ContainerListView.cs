/*
 * A ListView in details view with full-row selection whose own Items collection wraps the base
 * one. Add creates an item already padded with one empty sub-item per column and colours every
 * second row. The four-value GridLines enum is reduced to the base control's on/off switch.
 * ContentAlign on a column header maps to and from the header's horizontal alignment. The
 * remaining properties are only stored here.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    public enum GridLines
    {
        None,
        Horizontal,
        Vertical,
        Both
    }

    public enum SortDataType
    {
        String,
        Number,
        Date
    }

    /// <summary>
    /// Lista w widoku szczegółów; element ma od razu tyle pól (SubItems), ile kolumn.
    /// </summary>
    public class ContainerListView : ListView
    {
        private GridLines gridLines;

        public ContainerListView()
        {
            View = View.Details;
            FullRowSelect = true;
            // This replaces the inherited Items, and the wrapper reaches the real items by casting
            // the list back to ListView.
            Items = new ContainerListViewItemCollection(this);
        }

        public new ContainerListViewItemCollection Items { get; private set; }

        /// <summary>
        /// Tło co drugiego wiersza.
        /// </summary>
        public Color BackColorAlternating { get; set; }

        public new GridLines GridLines
        {
            get { return gridLines; }
            set
            {
                gridLines = value;
                // Horizontal, Vertical and Both all turn on the same base grid lines, and only
                // None turns them off.
                base.GridLines = value != GridLines.None;
            }
        }

        public int DefaultItemHeight { get; set; }
        public bool FilterStronicowanieObslugaWewnetrzna { get; set; }
        public TextBox FilterTextBox { get; set; }
        public bool InactiveColors { get; set; }
        public Color ItemTrackingColor { get; set; }
        public int RozmiarStrony { get; set; }
        public bool ToolTipNaCalejKolumnie { get; set; }
        public int VScrollBarValue { get; set; }

        /// <summary>
        /// Elementy listy.
        /// </summary>
        public class ContainerListViewItemCollection
        {
            private readonly ContainerListView lista;

            internal ContainerListViewItemCollection(ContainerListView lista)
            {
                this.lista = lista;
            }

            public int Count
            {
                get { return ((ListView)lista).Items.Count; }
            }

            public ContainerListViewItem this[int indeks]
            {
                // An item added through the base collection as a plain ListViewItem makes this
                // cast throw InvalidCastException.
                get { return (ContainerListViewItem)((ListView)lista).Items[indeks]; }
            }

            public ContainerListViewItem Add(string tekst)
            {
                // Columns are counted at the moment of adding, so columns added later are not
                // padded into existing items.
                var element = new ContainerListViewItem(tekst, lista.Columns.Count);
                // Count before the add is the new item's index. The third item (Count 2) keeps the
                // default colour and the fourth (Count 3) gets the alternating one. An empty
                // colour turns alternation off, and rows are not recoloured after removals.
                if (Count % 2 == 1 && !lista.BackColorAlternating.IsEmpty)
                    element.BackColor = lista.BackColorAlternating;
                ((ListView)lista).Items.Add(element);
                return element;
            }
        }
    }

    /// <summary>
    /// Element listy; SubItems[i] to kolumna i.
    /// </summary>
    public class ContainerListViewItem : ListViewItem
    {
        public ContainerListViewItem(string tekst, int kolumny) : base(tekst)
        {
            // The loop starts at 1 because the item text is SubItems[0]. With 3 columns, two empty
            // sub-items are added.
            for (int i = 1; i < kolumny; i++)
                SubItems.Add("");
        }
    }

    /// <summary>
    /// Kolumna listy.
    /// </summary>
    public class ContainerListViewColumnHeader : ColumnHeader
    {
        public object CustomSortTag { get; set; }
        public SortOrder InternalSortOrder { get; set; }
        public bool OmitDefaultSortColumnClick { get; set; }
        public bool OmitFixedSortColumn { get; set; }
        public SortDataType SortDataType { get; set; }

        public ContentAlignment ContentAlign
        {
            // Only centre and right are told apart, and every other value, in either direction,
            // falls back to left.
            get { return TextAlign == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter : TextAlign == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
            set { TextAlign = value == ContentAlignment.MiddleCenter ? HorizontalAlignment.Center : value == ContentAlignment.MiddleRight ? HorizontalAlignment.Right : HorizontalAlignment.Left; }
        }
    }
}
