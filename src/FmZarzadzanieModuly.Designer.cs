namespace SelroTro.ProfiBiznes
{
    partial class FmZarzadzanieModuly
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmZarzadzanieModuly));
            this.btZatwierdz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btReset = new System.Windows.Forms.Button();
            this.lVModulyDostepne = new System.Windows.Forms.ListView();
            this.lVModulyZainst = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.gBInfo = new System.Windows.Forms.GroupBox();
            this.lbModulWersja = new System.Windows.Forms.Label();
            this.lbModulOpis = new System.Windows.Forms.Label();
            this.lbModulNazwa = new System.Windows.Forms.Label();
            this.pbModulIkona = new System.Windows.Forms.PictureBox();
            this.gBModulyDostepne = new System.Windows.Forms.GroupBox();
            this.tSModulyDostepne = new System.Windows.Forms.ToolStrip();
            this.tSBDodaj = new System.Windows.Forms.ToolStripButton();
            this.tSBDodajWszystkie = new System.Windows.Forms.ToolStripButton();
            this.gBModulyZainst = new System.Windows.Forms.GroupBox();
            this.tSModulyZainst = new System.Windows.Forms.ToolStrip();
            this.tSBUsun = new System.Windows.Forms.ToolStripButton();
            this.tSBUsunWszystkie = new System.Windows.Forms.ToolStripButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel1.SuspendLayout();
            this.gBInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbModulIkona)).BeginInit();
            this.gBModulyDostepne.SuspendLayout();
            this.tSModulyDostepne.SuspendLayout();
            this.gBModulyZainst.SuspendLayout();
            this.tSModulyZainst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btZatwierdz
            // 
            this.btZatwierdz.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btZatwierdz.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btZatwierdz.Location = new System.Drawing.Point(379, 6);
            this.btZatwierdz.Name = "btZatwierdz";
            this.btZatwierdz.Size = new System.Drawing.Size(75, 23);
            this.btZatwierdz.TabIndex = 3;
            this.btZatwierdz.Text = "Zatwierdz";
            this.btZatwierdz.UseVisualStyleBackColor = true;
            this.btZatwierdz.Click += new System.EventHandler(this.btZatwierdz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btAnuluj.Location = new System.Drawing.Point(460, 6);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 4;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.btReset);
            this.panel1.Controls.Add(this.btZatwierdz);
            this.panel1.Controls.Add(this.btAnuluj);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 401);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(543, 35);
            this.panel1.TabIndex = 5;
            // 
            // btReset
            // 
            this.btReset.Location = new System.Drawing.Point(8, 5);
            this.btReset.Name = "btReset";
            this.btReset.Size = new System.Drawing.Size(75, 23);
            this.btReset.TabIndex = 5;
            this.btReset.Text = "Reset";
            this.btReset.UseVisualStyleBackColor = true;
            this.btReset.Click += new System.EventHandler(this.btReset_Click);
            // 
            // lVModulyDostepne
            // 
            this.lVModulyDostepne.AllowDrop = true;
            this.lVModulyDostepne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lVModulyDostepne.BackColor = System.Drawing.SystemColors.Window;
            this.lVModulyDostepne.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lVModulyDostepne.GridLines = true;
            this.lVModulyDostepne.HideSelection = false;
            this.lVModulyDostepne.Location = new System.Drawing.Point(5, 56);
            this.lVModulyDostepne.Name = "lVModulyDostepne";
            this.lVModulyDostepne.Size = new System.Drawing.Size(251, 256);
            this.lVModulyDostepne.TabIndex = 0;
            this.lVModulyDostepne.TileSize = new System.Drawing.Size(220, 25);
            this.lVModulyDostepne.UseCompatibleStateImageBehavior = false;
            this.lVModulyDostepne.View = System.Windows.Forms.View.SmallIcon;
            this.lVModulyDostepne.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lVModulyDostepne_ItemDrag);
            this.lVModulyDostepne.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView_ItemSelectionChanged);
            this.lVModulyDostepne.DragDrop += new System.Windows.Forms.DragEventHandler(this.lVModulyDostepne_DragDrop);
            this.lVModulyDostepne.DragOver += new System.Windows.Forms.DragEventHandler(this.lVModulyDostepne_DragOver);
            // 
            // lVModulyZainst
            // 
            this.lVModulyZainst.AllowDrop = true;
            this.lVModulyZainst.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lVModulyZainst.BackColor = System.Drawing.SystemColors.Window;
            this.lVModulyZainst.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.lVModulyZainst.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lVModulyZainst.GridLines = true;
            this.lVModulyZainst.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lVModulyZainst.HideSelection = false;
            this.lVModulyZainst.Location = new System.Drawing.Point(5, 56);
            this.lVModulyZainst.Name = "lVModulyZainst";
            this.lVModulyZainst.Size = new System.Drawing.Size(251, 256);
            this.lVModulyZainst.TabIndex = 0;
            this.lVModulyZainst.TileSize = new System.Drawing.Size(220, 25);
            this.lVModulyZainst.UseCompatibleStateImageBehavior = false;
            this.lVModulyZainst.View = System.Windows.Forms.View.SmallIcon;
            this.lVModulyZainst.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lVModulyZainst_ItemDrag);
            this.lVModulyZainst.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView_ItemSelectionChanged);
            this.lVModulyZainst.DragDrop += new System.Windows.Forms.DragEventHandler(this.lVModulyZainst_DragDrop);
            this.lVModulyZainst.DragOver += new System.Windows.Forms.DragEventHandler(this.lVModulyZainst_DragOver);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 168;
            // 
            // gBInfo
            // 
            this.gBInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBInfo.Controls.Add(this.lbModulWersja);
            this.gBInfo.Controls.Add(this.lbModulOpis);
            this.gBInfo.Controls.Add(this.lbModulNazwa);
            this.gBInfo.Controls.Add(this.pbModulIkona);
            this.gBInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gBInfo.Location = new System.Drawing.Point(7, 326);
            this.gBInfo.Name = "gBInfo";
            this.gBInfo.Size = new System.Drawing.Size(536, 66);
            this.gBInfo.TabIndex = 11;
            this.gBInfo.TabStop = false;
            this.gBInfo.Text = "Info";
            // 
            // lbModulWersja
            // 
            this.lbModulWersja.AutoSize = true;
            this.lbModulWersja.Location = new System.Drawing.Point(442, 21);
            this.lbModulWersja.Name = "lbModulWersja";
            this.lbModulWersja.Size = new System.Drawing.Size(0, 17);
            this.lbModulWersja.TabIndex = 3;
            // 
            // lbModulOpis
            // 
            this.lbModulOpis.AutoSize = true;
            this.lbModulOpis.BackColor = System.Drawing.Color.Transparent;
            this.lbModulOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbModulOpis.Location = new System.Drawing.Point(51, 40);
            this.lbModulOpis.Name = "lbModulOpis";
            this.lbModulOpis.Size = new System.Drawing.Size(0, 15);
            this.lbModulOpis.TabIndex = 2;
            this.lbModulOpis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbModulNazwa
            // 
            this.lbModulNazwa.AutoSize = true;
            this.lbModulNazwa.BackColor = System.Drawing.Color.Transparent;
            this.lbModulNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbModulNazwa.Location = new System.Drawing.Point(51, 21);
            this.lbModulNazwa.Name = "lbModulNazwa";
            this.lbModulNazwa.Size = new System.Drawing.Size(0, 17);
            this.lbModulNazwa.TabIndex = 1;
            // 
            // pbModulIkona
            // 
            this.pbModulIkona.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbModulIkona.Location = new System.Drawing.Point(6, 22);
            this.pbModulIkona.Name = "pbModulIkona";
            this.pbModulIkona.Size = new System.Drawing.Size(39, 36);
            this.pbModulIkona.TabIndex = 0;
            this.pbModulIkona.TabStop = false;
            // 
            // gBModulyDostepne
            // 
            this.gBModulyDostepne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBModulyDostepne.BackColor = System.Drawing.SystemColors.Control;
            this.gBModulyDostepne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gBModulyDostepne.Controls.Add(this.tSModulyDostepne);
            this.gBModulyDostepne.Controls.Add(this.lVModulyDostepne);
            this.gBModulyDostepne.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gBModulyDostepne.Location = new System.Drawing.Point(7, 7);
            this.gBModulyDostepne.Name = "gBModulyDostepne";
            this.gBModulyDostepne.Size = new System.Drawing.Size(261, 319);
            this.gBModulyDostepne.TabIndex = 12;
            this.gBModulyDostepne.TabStop = false;
            this.gBModulyDostepne.Text = "Moduły dostępne";
            // 
            // tSModulyDostepne
            // 
            this.tSModulyDostepne.AutoSize = false;
            this.tSModulyDostepne.Dock = System.Windows.Forms.DockStyle.None;
            this.tSModulyDostepne.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tSModulyDostepne.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSBDodaj,
            this.tSBDodajWszystkie});
            this.tSModulyDostepne.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tSModulyDostepne.Location = new System.Drawing.Point(5, 24);
            this.tSModulyDostepne.Name = "tSModulyDostepne";
            this.tSModulyDostepne.Size = new System.Drawing.Size(251, 30);
            this.tSModulyDostepne.TabIndex = 19;
            this.tSModulyDostepne.Text = "toolStrip3";
            // 
            // tSBDodaj
            // 
            this.tSBDodaj.Image = ((System.Drawing.Image)(resources.GetObject("tSBDodaj.Image")));
            this.tSBDodaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBDodaj.Name = "tSBDodaj";
            this.tSBDodaj.Size = new System.Drawing.Size(58, 27);
            this.tSBDodaj.Text = "Dodaj";
            this.tSBDodaj.Click += new System.EventHandler(this.tSBDodaj_Click);
            // 
            // tSBDodajWszystkie
            // 
            this.tSBDodajWszystkie.Image = ((System.Drawing.Image)(resources.GetObject("tSBDodajWszystkie.Image")));
            this.tSBDodajWszystkie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBDodajWszystkie.Name = "tSBDodajWszystkie";
            this.tSBDodajWszystkie.Size = new System.Drawing.Size(110, 27);
            this.tSBDodajWszystkie.Text = "Dodaj wszystkie";
            this.tSBDodajWszystkie.Click += new System.EventHandler(this.tSBDodajWszystkie_Click);
            // 
            // gBModulyZainst
            // 
            this.gBModulyZainst.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBModulyZainst.Controls.Add(this.tSModulyZainst);
            this.gBModulyZainst.Controls.Add(this.lVModulyZainst);
            this.gBModulyZainst.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gBModulyZainst.Location = new System.Drawing.Point(4, 7);
            this.gBModulyZainst.Name = "gBModulyZainst";
            this.gBModulyZainst.Size = new System.Drawing.Size(261, 319);
            this.gBModulyZainst.TabIndex = 13;
            this.gBModulyZainst.TabStop = false;
            this.gBModulyZainst.Text = "Moduły zainstalowane";
            // 
            // tSModulyZainst
            // 
            this.tSModulyZainst.AutoSize = false;
            this.tSModulyZainst.Dock = System.Windows.Forms.DockStyle.None;
            this.tSModulyZainst.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tSModulyZainst.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSBUsun,
            this.tSBUsunWszystkie});
            this.tSModulyZainst.Location = new System.Drawing.Point(5, 24);
            this.tSModulyZainst.Name = "tSModulyZainst";
            this.tSModulyZainst.Size = new System.Drawing.Size(251, 30);
            this.tSModulyZainst.TabIndex = 20;
            this.tSModulyZainst.Text = "toolStrip2";
            // 
            // tSBUsun
            // 
            this.tSBUsun.BackColor = System.Drawing.SystemColors.Control;
            this.tSBUsun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBUsun.Image = ((System.Drawing.Image)(resources.GetObject("tSBUsun.Image")));
            this.tSBUsun.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBUsun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBUsun.Name = "tSBUsun";
            this.tSBUsun.Size = new System.Drawing.Size(25, 27);
            this.tSBUsun.Text = "Usuń";
            this.tSBUsun.Click += new System.EventHandler(this.tSBUsun_Click);
            // 
            // tSBUsunWszystkie
            // 
            this.tSBUsunWszystkie.BackColor = System.Drawing.SystemColors.Control;
            this.tSBUsunWszystkie.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBUsunWszystkie.Image = ((System.Drawing.Image)(resources.GetObject("tSBUsunWszystkie.Image")));
            this.tSBUsunWszystkie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBUsunWszystkie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBUsunWszystkie.Name = "tSBUsunWszystkie";
            this.tSBUsunWszystkie.Size = new System.Drawing.Size(25, 27);
            this.tSBUsunWszystkie.Text = "Usuń wszystkie";
            this.tSBUsunWszystkie.Click += new System.EventHandler(this.tSBUsunWszystkie_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.gBModulyDostepne);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.gBModulyZainst);
            this.splitContainer2.Size = new System.Drawing.Size(548, 329);
            this.splitContainer2.SplitterDistance = 274;
            this.splitContainer2.TabIndex = 14;
            // 
            // FmZarzadzanieModuly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(543, 436);
            this.Controls.Add(this.gBInfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitContainer2);
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(559, 1200);
            this.MinimumSize = new System.Drawing.Size(559, 441);
            this.Name = "FmZarzadzanieModuly";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ProfiBiznes";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmZarzadzanieModuly_KeyDown);
            this.panel1.ResumeLayout(false);
            this.gBInfo.ResumeLayout(false);
            this.gBInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbModulIkona)).EndInit();
            this.gBModulyDostepne.ResumeLayout(false);
            this.tSModulyDostepne.ResumeLayout(false);
            this.tSModulyDostepne.PerformLayout();
            this.gBModulyZainst.ResumeLayout(false);
            this.tSModulyZainst.ResumeLayout(false);
            this.tSModulyZainst.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btZatwierdz;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lVModulyDostepne;
        private System.Windows.Forms.ListView lVModulyZainst;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox gBInfo;
        private System.Windows.Forms.GroupBox gBModulyDostepne;
        private System.Windows.Forms.GroupBox gBModulyZainst;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Label lbModulOpis;
        private System.Windows.Forms.Label lbModulNazwa;
        private System.Windows.Forms.PictureBox pbModulIkona;
        private System.Windows.Forms.ToolStrip tSModulyDostepne;
        private System.Windows.Forms.ToolStripButton tSBDodaj;
        private System.Windows.Forms.ToolStripButton tSBDodajWszystkie;
        private System.Windows.Forms.ToolStrip tSModulyZainst;
        private System.Windows.Forms.ToolStripButton tSBUsun;
        private System.Windows.Forms.ToolStripButton tSBUsunWszystkie;
        private System.Windows.Forms.Label lbModulWersja;
        private System.Windows.Forms.Button btReset;
    }
}
