/*
 * A modal picker that lists the contractors of one type, sorted by short name, and stores a
 * CLKontrahent in each row's Tag. After the dialog returns OK, the caller reads that object back
 * with ZwrocWybranegoKontrahenta. The OK button and a double-click share one handler, which closes
 * the dialog only when a row is selected. Anuluj closes it through DialogResult.Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.MotoDB;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

namespace SelroTro.ProfiBiznes.Kontrahenci
{
    /// <summary>
    /// Wybór kontrahenta danego typu.
    /// </summary>
    public class FmWyborKontr : Form
    {
        private ListView lvKontrahenci;
        private Button btOK;
        private Button btAnuluj;

        public FmWyborKontr(Kontr.TypKontrahenta typ)
        {
            InitializeComponent();
            // The list is filled once, in the constructor. The enum is sent as its int value in
            // @p0.
            foreach (DataRow r in CLBaza.Pobierz("SELECT kontr_id, skrot, nazwa FROM kontrahent WHERE typ = @p0 ORDER BY skrot", (int)typ).Rows)
            {
                var lvi = lvKontrahenci.Items.Add((string)r["skrot"]);
                // A NULL name shows as empty text, while skrot is cast directly.
                lvi.SubItems.Add(r["nazwa"] as string ?? "");
                lvi.Tag = new CLKontrahent { Kontr_id = (int)r["kontr_id"], Skrot = (string)r["skrot"] };
            }
        }

        /// <summary>
        /// Zaznaczony kontrahent; null, gdy żadnego nie zaznaczono.
        /// </summary>
        public CLKontrahent ZwrocWybranegoKontrahenta()
        {
            return lvKontrahenci.SelectedItems.Count == 0 ? null : (CLKontrahent)lvKontrahenci.SelectedItems[0].Tag;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // With nothing selected, the dialog simply stays open.
            if (lvKontrahenci.SelectedItems.Count == 0)
                return;
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lvKontrahenci = new ListView();
            this.btOK = new Button();
            this.btAnuluj = new Button();
            this.SuspendLayout();
            this.lvKontrahenci.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvKontrahenci.Columns.Add("Skrót", 150);
            this.lvKontrahenci.Columns.Add("Nazwa", 300);
            this.lvKontrahenci.FullRowSelect = true;
            this.lvKontrahenci.HideSelection = false;
            this.lvKontrahenci.Location = new Point(12, 12);
            this.lvKontrahenci.MultiSelect = false;
            this.lvKontrahenci.Name = "lvKontrahenci";
            this.lvKontrahenci.Size = new Size(470, 300);
            this.lvKontrahenci.View = View.Details;
            this.lvKontrahenci.DoubleClick += new EventHandler(this.btOK_Click);
            this.btOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btOK.Location = new Point(326, 324);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(75, 25);
            this.btOK.Text = "OK";
            this.btOK.Click += new EventHandler(this.btOK_Click);
            this.btAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btAnuluj.DialogResult = DialogResult.Cancel;
            this.btAnuluj.Location = new Point(407, 324);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new Size(75, 25);
            this.btAnuluj.Text = "Anuluj";
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new Size(494, 361);
            this.Controls.Add(this.lvKontrahenci);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btAnuluj);
            this.Name = "FmWyborKontr";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Wybór kontrahenta";
            this.ResumeLayout(false);
        }
    }
}
