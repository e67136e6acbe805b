/*
 * Shows changelog.txt from the startup folder in a read-only, scrolling text box that fills the
 * window.
 */
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SelroTro.Utils
{
    /// <summary>
    /// Lista zmian z pliku changelog.txt.
    /// </summary>
    public class FmChangelog : Form
    {
        private TextBox edLista;

        public FmChangelog()
        {
            InitializeComponent();
            // Encoding.Default is the system code page on .NET Framework; a missing file throws
            // from the constructor.
            edLista.Text = File.ReadAllText(Path.Combine(Application.StartupPath, "changelog.txt"), Encoding.Default);
        }

        private void InitializeComponent()
        {
            this.edLista = new TextBox();
            this.SuspendLayout();
            this.edLista.Dock = DockStyle.Fill;
            this.edLista.Multiline = true;
            this.edLista.Name = "edLista";
            this.edLista.ReadOnly = true;
            this.edLista.ScrollBars = ScrollBars.Vertical;
            this.ClientSize = new Size(600, 450);
            this.Controls.Add(this.edLista);
            this.Name = "FmChangelog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lista zmian";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
