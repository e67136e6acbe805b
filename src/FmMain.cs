/*
 * Sets up the main window, with a menu and a bottom panel of six labels that show counts. On load
 * it keeps a splash on screen while the user, the general settings and the installed modules are
 * read from the database. It then hands each background counter its pair of text and number labels
 * and starts it. The menu items open the settings, module management and about dialogs modally,
 * and each dialog is disposed when it closes.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PBR.Enova.Export;
using SelroTro.ModulBazowy;
using SelroTro.ObiektyDanych.CLUzytkownik;
using SelroTro.Ogolne;
using SelroTro.ProfiBiznes.BackgroundWorkers;

namespace SelroTro.ProfiBiznes
{
    /// <summary>
    /// Okno główne: menu i liczniki nowości oraz błędów KSeF.
    /// </summary>
    public class FmMain : Form
    {
        private MenuStrip msMenu;
        private ToolStripMenuItem miUstawienia;
        private ToolStripMenuItem miModuly;
        private ToolStripMenuItem miOProgramie;
        private FlowLayoutPanel pnLiczniki;
        private Label lbNoweArtykulyLiczba;
        private Label lbNoweArtykulyTekst;
        private Label lbNoweGrupyLiczba;
        private Label lbNoweGrupyTekst;
        private Label lbBledyKsefLiczba;
        private Label lbBledyKsefTekst;

        public FmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wczytuje użytkownika, ustawienia i moduły pod winietą, potem uruchamia liczniki.
        /// </summary>
        private void FmMain_Load(object sender, EventArgs e)
        {
            // The finally block hides and disposes the splash even when loading throws, for
            // example when the login is not in the uzytkownik table. The exception still leaves
            // the handler, so the counters are not started.
            var winieta = new Winieta();
            winieta.PokazUkryj(true);
            try
            {
                // The user, then the general settings, then the modules are loaded before
                // UruchomLiczniki, which depends on CLOgolne being filled.
                Uzytkownik.Zaladuj(Environment.UserName);
                CLOgolne.Wczytaj();
                CLModuly.Wczytaj();
            }
            finally
            {
                winieta.PokazUkryj(false);
                winieta.Dispose();
            }
            UruchomLiczniki();
        }

        /// <summary>
        /// Osobna metoda: liczniki czytają CLOgolne przy pierwszym użyciu, więc dopiero po Wczytaj().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UruchomLiczniki()
        {
            // Each counter gets its text label and its number label by ref.
            NewArticlesCounter.Worker.SetCounterFields(ref lbNoweArtykulyTekst, ref lbNoweArtykulyLiczba);
            NewArticlesCounter.Worker.StartCounter();
            NewDiscountGroupsCounter.Worker.SetCounterFields(ref lbNoweGrupyTekst, ref lbNoweGrupyLiczba);
            NewDiscountGroupsCounter.Worker.StartCounter();
            // The two KSeF labels are created hidden, so showing them is left to this counter.
            KsefBledyCounter.Worker.SetCounterFields(ref lbBledyKsefTekst, ref lbBledyKsefLiczba);
            KsefBledyCounter.Worker.StartCounter();
            // The Enova fetcher gets no labels and is started only when Enova is active in the
            // settings.
            if (CLOgolne.EnovaActive)
                EnovaReckoningsAutoFetcher.Worker.StartCounter();
        }

        private void miUstawienia_Click(object sender, EventArgs e)
        {
            using (var fm = new FmUstawienia())
                fm.ShowDialog(this);
        }

        private void miModuly_Click(object sender, EventArgs e)
        {
            using (var fm = new FmZarzadzanieModuly())
                fm.ShowDialog(this);
        }

        private void miOProgramie_Click(object sender, EventArgs e)
        {
            using (var fm = new FmInfo())
                fm.ShowDialog(this);
        }

        /// <summary>
        /// Every counter label is grey and sizes itself to its text, with 6 pixels of margin above
        /// and below. Only the KSeF pair is created with widoczna set to false.
        /// </summary>
        private static Label Etykieta(string nazwa, bool widoczna)
        {
            return new Label { Name = nazwa, AutoSize = true, ForeColor = Color.Gray, Visible = widoczna, Margin = new Padding(3, 6, 0, 6) };
        }

        private void InitializeComponent()
        {
            this.msMenu = new MenuStrip();
            this.miUstawienia = new ToolStripMenuItem("Ustawienia", null, new EventHandler(this.miUstawienia_Click), "miUstawienia");
            this.miModuly = new ToolStripMenuItem("Moduły", null, new EventHandler(this.miModuly_Click), "miModuly");
            this.miOProgramie = new ToolStripMenuItem("O programie", null, new EventHandler(this.miOProgramie_Click), "miOProgramie");
            this.pnLiczniki = new FlowLayoutPanel();
            this.lbNoweArtykulyLiczba = Etykieta("lbNoweArtykulyLiczba", true);
            this.lbNoweArtykulyTekst = Etykieta("lbNoweArtykulyTekst", true);
            this.lbNoweGrupyLiczba = Etykieta("lbNoweGrupyLiczba", true);
            this.lbNoweGrupyTekst = Etykieta("lbNoweGrupyTekst", true);
            this.lbBledyKsefLiczba = Etykieta("lbBledyKsefLiczba", false);
            this.lbBledyKsefTekst = Etykieta("lbBledyKsefTekst", false);
            this.msMenu.SuspendLayout();
            this.pnLiczniki.SuspendLayout();
            this.SuspendLayout();
            this.msMenu.Items.AddRange(new ToolStripItem[] { this.miUstawienia, this.miModuly, this.miOProgramie });
            this.msMenu.Name = "msMenu";
            this.pnLiczniki.Controls.AddRange(new Control[] { this.lbNoweArtykulyLiczba, this.lbNoweArtykulyTekst, this.lbNoweGrupyLiczba, this.lbNoweGrupyTekst, this.lbBledyKsefLiczba, this.lbBledyKsefTekst });
            this.pnLiczniki.Dock = DockStyle.Bottom;
            this.pnLiczniki.Height = 30;
            this.pnLiczniki.Name = "pnLiczniki";
            this.ClientSize = new Size(800, 550);
            this.Controls.Add(this.pnLiczniki);
            this.Controls.Add(this.msMenu);
            this.MainMenuStrip = this.msMenu;
            this.Name = "FmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ProfiBiznes";
            this.Load += new EventHandler(this.FmMain_Load);
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnLiczniki.ResumeLayout(false);
            this.pnLiczniki.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
