/*
 * Shows an exception in a resizable read-only text box, with the optional description first, then
 * the exception's message and its stack trace. The OK button closes the window with
 * DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.Utils
{
    /// <summary>
    /// Okno błędu: opis, komunikat wyjątku i stos wywołań; OK zamyka.
    /// </summary>
    public class FmError : Form
    {
        private TextBox edBlad;
        private Button btOK;

        public FmError(Exception ex, string opis)
        {
            InitializeComponent();
            // When opis is null or empty, the text starts directly with the message, so no blank
            // lines lead it.
            edBlad.Text = (String.IsNullOrEmpty(opis) ? "" : opis + Environment.NewLine + Environment.NewLine)
                + ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace;
        }

        private void InitializeComponent()
        {
            this.edBlad = new TextBox();
            this.btOK = new Button();
            this.SuspendLayout();
            this.edBlad.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.edBlad.Location = new Point(12, 12);
            this.edBlad.Multiline = true;
            this.edBlad.Name = "edBlad";
            this.edBlad.ReadOnly = true;
            this.edBlad.ScrollBars = ScrollBars.Both;
            this.edBlad.Size = new Size(560, 300);
            this.btOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btOK.DialogResult = DialogResult.OK;
            this.btOK.Location = new Point(497, 324);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(75, 25);
            this.btOK.Text = "OK";
            this.AcceptButton = this.btOK;
            this.ClientSize = new Size(584, 361);
            this.Controls.Add(this.edBlad);
            this.Controls.Add(this.btOK);
            this.Name = "FmError";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Błąd";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
