/*
 * Borderless splash form, centred on screen and hidden from the taskbar, showing a stretched
 * background image and the application version; callers show or hide it with PokazUkryj, and when
 * shown modally a left click or Escape closes it.
 */
namespace SelroTro.ProfiBiznes
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Winieta : Form
    {
        private IContainer components;
        private Label lbOpis;

        public Winieta()
        {
            this.InitializeComponent();
            // Replaces the placeholder version text set in InitializeComponent with the running
            // application's version.
            this.lbOpis.Text = "v" + SelroTro.Ogolne.CLOgolne.WersjaAplikacji;
        }

        public void PokazUkryj(bool show)
        {
            base.Visible = show;
            // Refresh repaints at once, so the form appears even while the caller keeps the UI
            // thread busy.
            base.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbOpis = new Label();
            base.SuspendLayout();
            this.lbOpis.AutoSize = true;
            this.lbOpis.BackColor = Color.Transparent;
            this.lbOpis.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.lbOpis.ForeColor = Color.Gray;
            this.lbOpis.Location = new Point(299, 330);
            this.lbOpis.Name = "lbOpis";
            this.lbOpis.Size = new Size(87, 17);
            this.lbOpis.TabIndex = 1;
            this.lbOpis.Text = "v2021.12.99";
            this.lbOpis.TextAlign = ContentAlignment.MiddleCenter;

            base.AutoScaleMode = AutoScaleMode.None;
            base.BackgroundImage = Properties.Resources.Winietka2;
            base.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(400, 357);
            base.Controls.Add(this.lbOpis);
            base.FormBorderStyle = FormBorderStyle.None;
            base.KeyPreview = true;
            base.Name = "Winieta";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FmWinieta";
            base.KeyDown += new KeyEventHandler(this.Winieta_KeyDown);
            base.MouseClick += new MouseEventHandler(this.Winieta_MouseClick);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void Winieta_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape first; a non-modal display ignores it and stays
            // until hidden.
            if (base.Modal && (e.KeyCode == Keys.Escape))
            {
                base.Close();
            }
        }

        private void Winieta_MouseClick(object sender, MouseEventArgs e)
        {
            if (base.Modal && (e.Button == MouseButtons.Left))
            {
                base.Close();
            }
        }
    }
}
