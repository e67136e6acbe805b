/*
 * An about window with three tabs: the program version and a remote-help launcher, the server
 * connection plus every assembly in the startup folder, and a changelog. All content is filled
 * once in FmInfo_Load. The connection data comes from ZWInne. Each .dll file is loaded to read its
 * assembly name and version. The changelog text is read from changelog.txt. The assemblies tab is
 * removed for non-admin users, and the changelog tab is removed if reading the file fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using SelroTro.ObiektyDanych.CLUzytkownik;
using SelroTro.Utils;
using SelroTro.Zwrotnica;

namespace SelroTro.ProfiBiznes
{
	public class FmInfo : Form
	{
		private IContainer components;
		private Label lbWS;
		private Label lbBD;
		private ContainerListViewColumnHeader containerListViewColumnHeader1;
		private ContainerListViewColumnHeader containerListViewColumnHeader2;
		private ContainerListView clvPliki;
		private ContainerListViewColumnHeader containerListViewColumnHeader3;
		private ContainerListViewColumnHeader containerListViewColumnHeader4;
		private ContainerListViewColumnHeader containerListViewColumnHeader5;
		private TextBox edBD;
		private TextBox edWS;
		private TabControl tcProgram;
		private TabPage pageInfoPB;
		private TabPage pageListaZmianRyn;
		private RichTextBox edLista;
		private TabPage pageOProgramie;
		private Label lbWersja;
		private LinkLabel lblZmianyPomoc;
		private Panel panel1;
		private Button btHelpDesk;

		public FmInfo()
		{
			InitializeComponent();
		}

		private void FmInfo_Load(object sender, EventArgs e)
		{
			string[] polaczenie = new ZWInne().ZwrocPolaczenie();
			lbWersja.Text = "v" + Application.ProductVersion;

			// When element 0 is "WS", element 1 is the service address and element 2 the database;
			// otherwise element 1 is the database.
			if (polaczenie[0] == "WS") // WS
			{
				edWS.Text = polaczenie[1].Remove(polaczenie[1].LastIndexOf("/"));
				edBD.Text = polaczenie[2];
			}
			else
			{
				edBD.Text = polaczenie[1];
			}

			// Batching the additions between BeginUpdate and EndUpdate lets the list redraw once
			// instead of once per file.
			clvPliki.BeginUpdate();
			foreach (string plik in Directory.GetFiles(Application.StartupPath))
			{
				try
				{
					FileInfo fi = new FileInfo(plik);
					// The comparison ignores case, so ".DLL" files are listed too.
					if (!string.Equals(fi.Extension, ".dll", StringComparison.OrdinalIgnoreCase))
						continue; // odrzucam pliki nie .dll
					// A DLL that cannot be loaded as an assembly throws here, and the empty catch
					// skips it so the loop goes on to the next file.
					Assembly zalacznik = Assembly.LoadFrom(plik);
					string nazwa = zalacznik.GetName().Name;
					string wersja = zalacznik.GetName().Version.ToString();
					// The sub-items fill the Moduł, Nazwa pliku and Wersja columns, in that order.
					ContainerListViewItem cl = clvPliki.Items.Add("");
					cl.SubItems[0].Text = nazwa;
					cl.SubItems[1].Text = fi.Name;
					cl.SubItems[2].Text = wersja;
				}
				catch
				{ }
			}
			clvPliki.EndUpdate();


			lblZmianyPomoc.Text = "Zdalna pomoc MPF";
			// Only the size changes, to 24; the family, style and unit of the current font are
			// kept.
			lblZmianyPomoc.Font = new Font(lblZmianyPomoc.Font.Name, 24, lblZmianyPomoc.Font.Style, lblZmianyPomoc.Font.Unit);

			// zakladka "Lista zmian"
			try
			{
				// Opened from the startup folder and decoded with the system ANSI code page.
				StreamReader plikLog = new StreamReader(Path.Combine(Application.StartupPath, "changelog.txt"), Encoding.Default);
				while (!plikLog.EndOfStream)
				{
					string s = plikLog.ReadLine();
					// A line containing "<W>" anywhere is shown bold and blue, without the marker.
					// The colour and font are set back for the lines that follow.
					if (s.Contains("<W>"))
					{
						s = s.Remove(s.IndexOf("<W>"), 3);
						// The current font is kept here so the normal style can be restored after
						// the highlighted line.
						Font f = edLista.Font;
						edLista.SelectionColor = Color.Blue;
						edLista.SelectionFont = new Font(f, FontStyle.Bold);
						edLista.AppendText(s + "\n");
						edLista.SelectionColor = edLista.ForeColor;
						edLista.SelectionFont = f;
					}
					else
						edLista.AppendText(s + "\n");
				}
				plikLog.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
				// Any read error drops the whole changelog tab, so the user never sees a partly
				// filled or empty page.
				tcProgram.TabPages.Remove(pageListaZmianRyn);
			}

			// dostep tylko dla roota
			if (!Uzytkownik.Admin)
				tcProgram.TabPages.Remove(pageInfoPB);
		}

		private void FmInfo_KeyDown(object sender, KeyEventArgs e)
		{
			// Because KeyPreview is on, Escape closes the form even when a child control has
			// focus.
			if (e.KeyCode == Keys.Escape)
				Close();
		}

		private void lblZmianyPomoc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("idcz8nejax.exe");
		}

		private void ChangelogProc()
		{
			FmChangelog fc = new FmChangelog();
			fc.ShowDialog();
		}

		private void lbWersja_Click(object sender, EventArgs e)
		{

		}

		private void btHelpDesk_Click(object sender, EventArgs e)
		{
			//	 zdalna pomoc
			try
			{
				// Win32Exception is what Process.Start raises when the program cannot be found or
				// started; its message is shown instead.
				Process.Start("idcz8nejax.exe");
			}
			catch (Win32Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container together with the form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FmInfo));
			this.lbWS = new Label();
			this.lbBD = new Label();
			this.edBD = new TextBox();
			this.edWS = new TextBox();
			this.tcProgram = new TabControl();
			this.pageOProgramie = new TabPage();
			this.lblZmianyPomoc = new LinkLabel();
			this.panel1 = new Panel();
			this.lbWersja = new Label();
			this.btHelpDesk = new Button();
			this.pageInfoPB = new TabPage();
			this.clvPliki = new ContainerListView();
			this.containerListViewColumnHeader3 = new ContainerListViewColumnHeader();
			this.containerListViewColumnHeader4 = new ContainerListViewColumnHeader();
			this.containerListViewColumnHeader5 = new ContainerListViewColumnHeader();
			this.pageListaZmianRyn = new TabPage();
			this.edLista = new RichTextBox();
			this.containerListViewColumnHeader1 = new ContainerListViewColumnHeader();
			this.containerListViewColumnHeader2 = new ContainerListViewColumnHeader();
			this.tcProgram.SuspendLayout();
			this.pageOProgramie.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pageInfoPB.SuspendLayout();
			this.pageListaZmianRyn.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbWS
			// 
			this.lbWS.AutoSize = true;
			this.lbWS.Location = new Point(15, 42);
			this.lbWS.Name = "lbWS";
			this.lbWS.Size = new Size(65, 13);
			this.lbWS.TabIndex = 1;
			this.lbWS.Text = "serwer WS :";
			// 
			// lbBD
			// 
			this.lbBD.AutoSize = true;
			this.lbBD.Location = new Point(15, 83);
			this.lbBD.Name = "lbBD";
			this.lbBD.Size = new Size(62, 13);
			this.lbBD.TabIndex = 2;
			this.lbBD.Text = "serwer BD :";
			// 
			// edBD
			// 
			this.edBD.Location = new Point(86, 83);
			this.edBD.Multiline = true;
			this.edBD.Name = "edBD";
			this.edBD.ReadOnly = true;
			this.edBD.ScrollBars = ScrollBars.Vertical;
			this.edBD.Size = new Size(242, 32);
			this.edBD.TabIndex = 4;
			// 
			// edWS
			// 
			this.edWS.Location = new Point(86, 42);
			this.edWS.Multiline = true;
			this.edWS.Name = "edWS";
			this.edWS.ReadOnly = true;
			this.edWS.ScrollBars = ScrollBars.Vertical;
			this.edWS.Size = new Size(242, 32);
			this.edWS.TabIndex = 4;
			// 
			// tcProgram
			// 
			this.tcProgram.Controls.Add(this.pageOProgramie);
			this.tcProgram.Controls.Add(this.pageInfoPB);
			this.tcProgram.Controls.Add(this.pageListaZmianRyn);
			this.tcProgram.Dock = DockStyle.Fill;
			this.tcProgram.Location = new Point(0, 0);
			this.tcProgram.Name = "tcProgram";
			this.tcProgram.SelectedIndex = 0;
			this.tcProgram.Size = new Size(607, 550);
			this.tcProgram.TabIndex = 5;
			// 
			// pageOProgramie
			// 
			this.pageOProgramie.BackgroundImage = ((Image)(resources.GetObject("pageOProgramie.BackgroundImage")));
			this.pageOProgramie.BackgroundImageLayout = ImageLayout.Stretch;
			this.pageOProgramie.Controls.Add(this.lblZmianyPomoc);
			this.pageOProgramie.Controls.Add(this.panel1);
			this.pageOProgramie.Controls.Add(this.btHelpDesk);
			this.pageOProgramie.Location = new Point(4, 22);
			this.pageOProgramie.Name = "pageOProgramie";
			this.pageOProgramie.Padding = new Padding(3);
			this.pageOProgramie.Size = new Size(599, 524);
			this.pageOProgramie.TabIndex = 2;
			this.pageOProgramie.Text = "O Programie";
			this.pageOProgramie.UseVisualStyleBackColor = true;
			// 
			// lblZmianyPomoc
			// 
			this.lblZmianyPomoc.Location = new Point(212, 487);
			this.lblZmianyPomoc.Name = "lblZmianyPomoc";
			this.lblZmianyPomoc.Size = new Size(127, 24);
			this.lblZmianyPomoc.TabIndex = 3;
			this.lblZmianyPomoc.TabStop = true;
			this.lblZmianyPomoc.Text = "Lista zmian";
			this.lblZmianyPomoc.TextAlign = ContentAlignment.MiddleCenter;
			this.lblZmianyPomoc.Visible = false;
			this.lblZmianyPomoc.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblZmianyPomoc_LinkClicked);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lbWersja);
			this.panel1.Dock = DockStyle.Bottom;
			this.panel1.Location = new Point(3, 470);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(593, 51);
			this.panel1.TabIndex = 5;
			// 
			// lbWersja
			// 
			this.lbWersja.AutoSize = true;
			this.lbWersja.BackColor = Color.Transparent;
			this.lbWersja.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbWersja.ForeColor = Color.Gray;
			this.lbWersja.Location = new Point(456, 14);
			this.lbWersja.Name = "lbWersja";
			this.lbWersja.Size = new Size(100, 24);
			this.lbWersja.TabIndex = 2;
			this.lbWersja.Text = "2021.12.99";
			this.lbWersja.TextAlign = ContentAlignment.MiddleCenter;
			this.lbWersja.Click += new EventHandler(this.lbWersja_Click);
			// 
			// btHelpDesk
			// 
			this.btHelpDesk.BackColor = Color.Transparent;
			this.btHelpDesk.BackgroundImage = ((Image)(resources.GetObject("btHelpDesk.BackgroundImage")));
			this.btHelpDesk.BackgroundImageLayout = ImageLayout.Zoom;
			this.btHelpDesk.Location = new Point(457, 346);
			this.btHelpDesk.Name = "btHelpDesk";
			this.btHelpDesk.Size = new Size(135, 128);
			this.btHelpDesk.TabIndex = 4;
			this.btHelpDesk.UseVisualStyleBackColor = false;
			this.btHelpDesk.Click += new EventHandler(this.btHelpDesk_Click);
			// 
			// pageInfoPB
			// 
			this.pageInfoPB.Controls.Add(this.clvPliki);
			this.pageInfoPB.Controls.Add(this.edWS);
			this.pageInfoPB.Controls.Add(this.lbWS);
			this.pageInfoPB.Controls.Add(this.edBD);
			this.pageInfoPB.Controls.Add(this.lbBD);
			this.pageInfoPB.Location = new Point(4, 22);
			this.pageInfoPB.Name = "pageInfoPB";
			this.pageInfoPB.Padding = new Padding(3);
			this.pageInfoPB.Size = new Size(599, 524);
			this.pageInfoPB.TabIndex = 0;
			this.pageInfoPB.Text = "Info PB";
			this.pageInfoPB.UseVisualStyleBackColor = true;
			// 
			// clvPliki
			// 
			this.clvPliki.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.clvPliki.BackColorAlternating = Color.AliceBlue;
			this.clvPliki.Columns.AddRange(new ContainerListViewColumnHeader[] {
				this.containerListViewColumnHeader3,
				this.containerListViewColumnHeader4,
				this.containerListViewColumnHeader5});
			this.clvPliki.DefaultItemHeight = 20;
			this.clvPliki.FilterStronicowanieObslugaWewnetrzna = false;
			this.clvPliki.FilterTextBox = null;
			this.clvPliki.GridLines = GridLines.Both;
			this.clvPliki.InactiveColors = false;
			this.clvPliki.ItemTrackingColor = Color.Gainsboro;
			this.clvPliki.Location = new Point(15, 121);
			this.clvPliki.Name = "clvPliki";
			this.clvPliki.RozmiarStrony = 50;
			this.clvPliki.Size = new Size(567, 387);
			this.clvPliki.TabIndex = 3;
			this.clvPliki.ToolTipNaCalejKolumnie = false;
			this.clvPliki.VScrollBarValue = 0;
			// 
			// containerListViewColumnHeader3
			// 
			this.containerListViewColumnHeader3.CustomSortTag = null;
			this.containerListViewColumnHeader3.InternalSortOrder = SortOrder.None;
			this.containerListViewColumnHeader3.OmitDefaultSortColumnClick = false;
			this.containerListViewColumnHeader3.OmitFixedSortColumn = false;
			this.containerListViewColumnHeader3.SortDataType = SortDataType.String;
			this.containerListViewColumnHeader3.Tag = null;
			this.containerListViewColumnHeader3.Text = "Moduł";
			// 
			// containerListViewColumnHeader4
			// 
			this.containerListViewColumnHeader4.CustomSortTag = null;
			this.containerListViewColumnHeader4.DisplayIndex = 1;
			this.containerListViewColumnHeader4.InternalSortOrder = SortOrder.None;
			this.containerListViewColumnHeader4.OmitDefaultSortColumnClick = false;
			this.containerListViewColumnHeader4.OmitFixedSortColumn = false;
			this.containerListViewColumnHeader4.SortDataType = SortDataType.String;
			this.containerListViewColumnHeader4.Tag = null;
			this.containerListViewColumnHeader4.Text = "Nazwa pliku";
			this.containerListViewColumnHeader4.Width = 160;
			// 
			// containerListViewColumnHeader5
			// 
			this.containerListViewColumnHeader5.ContentAlign = ContentAlignment.MiddleCenter;
			this.containerListViewColumnHeader5.CustomSortTag = null;
			this.containerListViewColumnHeader5.DisplayIndex = 2;
			this.containerListViewColumnHeader5.InternalSortOrder = SortOrder.None;
			this.containerListViewColumnHeader5.OmitDefaultSortColumnClick = false;
			this.containerListViewColumnHeader5.OmitFixedSortColumn = false;
			this.containerListViewColumnHeader5.SortDataType = SortDataType.String;
			this.containerListViewColumnHeader5.Tag = null;
			this.containerListViewColumnHeader5.Text = "Wersja";
			// 
			// pageListaZmianRyn
			// 
			this.pageListaZmianRyn.Controls.Add(this.edLista);
			this.pageListaZmianRyn.Location = new Point(4, 22);
			this.pageListaZmianRyn.Name = "pageListaZmianRyn";
			this.pageListaZmianRyn.Padding = new Padding(3);
			this.pageListaZmianRyn.Size = new Size(599, 524);
			this.pageListaZmianRyn.TabIndex = 1;
			this.pageListaZmianRyn.Text = "Lista zmian";
			this.pageListaZmianRyn.UseVisualStyleBackColor = true;
			// 
			// edLista
			// 
			this.edLista.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.edLista.Font = new Font("Courier New", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.edLista.Location = new Point(6, 3);
			this.edLista.Name = "edLista";
			this.edLista.Size = new Size(587, 488);
			this.edLista.TabIndex = 1;
			this.edLista.Text = "";
			// 
			// containerListViewColumnHeader1
			// 
			this.containerListViewColumnHeader1.CustomSortTag = null;
			this.containerListViewColumnHeader1.InternalSortOrder = SortOrder.None;
			this.containerListViewColumnHeader1.OmitDefaultSortColumnClick = false;
			this.containerListViewColumnHeader1.OmitFixedSortColumn = false;
			this.containerListViewColumnHeader1.Tag = null;
			this.containerListViewColumnHeader1.Text = "serwer";
			// 
			// containerListViewColumnHeader2
			// 
			this.containerListViewColumnHeader2.CustomSortTag = null;
			this.containerListViewColumnHeader2.InternalSortOrder = SortOrder.None;
			this.containerListViewColumnHeader2.OmitDefaultSortColumnClick = false;
			this.containerListViewColumnHeader2.OmitFixedSortColumn = false;
			this.containerListViewColumnHeader2.Tag = null;
			this.containerListViewColumnHeader2.Text = "info";
			this.containerListViewColumnHeader2.Width = 200;
			// 
			// FmInfo
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(607, 550);
			this.Controls.Add(this.tcProgram);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FmInfo";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.FmInfo_Load);
			this.KeyDown += new KeyEventHandler(this.FmInfo_KeyDown);
			this.tcProgram.ResumeLayout(false);
			this.pageOProgramie.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.pageInfoPB.ResumeLayout(false);
			this.pageInfoPB.PerformLayout();
			this.pageListaZmianRyn.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
