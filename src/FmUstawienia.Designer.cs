using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace SelroTro.ProfiBiznes
{
	public partial class FmUstawienia: Form
	{
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmUstawienia));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rBtDaneLokalnie = new System.Windows.Forms.RadioButton();
            this.rBtDaneWS = new System.Windows.Forms.RadioButton();
            this.btZapisz = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chbUwzglednijSciezke = new System.Windows.Forms.CheckBox();
            this.btWyborKatalogu = new System.Windows.Forms.Button();
            this.edSciezka = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbTrybLogMBWin = new System.Windows.Forms.RadioButton();
            this.rbTrybLogWin = new System.Windows.Forms.RadioButton();
            this.rbTrybLogMB = new System.Windows.Forms.RadioButton();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btImportEksport = new System.Windows.Forms.Button();
            this.edImportEksport = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cbIndeksDoKsef = new System.Windows.Forms.CheckBox();
            this.cbEnovaExport = new System.Windows.Forms.CheckBox();
            this.numKwotaBlokadySplaty = new System.Windows.Forms.NumericUpDown();
            this.cbBlokadaSplata = new System.Windows.Forms.CheckBox();
            this.cbBlokadaPgNip = new System.Windows.Forms.CheckBox();
            this.cbSprawdzajZrodla = new System.Windows.Forms.CheckBox();
            this.cbTurnoverPR = new System.Windows.Forms.CheckBox();
            this.chbFiksGenerowanyAutomatycznie = new System.Windows.Forms.CheckBox();
            this.cbOnlineSupplierAutoOrder = new System.Windows.Forms.CheckBox();
            this.chbDokumentyMCO = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.edLicznikNowosciIleGodzin = new System.Windows.Forms.NumericUpDown();
            this.lbLicznikNowosciIleGodzin = new System.Windows.Forms.Label();
            this.chbTrasyMCO = new System.Windows.Forms.CheckBox();
            this.cbCorrectionAvailable = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.numCorrectionDays = new System.Windows.Forms.NumericUpDown();
            this.cbKsztaltowanieCeny = new System.Windows.Forms.CheckBox();
            this.minLogCB = new System.Windows.Forms.CheckBox();
            this.dpMinLogic = new System.Windows.Forms.DateTimePicker();
            this.chbMMDeliveryChecking = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.nudRodoMonths = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.nudRodoYears = new System.Windows.Forms.NumericUpDown();
            this.cbPowiadomienieOPobraniuPlatnosci = new System.Windows.Forms.CheckBox();
            this.cbPowiadomieniaORZInternetowych = new System.Windows.Forms.CheckBox();
            this.gbxUjemnyRabat = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rbRabatWgMarzy = new System.Windows.Forms.RadioButton();
            this.rbRabatWgNarzutu = new System.Windows.Forms.RadioButton();
            this.priorytetSprzedazyCheckBox = new System.Windows.Forms.CheckBox();
            this.pomniejszSaldoOKorektyCheckBox = new System.Windows.Forms.CheckBox();
            this.btWyborKontr = new System.Windows.Forms.Button();
            this.lbKontrTech = new System.Windows.Forms.Label();
            this.edKontrTech = new System.Windows.Forms.TextBox();
            this.cbTaxFreeBezLimitu = new System.Windows.Forms.CheckBox();
            this.cbDetalDostawa = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.edNowoscIleDni = new System.Windows.Forms.NumericUpDown();
            this.lbNowoscIleDni = new System.Windows.Forms.Label();
            this.edZmianaObliczenWalNaPzDataOd = new System.Windows.Forms.DateTimePicker();
            this.cbZmianaObliczenWalNaPz = new System.Windows.Forms.CheckBox();
            this.cbAutoEliksir = new System.Windows.Forms.CheckBox();
            this.cbWystDokKosz = new System.Windows.Forms.CheckBox();
            this.cbKalkulatorReszty = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.edReklPrzyp = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.cbSkanInfoPzD = new System.Windows.Forms.CheckBox();
            this.lbDniWz = new System.Windows.Forms.Label();
            this.edDniWZ = new System.Windows.Forms.NumericUpDown();
            this.lbMaxPrzetermWz = new System.Windows.Forms.Label();
            this.cbDokSpOdblokGot = new System.Windows.Forms.CheckBox();
            this.edLokalizacjaKomputera = new System.Windows.Forms.NumericUpDown();
            this.cbRemanent = new System.Windows.Forms.CheckBox();
            this.chbKasaPolcard = new System.Windows.Forms.CheckBox();
            this.cbEdycjaDostElektr = new System.Windows.Forms.CheckBox();
            this.cbKontrKasaPG = new System.Windows.Forms.CheckBox();
            this.chbMiesiacVAT = new System.Windows.Forms.CheckBox();
            this.edListyPrzewozoweDataOd = new System.Windows.Forms.DateTimePicker();
            this.cbSprawdzajPesel = new System.Windows.Forms.CheckBox();
            this.gbxLogo = new System.Windows.Forms.GroupBox();
            this.btnWczytajLogo = new System.Windows.Forms.Button();
            this.pbxLogo = new System.Windows.Forms.PictureBox();
            this.cbxPokazujLogo = new System.Windows.Forms.CheckBox();
            this.cbKorektaGotowka = new System.Windows.Forms.CheckBox();
            this.cbListyPrzewozowe = new System.Windows.Forms.CheckBox();
            this.edKasaId = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblKatalogGrafika = new System.Windows.Forms.Label();
            this.btnKatalogGrafika = new System.Windows.Forms.Button();
            this.edKatalogGrafika = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.edDni = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.edKwota = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.cbArtykulyWKoszyku = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.edMarzaDom = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.edMarzaMin = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.edZaokrDetal = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.cbPokazZadluzenie = new System.Windows.Forms.CheckBox();
            this.cbPokazUwagi = new System.Windows.Forms.CheckBox();
            this.cbPrzelaczFilia = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.edWydrukID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lblURLLogoWydrukow = new System.Windows.Forms.Label();
            this.tbxURLLogoWydrukow = new System.Windows.Forms.TextBox();
            this.cbPytajRodzajProforma = new System.Windows.Forms.CheckBox();
            this.cbDrukujKodyGTU = new System.Windows.Forms.CheckBox();
            this.lblExternalServicesAddress = new System.Windows.Forms.Label();
            this.tbxExternalServicesAdress = new System.Windows.Forms.TextBox();
            this.gbKrd = new System.Windows.Forms.GroupBox();
            this.btnLoadKrdLogo = new System.Windows.Forms.Button();
            this.pbxLogoKrd = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btLoadUrlLogo = new System.Windows.Forms.Button();
            this.pbxLogoWydrukow = new System.Windows.Forms.PictureBox();
            this.cbAutoDrukKpKw = new System.Windows.Forms.CheckBox();
            this.kopiaFKZCheckbox = new System.Windows.Forms.CheckBox();
            this.cbDrukujKopieCS = new System.Windows.Forms.CheckBox();
            this.cbWydrukDodKopiaWzNaTrase = new System.Windows.Forms.CheckBox();
            this.cbWydrukFaStaryVat = new System.Windows.Forms.CheckBox();
            this.cbDrukarkiSystem = new System.Windows.Forms.ComboBox();
            this.lbDrukarkaZebra = new System.Windows.Forms.Label();
            this.cbPytajRodzajLZ = new System.Windows.Forms.CheckBox();
            this.cbDrukujKopieKorekty = new System.Windows.Forms.CheckBox();
            this.cbDrukujZD = new System.Windows.Forms.CheckBox();
            this.cbIglowa = new System.Windows.Forms.CheckBox();
            this.cbDrukBezKontekstu = new System.Windows.Forms.CheckBox();
            this.cbDrukujRw = new System.Windows.Forms.CheckBox();
            this.cbDrukujRwR = new System.Windows.Forms.CheckBox();
            this.cbDrukujWzR = new System.Windows.Forms.CheckBox();
            this.cbDrukujPzR = new System.Windows.Forms.CheckBox();
            this.cbDrukujPZ = new System.Windows.Forms.CheckBox();
            this.cbDrukujKopieWz = new System.Windows.Forms.CheckBox();
            this.cbDrukujWzBezCen = new System.Windows.Forms.CheckBox();
            this.cbDrukujKopieFaktury = new System.Windows.Forms.CheckBox();
            this.cbDrukujWZ = new System.Windows.Forms.CheckBox();
            this.pageAdministracja = new System.Windows.Forms.TabPage();
            this.gbAltSuppliers = new System.Windows.Forms.GroupBox();
            this.tbAltSupplierId = new System.Windows.Forms.TextBox();
            this.gbxTDShop = new System.Windows.Forms.GroupBox();
            this.edTDShopPassword = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.edTDShopAdress = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.edTDShopLogin = new System.Windows.Forms.TextBox();
            this.gbxSmtpMailDane = new System.Windows.Forms.GroupBox();
            this.chbSSL = new System.Windows.Forms.CheckBox();
            this.cbPortSmtp = new System.Windows.Forms.ComboBox();
            this.lSmtpPort = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.edAdresSwPdf = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.edSmtpAdresTestowy = new System.Windows.Forms.TextBox();
            this.btMailTest = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.edMailOdNazwa = new System.Windows.Forms.TextBox();
            this.lbMailOd = new System.Windows.Forms.Label();
            this.edMailOdAdres = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.edSmtpHaslo = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.edSmtpUzytkownik = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.edSmtpSerwer = new System.Windows.Forms.TextBox();
            this.pageECommerceSettings = new System.Windows.Forms.TabPage();
            this.cmbDiscountProfileName = new System.Windows.Forms.ComboBox();
            this.gbMigration = new System.Windows.Forms.GroupBox();
            this.btnRollbackMigration = new System.Windows.Forms.Button();
            this.dgvMigrationErrorLogs = new System.Windows.Forms.DataGridView();
            this.btnDisableMigration = new System.Windows.Forms.Button();
            this.btnSaveMigrationLog = new System.Windows.Forms.Button();
            this.btnExecuteMigration = new System.Windows.Forms.Button();
            this.DiscountProfileName = new System.Windows.Forms.Label();
            this.gbECommerceAuth = new System.Windows.Forms.GroupBox();
            this.tbECommerceLogin = new System.Windows.Forms.TextBox();
            this.tbECommercePassword = new System.Windows.Forms.TextBox();
            this.lblECommerceLogin = new System.Windows.Forms.Label();
            this.lblECommercePassword = new System.Windows.Forms.Label();
            this.pageEnovaExport = new System.Windows.Forms.TabPage();
            this.gbEnovaAPI = new System.Windows.Forms.GroupBox();
            this.rtbEnovaAPIAddress = new System.Windows.Forms.RichTextBox();
            this.rtbEnovaAPIToken = new System.Windows.Forms.RichTextBox();
            this.lbEnovaAPIAddress = new System.Windows.Forms.Label();
            this.lbEnovaAPIToken = new System.Windows.Forms.Label();
            this.gbEnovaGetFiks = new System.Windows.Forms.GroupBox();
            this.lbEnovaGetFiksAddress = new System.Windows.Forms.Label();
            this.rtbEnovaGetFiksAddress = new System.Windows.Forms.RichTextBox();
            this.gbEnovaAuthData = new System.Windows.Forms.GroupBox();
            this.lbRabbitPassword = new System.Windows.Forms.Label();
            this.rtbRabbitUsername = new System.Windows.Forms.RichTextBox();
            this.lbRabbitUsername = new System.Windows.Forms.Label();
            this.rtbRabbitPassword = new System.Windows.Forms.RichTextBox();
            this.gbEnovaRabbit = new System.Windows.Forms.GroupBox();
            this.numRabbitPort = new System.Windows.Forms.NumericUpDown();
            this.rtbRabbitVHost = new System.Windows.Forms.RichTextBox();
            this.rtbRabbitAddress = new System.Windows.Forms.RichTextBox();
            this.lbRabbitVHost = new System.Windows.Forms.Label();
            this.lbRabbitPort = new System.Windows.Forms.Label();
            this.lbRabbitAddress = new System.Windows.Forms.Label();
            this.cbNazwaGen = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numKwotaBlokadySplaty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLicznikNowosciIleGodzin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCorrectionDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRodoMonths)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRodoYears)).BeginInit();
            this.gbxUjemnyRabat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edNowoscIleDni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edReklPrzyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDniWZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLokalizacjaKomputera)).BeginInit();
            this.gbxLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edKwota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMarzaDom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMarzaMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edZaokrDetal)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.gbKrd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoKrd)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoWydrukow)).BeginInit();
            this.pageAdministracja.SuspendLayout();
            this.gbAltSuppliers.SuspendLayout();
            this.gbxTDShop.SuspendLayout();
            this.gbxSmtpMailDane.SuspendLayout();
            this.pageECommerceSettings.SuspendLayout();
            this.gbMigration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMigrationErrorLogs)).BeginInit();
            this.gbECommerceAuth.SuspendLayout();
            this.pageEnovaExport.SuspendLayout();
            this.gbEnovaAPI.SuspendLayout();
            this.gbEnovaGetFiks.SuspendLayout();
            this.gbEnovaAuthData.SuspendLayout();
            this.gbEnovaRabbit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRabbitPort)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rBtDaneLokalnie);
            this.groupBox1.Controls.Add(this.rBtDaneWS);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(152, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kierunek Danych";
            // 
            // rBtDaneLokalnie
            // 
            this.rBtDaneLokalnie.AutoSize = true;
            this.rBtDaneLokalnie.Location = new System.Drawing.Point(36, 42);
            this.rBtDaneLokalnie.Name = "rBtDaneLokalnie";
            this.rBtDaneLokalnie.Size = new System.Drawing.Size(65, 17);
            this.rBtDaneLokalnie.TabIndex = 1;
            this.rBtDaneLokalnie.TabStop = true;
            this.rBtDaneLokalnie.Text = "Lokalnie";
            this.rBtDaneLokalnie.UseVisualStyleBackColor = true;
            // 
            // rBtDaneWS
            // 
            this.rBtDaneWS.AutoSize = true;
            this.rBtDaneWS.Location = new System.Drawing.Point(36, 19);
            this.rBtDaneWS.Name = "rBtDaneWS";
            this.rBtDaneWS.Size = new System.Drawing.Size(43, 17);
            this.rBtDaneWS.TabIndex = 0;
            this.rBtDaneWS.TabStop = true;
            this.rBtDaneWS.Text = "WS";
            this.rBtDaneWS.UseVisualStyleBackColor = true;
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapisz.Location = new System.Drawing.Point(483, 886);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 1;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chbUwzglednijSciezke);
            this.groupBox3.Controls.Add(this.btWyborKatalogu);
            this.groupBox3.Controls.Add(this.edSciezka);
            this.groupBox3.Location = new System.Drawing.Point(6, 82);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(312, 100);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Katalog raportów";
            // 
            // chbUwzglednijSciezke
            // 
            this.chbUwzglednijSciezke.AutoSize = true;
            this.chbUwzglednijSciezke.Location = new System.Drawing.Point(18, 28);
            this.chbUwzglednijSciezke.Name = "chbUwzglednijSciezke";
            this.chbUwzglednijSciezke.Size = new System.Drawing.Size(181, 17);
            this.chbUwzglednijSciezke.TabIndex = 2;
            this.chbUwzglednijSciezke.Text = "Uwzględnij ścieżke przy exporcie";
            this.chbUwzglednijSciezke.UseVisualStyleBackColor = true;
            this.chbUwzglednijSciezke.CheckedChanged += new System.EventHandler(this.chbUwzglednijSciezke_CheckedChanged);
            // 
            // btWyborKatalogu
            // 
            this.btWyborKatalogu.Location = new System.Drawing.Point(272, 60);
            this.btWyborKatalogu.Name = "btWyborKatalogu";
            this.btWyborKatalogu.Size = new System.Drawing.Size(27, 23);
            this.btWyborKatalogu.TabIndex = 1;
            this.btWyborKatalogu.Text = "...";
            this.btWyborKatalogu.UseVisualStyleBackColor = true;
            this.btWyborKatalogu.Click += new System.EventHandler(this.btWyborKatalogu_Click);
            // 
            // edSciezka
            // 
            this.edSciezka.Enabled = false;
            this.edSciezka.Location = new System.Drawing.Point(18, 61);
            this.edSciezka.Name = "edSciezka";
            this.edSciezka.Size = new System.Drawing.Size(248, 20);
            this.edSciezka.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbTrybLogMBWin);
            this.groupBox4.Controls.Add(this.rbTrybLogWin);
            this.groupBox4.Controls.Add(this.rbTrybLogMB);
            this.groupBox4.Location = new System.Drawing.Point(324, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(239, 176);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Tryb logowania";
            // 
            // rbTrybLogMBWin
            // 
            this.rbTrybLogMBWin.Location = new System.Drawing.Point(22, 104);
            this.rbTrybLogMBWin.Name = "rbTrybLogMBWin";
            this.rbTrybLogMBWin.Size = new System.Drawing.Size(134, 33);
            this.rbTrybLogMBWin.TabIndex = 2;
            this.rbTrybLogMBWin.TabStop = true;
            this.rbTrybLogMBWin.Text = "Autentykacja Windows z weryfikacją hasła PB";
            this.rbTrybLogMBWin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTrybLogMBWin.UseVisualStyleBackColor = true;
            // 
            // rbTrybLogWin
            // 
            this.rbTrybLogWin.AutoSize = true;
            this.rbTrybLogWin.Location = new System.Drawing.Point(22, 71);
            this.rbTrybLogWin.Name = "rbTrybLogWin";
            this.rbTrybLogWin.Size = new System.Drawing.Size(134, 17);
            this.rbTrybLogWin.TabIndex = 1;
            this.rbTrybLogWin.TabStop = true;
            this.rbTrybLogWin.Text = "Autentykacja Windows";
            this.rbTrybLogWin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTrybLogWin.UseVisualStyleBackColor = true;
            // 
            // rbTrybLogMB
            // 
            this.rbTrybLogMB.AutoSize = true;
            this.rbTrybLogMB.Location = new System.Drawing.Point(22, 38);
            this.rbTrybLogMB.Name = "rbTrybLogMB";
            this.rbTrybLogMB.Size = new System.Drawing.Size(142, 17);
            this.rbTrybLogMB.TabIndex = 0;
            this.rbTrybLogMB.TabStop = true;
            this.rbTrybLogMB.Text = "Autentykacja ProfiBiznes";
            this.rbTrybLogMB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTrybLogMB.UseVisualStyleBackColor = true;
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.Location = new System.Drawing.Point(564, 886);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 0;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btImportEksport
            // 
            this.btImportEksport.Location = new System.Drawing.Point(398, 44);
            this.btImportEksport.Name = "btImportEksport";
            this.btImportEksport.Size = new System.Drawing.Size(27, 23);
            this.btImportEksport.TabIndex = 1;
            this.btImportEksport.Text = "...";
            this.btImportEksport.UseVisualStyleBackColor = true;
            this.btImportEksport.Click += new System.EventHandler(this.btImportEksport_Click);
            // 
            // edImportEksport
            // 
            this.edImportEksport.Location = new System.Drawing.Point(144, 45);
            this.edImportEksport.Name = "edImportEksport";
            this.edImportEksport.Size = new System.Drawing.Size(248, 20);
            this.edImportEksport.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.pageAdministracja);
            this.tabControl1.Controls.Add(this.pageECommerceSettings);
            this.tabControl1.Location = new System.Drawing.Point(12, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(628, 868);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cbNazwaGen);
            this.tabPage1.Controls.Add(this.cbIndeksDoKsef);
            this.tabPage1.Controls.Add(this.cbEnovaExport);
            this.tabPage1.Controls.Add(this.numKwotaBlokadySplaty);
            this.tabPage1.Controls.Add(this.cbBlokadaSplata);
            this.tabPage1.Controls.Add(this.cbBlokadaPgNip);
            this.tabPage1.Controls.Add(this.cbSprawdzajZrodla);
            this.tabPage1.Controls.Add(this.cbTurnoverPR);
            this.tabPage1.Controls.Add(this.chbFiksGenerowanyAutomatycznie);
            this.tabPage1.Controls.Add(this.cbOnlineSupplierAutoOrder);
            this.tabPage1.Controls.Add(this.chbDokumentyMCO);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.edLicznikNowosciIleGodzin);
            this.tabPage1.Controls.Add(this.lbLicznikNowosciIleGodzin);
            this.tabPage1.Controls.Add(this.chbTrasyMCO);
            this.tabPage1.Controls.Add(this.cbCorrectionAvailable);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.numCorrectionDays);
            this.tabPage1.Controls.Add(this.cbKsztaltowanieCeny);
            this.tabPage1.Controls.Add(this.minLogCB);
            this.tabPage1.Controls.Add(this.dpMinLogic);
            this.tabPage1.Controls.Add(this.chbMMDeliveryChecking);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.nudRodoMonths);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.nudRodoYears);
            this.tabPage1.Controls.Add(this.cbPowiadomienieOPobraniuPlatnosci);
            this.tabPage1.Controls.Add(this.cbPowiadomieniaORZInternetowych);
            this.tabPage1.Controls.Add(this.gbxUjemnyRabat);
            this.tabPage1.Controls.Add(this.priorytetSprzedazyCheckBox);
            this.tabPage1.Controls.Add(this.pomniejszSaldoOKorektyCheckBox);
            this.tabPage1.Controls.Add(this.btWyborKontr);
            this.tabPage1.Controls.Add(this.lbKontrTech);
            this.tabPage1.Controls.Add(this.edKontrTech);
            this.tabPage1.Controls.Add(this.cbTaxFreeBezLimitu);
            this.tabPage1.Controls.Add(this.cbDetalDostawa);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.edNowoscIleDni);
            this.tabPage1.Controls.Add(this.lbNowoscIleDni);
            this.tabPage1.Controls.Add(this.edZmianaObliczenWalNaPzDataOd);
            this.tabPage1.Controls.Add(this.cbZmianaObliczenWalNaPz);
            this.tabPage1.Controls.Add(this.cbAutoEliksir);
            this.tabPage1.Controls.Add(this.cbWystDokKosz);
            this.tabPage1.Controls.Add(this.cbKalkulatorReszty);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.edReklPrzyp);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.cbSkanInfoPzD);
            this.tabPage1.Controls.Add(this.lbDniWz);
            this.tabPage1.Controls.Add(this.edDniWZ);
            this.tabPage1.Controls.Add(this.lbMaxPrzetermWz);
            this.tabPage1.Controls.Add(this.cbDokSpOdblokGot);
            this.tabPage1.Controls.Add(this.edLokalizacjaKomputera);
            this.tabPage1.Controls.Add(this.cbRemanent);
            this.tabPage1.Controls.Add(this.chbKasaPolcard);
            this.tabPage1.Controls.Add(this.cbEdycjaDostElektr);
            this.tabPage1.Controls.Add(this.cbKontrKasaPG);
            this.tabPage1.Controls.Add(this.chbMiesiacVAT);
            this.tabPage1.Controls.Add(this.edListyPrzewozoweDataOd);
            this.tabPage1.Controls.Add(this.cbSprawdzajPesel);
            this.tabPage1.Controls.Add(this.gbxLogo);
            this.tabPage1.Controls.Add(this.cbKorektaGotowka);
            this.tabPage1.Controls.Add(this.cbListyPrzewozowe);
            this.tabPage1.Controls.Add(this.edKasaId);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.lblKatalogGrafika);
            this.tabPage1.Controls.Add(this.btnKatalogGrafika);
            this.tabPage1.Controls.Add(this.edKatalogGrafika);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.edDni);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.edKwota);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.cbArtykulyWKoszyku);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.edMarzaDom);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.edMarzaMin);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.edZaokrDetal);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cbPokazZadluzenie);
            this.tabPage1.Controls.Add(this.cbPokazUwagi);
            this.tabPage1.Controls.Add(this.cbPrzelaczFilia);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.btImportEksport);
            this.tabPage1.Controls.Add(this.edImportEksport);
            this.tabPage1.Controls.Add(this.edWydrukID);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(620, 842);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Ustawienia programu";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cbIndeksDoKsef
            // 
            this.cbIndeksDoKsef.AutoSize = true;
            this.cbIndeksDoKsef.Location = new System.Drawing.Point(15, 604);
            this.cbIndeksDoKsef.Name = "cbIndeksDoKsef";
            this.cbIndeksDoKsef.Size = new System.Drawing.Size(102, 17);
            this.cbIndeksDoKsef.TabIndex = 116;
            this.cbIndeksDoKsef.Text = "Indeks do KSeF";
            this.cbIndeksDoKsef.UseVisualStyleBackColor = true;
            // 
            // cbEnovaExport
            // 
            this.cbEnovaExport.AutoSize = true;
            this.cbEnovaExport.Location = new System.Drawing.Point(15, 581);
            this.cbEnovaExport.Name = "cbEnovaExport";
            this.cbEnovaExport.Size = new System.Drawing.Size(91, 17);
            this.cbEnovaExport.TabIndex = 115;
            this.cbEnovaExport.Text = "Export eNova";
            this.cbEnovaExport.UseVisualStyleBackColor = true;
            this.cbEnovaExport.CheckedChanged += new System.EventHandler(this.cbEnovaExport_CheckedChanged);
            // 
            // numKwotaBlokadySplaty
            // 
            this.numKwotaBlokadySplaty.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numKwotaBlokadySplaty.Location = new System.Drawing.Point(198, 559);
            this.numKwotaBlokadySplaty.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numKwotaBlokadySplaty.Name = "numKwotaBlokadySplaty";
            this.numKwotaBlokadySplaty.Size = new System.Drawing.Size(120, 20);
            this.numKwotaBlokadySplaty.TabIndex = 114;
            // 
            // cbBlokadaSplata
            // 
            this.cbBlokadaSplata.AutoSize = true;
            this.cbBlokadaSplata.Location = new System.Drawing.Point(15, 559);
            this.cbBlokadaSplata.Name = "cbBlokadaSplata";
            this.cbBlokadaSplata.Size = new System.Drawing.Size(170, 17);
            this.cbBlokadaSplata.TabIndex = 113;
            this.cbBlokadaSplata.Text = "Blokada spłaty kartą/gotówką";
            this.cbBlokadaSplata.UseVisualStyleBackColor = true;
            // 
            // cbBlokadaPgNip
            // 
            this.cbBlokadaPgNip.AutoSize = true;
            this.cbBlokadaPgNip.Location = new System.Drawing.Point(327, 760);
            this.cbBlokadaPgNip.Name = "cbBlokadaPgNip";
            this.cbBlokadaPgNip.Size = new System.Drawing.Size(200, 17);
            this.cbBlokadaPgNip.TabIndex = 112;
            this.cbBlokadaPgNip.Text = "Blokada sprzedaży paragonów z NIP";
            this.cbBlokadaPgNip.UseVisualStyleBackColor = true;
            // 
            // cbSprawdzajZrodla
            // 
            this.cbSprawdzajZrodla.AutoSize = true;
            this.cbSprawdzajZrodla.Location = new System.Drawing.Point(327, 783);
            this.cbSprawdzajZrodla.Name = "cbSprawdzajZrodla";
            this.cbSprawdzajZrodla.Size = new System.Drawing.Size(158, 17);
            this.cbSprawdzajZrodla.TabIndex = 113;
            this.cbSprawdzajZrodla.Text = "Sprawdzaj źródła sprzedaży";
            this.cbSprawdzajZrodla.UseVisualStyleBackColor = true;
            // 
            // cbTurnoverPR
            // 
            this.cbTurnoverPR.AutoSize = true;
            this.cbTurnoverPR.Location = new System.Drawing.Point(327, 737);
            this.cbTurnoverPR.Name = "cbTurnoverPR";
            this.cbTurnoverPR.Size = new System.Drawing.Size(124, 17);
            this.cbTurnoverPR.TabIndex = 111;
            this.cbTurnoverPR.Text = "Licz obrót z Proformy";
            this.cbTurnoverPR.UseVisualStyleBackColor = true;
            // 
            // chbFiksGenerowanyAutomatycznie
            // 
            this.chbFiksGenerowanyAutomatycznie.AutoSize = true;
            this.chbFiksGenerowanyAutomatycznie.Location = new System.Drawing.Point(15, 536);
            this.chbFiksGenerowanyAutomatycznie.Name = "chbFiksGenerowanyAutomatycznie";
            this.chbFiksGenerowanyAutomatycznie.Size = new System.Drawing.Size(177, 17);
            this.chbFiksGenerowanyAutomatycznie.TabIndex = 109;
            this.chbFiksGenerowanyAutomatycznie.Text = "Fiks generowany automatycznie";
            this.chbFiksGenerowanyAutomatycznie.UseVisualStyleBackColor = true;
            // 
            // cbOnlineSupplierAutoOrder
            // 
            this.cbOnlineSupplierAutoOrder.AutoSize = true;
            this.cbOnlineSupplierAutoOrder.Location = new System.Drawing.Point(327, 714);
            this.cbOnlineSupplierAutoOrder.Name = "cbOnlineSupplierAutoOrder";
            this.cbOnlineSupplierAutoOrder.Size = new System.Drawing.Size(240, 17);
            this.cbOnlineSupplierAutoOrder.TabIndex = 108;
            this.cbOnlineSupplierAutoOrder.Text = "Dostawcy Online - Automatyczne zamówienia";
            this.cbOnlineSupplierAutoOrder.UseVisualStyleBackColor = true;
            this.cbOnlineSupplierAutoOrder.CheckedChanged += new System.EventHandler(this.cbOnlineSupplierAutoOrder_CheckedChanged);
            // 
            // chbDokumentyMCO
            // 
            this.chbDokumentyMCO.AutoSize = true;
            this.chbDokumentyMCO.Location = new System.Drawing.Point(15, 516);
            this.chbDokumentyMCO.Name = "chbDokumentyMCO";
            this.chbDokumentyMCO.Size = new System.Drawing.Size(260, 17);
            this.chbDokumentyMCO.TabIndex = 105;
            this.chbDokumentyMCO.Text = "Udostępnianie dokumentów w Katalogu BraneMex";
            this.chbDokumentyMCO.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(566, 357);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 107;
            this.label15.Text = "godzin";
            // 
            // edLicznikNowosciIleGodzin
            // 
            this.edLicznikNowosciIleGodzin.Location = new System.Drawing.Point(480, 355);
            this.edLicznikNowosciIleGodzin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.edLicznikNowosciIleGodzin.Name = "edLicznikNowosciIleGodzin";
            this.edLicznikNowosciIleGodzin.Size = new System.Drawing.Size(80, 20);
            this.edLicznikNowosciIleGodzin.TabIndex = 106;
            this.edLicznikNowosciIleGodzin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbLicznikNowosciIleGodzin
            // 
            this.lbLicznikNowosciIleGodzin.AutoSize = true;
            this.lbLicznikNowosciIleGodzin.Location = new System.Drawing.Point(324, 357);
            this.lbLicznikNowosciIleGodzin.Name = "lbLicznikNowosciIleGodzin";
            this.lbLicznikNowosciIleGodzin.Size = new System.Drawing.Size(144, 13);
            this.lbLicznikNowosciIleGodzin.TabIndex = 105;
            this.lbLicznikNowosciIleGodzin.Text = "Aktualizacja licznika nowości";
            // 
            // chbTrasyMCO
            // 
            this.chbTrasyMCO.AutoSize = true;
            this.chbTrasyMCO.Location = new System.Drawing.Point(15, 493);
            this.chbTrasyMCO.Name = "chbTrasyMCO";
            this.chbTrasyMCO.Size = new System.Drawing.Size(227, 17);
            this.chbTrasyMCO.TabIndex = 104;
            this.chbTrasyMCO.Text = "Synchronizacja tras z Katalogiem BraneMex";
            this.chbTrasyMCO.UseVisualStyleBackColor = true;
            this.chbTrasyMCO.CheckedChanged += new System.EventHandler(this.chbTrasyMCO_CheckedChanged);
            // 
            // cbCorrectionAvailable
            // 
            this.cbCorrectionAvailable.AutoSize = true;
            this.cbCorrectionAvailable.Location = new System.Drawing.Point(328, 431);
            this.cbCorrectionAvailable.Name = "cbCorrectionAvailable";
            this.cbCorrectionAvailable.Size = new System.Drawing.Size(134, 17);
            this.cbCorrectionAvailable.TabIndex = 103;
            this.cbCorrectionAvailable.Text = "Wystawianie korekt do";
            this.cbCorrectionAvailable.UseVisualStyleBackColor = true;
            this.cbCorrectionAvailable.CheckedChanged += new System.EventHandler(this.cbCorrectionAvailable_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(564, 432);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 13);
            this.label10.TabIndex = 102;
            this.label10.Text = "dni";
            // 
            // numCorrectionDays
            // 
            this.numCorrectionDays.Enabled = false;
            this.numCorrectionDays.Location = new System.Drawing.Point(480, 430);
            this.numCorrectionDays.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numCorrectionDays.Name = "numCorrectionDays";
            this.numCorrectionDays.Size = new System.Drawing.Size(80, 20);
            this.numCorrectionDays.TabIndex = 101;
            this.numCorrectionDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbKsztaltowanieCeny
            // 
            this.cbKsztaltowanieCeny.AutoSize = true;
            this.cbKsztaltowanieCeny.Location = new System.Drawing.Point(327, 691);
            this.cbKsztaltowanieCeny.Name = "cbKsztaltowanieCeny";
            this.cbKsztaltowanieCeny.Size = new System.Drawing.Size(255, 17);
            this.cbKsztaltowanieCeny.TabIndex = 100;
            this.cbKsztaltowanieCeny.Text = "Moduł kształtowania cen - zarządzanie rabatami";
            this.cbKsztaltowanieCeny.UseVisualStyleBackColor = true;
            // 
            // minLogCB
            // 
            this.minLogCB.AutoSize = true;
            this.minLogCB.Location = new System.Drawing.Point(15, 470);
            this.minLogCB.Name = "minLogCB";
            this.minLogCB.Size = new System.Drawing.Size(98, 17);
            this.minLogCB.TabIndex = 99;
            this.minLogCB.Text = "Min logistyczne";
            this.minLogCB.UseVisualStyleBackColor = true;
            this.minLogCB.CheckedChanged += new System.EventHandler(this.minLogCB_CheckedChanged);
            // 
            // dpMinLogic
            // 
            this.dpMinLogic.Enabled = false;
            this.dpMinLogic.Location = new System.Drawing.Point(133, 469);
            this.dpMinLogic.Name = "dpMinLogic";
            this.dpMinLogic.Size = new System.Drawing.Size(130, 20);
            this.dpMinLogic.TabIndex = 98;
            // 
            // chbMMDeliveryChecking
            // 
            this.chbMMDeliveryChecking.AutoSize = true;
            this.chbMMDeliveryChecking.Location = new System.Drawing.Point(15, 449);
            this.chbMMDeliveryChecking.Name = "chbMMDeliveryChecking";
            this.chbMMDeliveryChecking.Size = new System.Drawing.Size(123, 17);
            this.chbMMDeliveryChecking.TabIndex = 97;
            this.chbMMDeliveryChecking.Text = "Kontrola dostaw MM";
            this.chbMMDeliveryChecking.UseVisualStyleBackColor = true;
            this.chbMMDeliveryChecking.CheckedChanged += new System.EventHandler(this.chbMMDeliveryChecking_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(564, 406);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 13);
            this.label13.TabIndex = 95;
            this.label13.Text = "miesięcy";
            // 
            // nudRodoMonths
            // 
            this.nudRodoMonths.Location = new System.Drawing.Point(480, 404);
            this.nudRodoMonths.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.nudRodoMonths.Name = "nudRodoMonths";
            this.nudRodoMonths.Size = new System.Drawing.Size(80, 20);
            this.nudRodoMonths.TabIndex = 94;
            this.nudRodoMonths.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(564, 381);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(18, 13);
            this.label12.TabIndex = 93;
            this.label12.Text = "lat";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(325, 381);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(136, 13);
            this.label11.TabIndex = 92;
            this.label11.Text = "Anonimizuj dane starsze niż";
            // 
            // nudRodoYears
            // 
            this.nudRodoYears.Location = new System.Drawing.Point(480, 379);
            this.nudRodoYears.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudRodoYears.Name = "nudRodoYears";
            this.nudRodoYears.Size = new System.Drawing.Size(80, 20);
            this.nudRodoYears.TabIndex = 91;
            this.nudRodoYears.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbPowiadomienieOPobraniuPlatnosci
            // 
            this.cbPowiadomienieOPobraniuPlatnosci.AutoSize = true;
            this.cbPowiadomienieOPobraniuPlatnosci.Location = new System.Drawing.Point(327, 646);
            this.cbPowiadomienieOPobraniuPlatnosci.Name = "cbPowiadomienieOPobraniuPlatnosci";
            this.cbPowiadomienieOPobraniuPlatnosci.Size = new System.Drawing.Size(175, 17);
            this.cbPowiadomienieOPobraniuPlatnosci.TabIndex = 90;
            this.cbPowiadomienieOPobraniuPlatnosci.Text = "Informacja o pobraniu płatności";
            this.cbPowiadomienieOPobraniuPlatnosci.UseVisualStyleBackColor = true;
            // 
            // cbPowiadomieniaORZInternetowych
            // 
            this.cbPowiadomieniaORZInternetowych.AutoSize = true;
            this.cbPowiadomieniaORZInternetowych.Location = new System.Drawing.Point(327, 668);
            this.cbPowiadomieniaORZInternetowych.Name = "cbPowiadomieniaORZInternetowych";
            this.cbPowiadomieniaORZInternetowych.Size = new System.Drawing.Size(193, 17);
            this.cbPowiadomieniaORZInternetowych.TabIndex = 90;
            this.cbPowiadomieniaORZInternetowych.Text = "Powiadomienia o RZ internetowych";
            this.cbPowiadomieniaORZInternetowych.UseVisualStyleBackColor = true;
            // 
            // gbxUjemnyRabat
            // 
            this.gbxUjemnyRabat.Controls.Add(this.label3);
            this.gbxUjemnyRabat.Controls.Add(this.rbRabatWgMarzy);
            this.gbxUjemnyRabat.Controls.Add(this.rbRabatWgNarzutu);
            this.gbxUjemnyRabat.Location = new System.Drawing.Point(9, 654);
            this.gbxUjemnyRabat.Name = "gbxUjemnyRabat";
            this.gbxUjemnyRabat.Size = new System.Drawing.Size(281, 88);
            this.gbxUjemnyRabat.TabIndex = 89;
            this.gbxUjemnyRabat.TabStop = false;
            this.gbxUjemnyRabat.Text = "Ujemny rabat";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(172, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = " - gdzie rabat jest wartością ujemną";
            // 
            // rbRabatWgMarzy
            // 
            this.rbRabatWgMarzy.AutoSize = true;
            this.rbRabatWgMarzy.Location = new System.Drawing.Point(9, 42);
            this.rbRabatWgMarzy.Name = "rbRabatWgMarzy";
            this.rbRabatWgMarzy.Size = new System.Drawing.Size(226, 17);
            this.rbRabatWgMarzy.TabIndex = 1;
            this.rbRabatWgMarzy.TabStop = true;
            this.rbRabatWgMarzy.Text = "Cena wg marży = zakup / (1 + rabat / 100)";
            this.rbRabatWgMarzy.UseVisualStyleBackColor = true;
            // 
            // rbRabatWgNarzutu
            // 
            this.rbRabatWgNarzutu.AutoSize = true;
            this.rbRabatWgNarzutu.Checked = true;
            this.rbRabatWgNarzutu.Location = new System.Drawing.Point(9, 19);
            this.rbRabatWgNarzutu.Name = "rbRabatWgNarzutu";
            this.rbRabatWgNarzutu.Size = new System.Drawing.Size(236, 17);
            this.rbRabatWgNarzutu.TabIndex = 0;
            this.rbRabatWgNarzutu.TabStop = true;
            this.rbRabatWgNarzutu.Text = "Cena wg narzutu = zakup * ( 1 - rabat / 100 )";
            this.rbRabatWgNarzutu.UseVisualStyleBackColor = true;
            // 
            // priorytetSprzedazyCheckBox
            // 
            this.priorytetSprzedazyCheckBox.AutoSize = true;
            this.priorytetSprzedazyCheckBox.Location = new System.Drawing.Point(15, 407);
            this.priorytetSprzedazyCheckBox.Name = "priorytetSprzedazyCheckBox";
            this.priorytetSprzedazyCheckBox.Size = new System.Drawing.Size(163, 17);
            this.priorytetSprzedazyCheckBox.TabIndex = 88;
            this.priorytetSprzedazyCheckBox.Text = "Obsługa priorytetu sprzedaży";
            this.priorytetSprzedazyCheckBox.UseVisualStyleBackColor = true;
            // 
            // pomniejszSaldoOKorektyCheckBox
            // 
            this.pomniejszSaldoOKorektyCheckBox.AutoSize = true;
            this.pomniejszSaldoOKorektyCheckBox.Location = new System.Drawing.Point(15, 427);
            this.pomniejszSaldoOKorektyCheckBox.Name = "pomniejszSaldoOKorektyCheckBox";
            this.pomniejszSaldoOKorektyCheckBox.Size = new System.Drawing.Size(156, 17);
            this.pomniejszSaldoOKorektyCheckBox.TabIndex = 88;
            this.pomniejszSaldoOKorektyCheckBox.Text = "Pomniejszaj saldo o korekty";
            this.pomniejszSaldoOKorektyCheckBox.UseVisualStyleBackColor = true;
            // 
            // btWyborKontr
            // 
            this.btWyborKontr.Location = new System.Drawing.Point(398, 104);
            this.btWyborKontr.Name = "btWyborKontr";
            this.btWyborKontr.Size = new System.Drawing.Size(27, 23);
            this.btWyborKontr.TabIndex = 87;
            this.btWyborKontr.Text = "...";
            this.btWyborKontr.UseVisualStyleBackColor = true;
            this.btWyborKontr.Click += new System.EventHandler(this.btWyborKontr_Click);
            // 
            // lbKontrTech
            // 
            this.lbKontrTech.AutoSize = true;
            this.lbKontrTech.Location = new System.Drawing.Point(12, 108);
            this.lbKontrTech.Name = "lbKontrTech";
            this.lbKontrTech.Size = new System.Drawing.Size(116, 13);
            this.lbKontrTech.TabIndex = 86;
            this.lbKontrTech.Text = "Kontrahent techniczny:";
            // 
            // edKontrTech
            // 
            this.edKontrTech.Location = new System.Drawing.Point(144, 105);
            this.edKontrTech.Name = "edKontrTech";
            this.edKontrTech.ReadOnly = true;
            this.edKontrTech.Size = new System.Drawing.Size(248, 20);
            this.edKontrTech.TabIndex = 85;
            // 
            // cbTaxFreeBezLimitu
            // 
            this.cbTaxFreeBezLimitu.AutoSize = true;
            this.cbTaxFreeBezLimitu.Location = new System.Drawing.Point(327, 625);
            this.cbTaxFreeBezLimitu.Name = "cbTaxFreeBezLimitu";
            this.cbTaxFreeBezLimitu.Size = new System.Drawing.Size(114, 17);
            this.cbTaxFreeBezLimitu.TabIndex = 84;
            this.cbTaxFreeBezLimitu.Text = "TaxFree bez limitu ";
            this.cbTaxFreeBezLimitu.UseVisualStyleBackColor = true;
            // 
            // cbDetalDostawa
            // 
            this.cbDetalDostawa.AutoSize = true;
            this.cbDetalDostawa.Location = new System.Drawing.Point(327, 604);
            this.cbDetalDostawa.Name = "cbDetalDostawa";
            this.cbDetalDostawa.Size = new System.Drawing.Size(203, 17);
            this.cbDetalDostawa.TabIndex = 83;
            this.cbDetalDostawa.Text = "Przeliczanie ceny zbytu przy dostawie";
            this.cbDetalDostawa.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(564, 333);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(21, 13);
            this.label22.TabIndex = 82;
            this.label22.Text = "dni";
            // 
            // edNowoscIleDni
            // 
            this.edNowoscIleDni.Location = new System.Drawing.Point(480, 331);
            this.edNowoscIleDni.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.edNowoscIleDni.Name = "edNowoscIleDni";
            this.edNowoscIleDni.Size = new System.Drawing.Size(80, 20);
            this.edNowoscIleDni.TabIndex = 81;
            this.edNowoscIleDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbNowoscIleDni
            // 
            this.lbNowoscIleDni.AutoSize = true;
            this.lbNowoscIleDni.Location = new System.Drawing.Point(324, 333);
            this.lbNowoscIleDni.Name = "lbNowoscIleDni";
            this.lbNowoscIleDni.Size = new System.Drawing.Size(87, 13);
            this.lbNowoscIleDni.TabIndex = 80;
            this.lbNowoscIleDni.Text = "Nowość ilość dni";
            // 
            // edZmianaObliczenWalNaPzDataOd
            // 
            this.edZmianaObliczenWalNaPzDataOd.Location = new System.Drawing.Point(466, 578);
            this.edZmianaObliczenWalNaPzDataOd.Name = "edZmianaObliczenWalNaPzDataOd";
            this.edZmianaObliczenWalNaPzDataOd.Size = new System.Drawing.Size(138, 20);
            this.edZmianaObliczenWalNaPzDataOd.TabIndex = 0;
            // 
            // cbZmianaObliczenWalNaPz
            // 
            this.cbZmianaObliczenWalNaPz.Location = new System.Drawing.Point(327, 581);
            this.cbZmianaObliczenWalNaPz.Name = "cbZmianaObliczenWalNaPz";
            this.cbZmianaObliczenWalNaPz.Size = new System.Drawing.Size(138, 17);
            this.cbZmianaObliczenWalNaPz.TabIndex = 79;
            this.cbZmianaObliczenWalNaPz.Text = "Obliczenia walut. na PZ";
            this.cbZmianaObliczenWalNaPz.UseVisualStyleBackColor = true;
            this.cbZmianaObliczenWalNaPz.CheckedChanged += new System.EventHandler(this.cbZmianaObliczenWalNaPz_CheckedChanged);
            // 
            // cbAutoEliksir
            // 
            this.cbAutoEliksir.AutoSize = true;
            this.cbAutoEliksir.Location = new System.Drawing.Point(15, 387);
            this.cbAutoEliksir.Name = "cbAutoEliksir";
            this.cbAutoEliksir.Size = new System.Drawing.Size(220, 17);
            this.cbAutoEliksir.TabIndex = 78;
            this.cbAutoEliksir.Text = "Automatyczne generowanie plików Eliksir";
            this.cbAutoEliksir.UseVisualStyleBackColor = true;
            // 
            // cbWystDokKosz
            // 
            this.cbWystDokKosz.AutoSize = true;
            this.cbWystDokKosz.Location = new System.Drawing.Point(15, 232);
            this.cbWystDokKosz.Name = "cbWystDokKosz";
            this.cbWystDokKosz.Size = new System.Drawing.Size(255, 17);
            this.cbWystDokKosz.TabIndex = 77;
            this.cbWystDokKosz.Text = "Zapamiętaj wystawianie dokumentów w koszyku";
            this.cbWystDokKosz.UseVisualStyleBackColor = true;
            // 
            // cbKalkulatorReszty
            // 
            this.cbKalkulatorReszty.AutoSize = true;
            this.cbKalkulatorReszty.Location = new System.Drawing.Point(327, 558);
            this.cbKalkulatorReszty.Name = "cbKalkulatorReszty";
            this.cbKalkulatorReszty.Size = new System.Drawing.Size(103, 17);
            this.cbKalkulatorReszty.TabIndex = 76;
            this.cbKalkulatorReszty.Text = "Kalkulator reszty";
            this.cbKalkulatorReszty.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(564, 308);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(21, 13);
            this.label20.TabIndex = 74;
            this.label20.Text = "dni";
            // 
            // edReklPrzyp
            // 
            this.edReklPrzyp.Location = new System.Drawing.Point(480, 306);
            this.edReklPrzyp.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.edReklPrzyp.Name = "edReklPrzyp";
            this.edReklPrzyp.Size = new System.Drawing.Size(80, 20);
            this.edReklPrzyp.TabIndex = 73;
            this.edReklPrzyp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(324, 308);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(136, 13);
            this.label21.TabIndex = 72;
            this.label21.Text = "Reklamacje przypomnienie:";
            // 
            // cbSkanInfoPzD
            // 
            this.cbSkanInfoPzD.AutoSize = true;
            this.cbSkanInfoPzD.Location = new System.Drawing.Point(327, 470);
            this.cbSkanInfoPzD.Name = "cbSkanInfoPzD";
            this.cbSkanInfoPzD.Size = new System.Drawing.Size(179, 17);
            this.cbSkanInfoPzD.TabIndex = 71;
            this.cbSkanInfoPzD.Text = "Pokaż info o skanowaniu w PzD";
            this.cbSkanInfoPzD.UseVisualStyleBackColor = true;
            // 
            // lbDniWz
            // 
            this.lbDniWz.AutoSize = true;
            this.lbDniWz.Location = new System.Drawing.Point(564, 282);
            this.lbDniWz.Name = "lbDniWz";
            this.lbDniWz.Size = new System.Drawing.Size(21, 13);
            this.lbDniWz.TabIndex = 70;
            this.lbDniWz.Text = "dni";
            // 
            // edDniWZ
            // 
            this.edDniWZ.Location = new System.Drawing.Point(480, 280);
            this.edDniWZ.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.edDniWZ.Name = "edDniWZ";
            this.edDniWZ.Size = new System.Drawing.Size(80, 20);
            this.edDniWZ.TabIndex = 69;
            this.edDniWZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbMaxPrzetermWz
            // 
            this.lbMaxPrzetermWz.AutoSize = true;
            this.lbMaxPrzetermWz.Location = new System.Drawing.Point(324, 282);
            this.lbMaxPrzetermWz.Name = "lbMaxPrzetermWz";
            this.lbMaxPrzetermWz.Size = new System.Drawing.Size(131, 13);
            this.lbMaxPrzetermWz.TabIndex = 68;
            this.lbMaxPrzetermWz.Text = "Max przeterminowanie wz:";
            // 
            // cbDokSpOdblokGot
            // 
            this.cbDokSpOdblokGot.AutoSize = true;
            this.cbDokSpOdblokGot.Location = new System.Drawing.Point(15, 367);
            this.cbDokSpOdblokGot.Name = "cbDokSpOdblokGot";
            this.cbDokSpOdblokGot.Size = new System.Drawing.Size(275, 17);
            this.cbDokSpOdblokGot.TabIndex = 65;
            this.cbDokSpOdblokGot.Text = "Dokument sprzedaży przy odblokowaniu na gotówkę";
            this.cbDokSpOdblokGot.UseVisualStyleBackColor = true;
            // 
            // edLokalizacjaKomputera
            // 
            this.edLokalizacjaKomputera.Location = new System.Drawing.Point(272, 15);
            this.edLokalizacjaKomputera.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edLokalizacjaKomputera.Name = "edLokalizacjaKomputera";
            this.edLokalizacjaKomputera.Size = new System.Drawing.Size(46, 20);
            this.edLokalizacjaKomputera.TabIndex = 64;
            this.edLokalizacjaKomputera.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edLokalizacjaKomputera.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cbRemanent
            // 
            this.cbRemanent.AutoSize = true;
            this.cbRemanent.Location = new System.Drawing.Point(327, 538);
            this.cbRemanent.Name = "cbRemanent";
            this.cbRemanent.Size = new System.Drawing.Size(75, 17);
            this.cbRemanent.TabIndex = 63;
            this.cbRemanent.Text = "Remanent";
            this.cbRemanent.UseVisualStyleBackColor = true;
            // 
            // chbKasaPolcard
            // 
            this.chbKasaPolcard.AutoSize = true;
            this.chbKasaPolcard.Location = new System.Drawing.Point(15, 344);
            this.chbKasaPolcard.Name = "chbKasaPolcard";
            this.chbKasaPolcard.Size = new System.Drawing.Size(175, 17);
            this.chbKasaPolcard.TabIndex = 63;
            this.chbKasaPolcard.Text = "Kasa spłat rozliczeń POLCARD";
            this.chbKasaPolcard.UseVisualStyleBackColor = true;
            // 
            // cbEdycjaDostElektr
            // 
            this.cbEdycjaDostElektr.AutoSize = true;
            this.cbEdycjaDostElektr.Location = new System.Drawing.Point(327, 515);
            this.cbEdycjaDostElektr.Name = "cbEdycjaDostElektr";
            this.cbEdycjaDostElektr.Size = new System.Drawing.Size(168, 17);
            this.cbEdycjaDostElektr.TabIndex = 62;
            this.cbEdycjaDostElektr.Text = "Edycja dostawy elektronicznej";
            this.cbEdycjaDostElektr.UseVisualStyleBackColor = true;
            // 
            // cbKontrKasaPG
            // 
            this.cbKontrKasaPG.AutoSize = true;
            this.cbKontrKasaPG.Location = new System.Drawing.Point(327, 493);
            this.cbKontrKasaPG.Name = "cbKontrKasaPG";
            this.cbKontrKasaPG.Size = new System.Drawing.Size(150, 17);
            this.cbKontrKasaPG.TabIndex = 61;
            this.cbKontrKasaPG.Text = "Kontrahent w kasie na PG";
            this.cbKontrKasaPG.UseVisualStyleBackColor = true;
            // 
            // chbMiesiacVAT
            // 
            this.chbMiesiacVAT.AutoSize = true;
            this.chbMiesiacVAT.Location = new System.Drawing.Point(15, 276);
            this.chbMiesiacVAT.Name = "chbMiesiacVAT";
            this.chbMiesiacVAT.Size = new System.Drawing.Size(233, 17);
            this.chbMiesiacVAT.TabIndex = 60;
            this.chbMiesiacVAT.Text = "Kontrola fakturowania Wz po dacie dla VAT";
            this.chbMiesiacVAT.UseVisualStyleBackColor = true;
            // 
            // edListyPrzewozoweDataOd
            // 
            this.edListyPrzewozoweDataOd.Location = new System.Drawing.Point(144, 295);
            this.edListyPrzewozoweDataOd.Name = "edListyPrzewozoweDataOd";
            this.edListyPrzewozoweDataOd.Size = new System.Drawing.Size(131, 20);
            this.edListyPrzewozoweDataOd.TabIndex = 58;
            this.edListyPrzewozoweDataOd.Visible = false;
            // 
            // cbSprawdzajPesel
            // 
            this.cbSprawdzajPesel.AutoSize = true;
            this.cbSprawdzajPesel.Location = new System.Drawing.Point(15, 255);
            this.cbSprawdzajPesel.Name = "cbSprawdzajPesel";
            this.cbSprawdzajPesel.Size = new System.Drawing.Size(198, 17);
            this.cbSprawdzajPesel.TabIndex = 40;
            this.cbSprawdzajPesel.Text = "Sprawdzaj PESEL wg statusu spółki";
            this.cbSprawdzajPesel.UseVisualStyleBackColor = true;
            // 
            // gbxLogo
            // 
            this.gbxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxLogo.Controls.Add(this.btnWczytajLogo);
            this.gbxLogo.Controls.Add(this.pbxLogo);
            this.gbxLogo.Controls.Add(this.cbxPokazujLogo);
            this.gbxLogo.Location = new System.Drawing.Point(9, 748);
            this.gbxLogo.Name = "gbxLogo";
            this.gbxLogo.Size = new System.Drawing.Size(281, 87);
            this.gbxLogo.TabIndex = 39;
            this.gbxLogo.TabStop = false;
            this.gbxLogo.Text = "Logo";
            // 
            // btnWczytajLogo
            // 
            this.btnWczytajLogo.Location = new System.Drawing.Point(164, 42);
            this.btnWczytajLogo.Name = "btnWczytajLogo";
            this.btnWczytajLogo.Size = new System.Drawing.Size(75, 23);
            this.btnWczytajLogo.TabIndex = 2;
            this.btnWczytajLogo.Text = "_Wczytaj";
            this.btnWczytajLogo.UseVisualStyleBackColor = true;
            this.btnWczytajLogo.Click += new System.EventHandler(this.btnWczytajLogo_Click);
            // 
            // pbxLogo
            // 
            this.pbxLogo.BackColor = System.Drawing.SystemColors.Control;
            this.pbxLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxLogo.BackgroundImage")));
            this.pbxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbxLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxLogo.Location = new System.Drawing.Point(6, 19);
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.Size = new System.Drawing.Size(152, 62);
            this.pbxLogo.TabIndex = 1;
            this.pbxLogo.TabStop = false;
            // 
            // cbxPokazujLogo
            // 
            this.cbxPokazujLogo.AutoSize = true;
            this.cbxPokazujLogo.Location = new System.Drawing.Point(164, 19);
            this.cbxPokazujLogo.Name = "cbxPokazujLogo";
            this.cbxPokazujLogo.Size = new System.Drawing.Size(93, 17);
            this.cbxPokazujLogo.TabIndex = 0;
            this.cbxPokazujLogo.Text = "_Pokazuj logo";
            this.cbxPokazujLogo.UseVisualStyleBackColor = true;
            // 
            // cbKorektaGotowka
            // 
            this.cbKorektaGotowka.AutoSize = true;
            this.cbKorektaGotowka.Location = new System.Drawing.Point(15, 321);
            this.cbKorektaGotowka.Name = "cbKorektaGotowka";
            this.cbKorektaGotowka.Size = new System.Drawing.Size(264, 17);
            this.cbKorektaGotowka.TabIndex = 38;
            this.cbKorektaGotowka.Text = "Gotówka - domyślny sposób płatności na korekcie";
            this.cbKorektaGotowka.UseVisualStyleBackColor = true;
            this.cbKorektaGotowka.Visible = false;
            // 
            // cbListyPrzewozowe
            // 
            this.cbListyPrzewozowe.AutoSize = true;
            this.cbListyPrzewozowe.Location = new System.Drawing.Point(15, 298);
            this.cbListyPrzewozowe.Name = "cbListyPrzewozowe";
            this.cbListyPrzewozowe.Size = new System.Drawing.Size(109, 17);
            this.cbListyPrzewozowe.TabIndex = 37;
            this.cbListyPrzewozowe.Text = "Listy przewozowe";
            this.cbListyPrzewozowe.UseVisualStyleBackColor = true;
            this.cbListyPrzewozowe.Visible = false;
            // 
            // edKasaId
            // 
            this.edKasaId.Location = new System.Drawing.Point(423, 15);
            this.edKasaId.MaxLength = 100;
            this.edKasaId.Name = "edKasaId";
            this.edKasaId.Size = new System.Drawing.Size(131, 20);
            this.edKasaId.TabIndex = 35;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(324, 18);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(93, 13);
            this.label19.TabIndex = 34;
            this.label19.Text = "Identyfikator kasy:";
            // 
            // lblKatalogGrafika
            // 
            this.lblKatalogGrafika.AutoSize = true;
            this.lblKatalogGrafika.Location = new System.Drawing.Point(12, 78);
            this.lblKatalogGrafika.Name = "lblKatalogGrafika";
            this.lblKatalogGrafika.Size = new System.Drawing.Size(124, 13);
            this.lblKatalogGrafika.TabIndex = 32;
            this.lblKatalogGrafika.Text = "Katalog zdjęć artykułów:";
            // 
            // btnKatalogGrafika
            // 
            this.btnKatalogGrafika.Location = new System.Drawing.Point(398, 74);
            this.btnKatalogGrafika.Name = "btnKatalogGrafika";
            this.btnKatalogGrafika.Size = new System.Drawing.Size(27, 23);
            this.btnKatalogGrafika.TabIndex = 31;
            this.btnKatalogGrafika.Text = "...";
            this.btnKatalogGrafika.UseVisualStyleBackColor = true;
            this.btnKatalogGrafika.Click += new System.EventHandler(this.btnKatalogGrafika_Click);
            // 
            // edKatalogGrafika
            // 
            this.edKatalogGrafika.Location = new System.Drawing.Point(144, 75);
            this.edKatalogGrafika.Name = "edKatalogGrafika";
            this.edKatalogGrafika.Size = new System.Drawing.Size(248, 20);
            this.edKatalogGrafika.TabIndex = 30;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(564, 256);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(21, 13);
            this.label18.TabIndex = 29;
            this.label18.Text = "dni";
            // 
            // edDni
            // 
            this.edDni.Location = new System.Drawing.Point(480, 254);
            this.edDni.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.edDni.Name = "edDni";
            this.edDni.Size = new System.Drawing.Size(80, 20);
            this.edDni.TabIndex = 28;
            this.edDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(324, 256);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 13);
            this.label9.TabIndex = 27;
            this.label9.Text = "Max przeterminowanie faktury:";
            // 
            // edKwota
            // 
            this.edKwota.DecimalPlaces = 2;
            this.edKwota.Location = new System.Drawing.Point(480, 228);
            this.edKwota.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.edKwota.Name = "edKwota";
            this.edKwota.Size = new System.Drawing.Size(80, 20);
            this.edKwota.TabIndex = 26;
            this.edKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(324, 230);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(124, 13);
            this.label16.TabIndex = 25;
            this.label16.Text = "Max niespłacona kwota:";
            // 
            // cbArtykulyWKoszyku
            // 
            this.cbArtykulyWKoszyku.AutoSize = true;
            this.cbArtykulyWKoszyku.Location = new System.Drawing.Point(15, 209);
            this.cbArtykulyWKoszyku.Name = "cbArtykulyWKoszyku";
            this.cbArtykulyWKoszyku.Size = new System.Drawing.Size(228, 17);
            this.cbArtykulyWKoszyku.TabIndex = 23;
            this.cbArtykulyWKoszyku.Text = "Automatycznie otwieraj artykuły w koszyku";
            this.cbArtykulyWKoszyku.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(564, 206);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 13);
            this.label7.TabIndex = 22;
            this.label7.Text = "%";
            // 
            // edMarzaDom
            // 
            this.edMarzaDom.DecimalPlaces = 2;
            this.edMarzaDom.Location = new System.Drawing.Point(480, 202);
            this.edMarzaDom.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.edMarzaDom.Name = "edMarzaDom";
            this.edMarzaDom.Size = new System.Drawing.Size(80, 20);
            this.edMarzaDom.TabIndex = 21;
            this.edMarzaDom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(324, 204);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Marża domyślna:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(564, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "%";
            // 
            // edMarzaMin
            // 
            this.edMarzaMin.DecimalPlaces = 2;
            this.edMarzaMin.Location = new System.Drawing.Point(480, 176);
            this.edMarzaMin.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.edMarzaMin.Name = "edMarzaMin";
            this.edMarzaMin.Size = new System.Drawing.Size(80, 20);
            this.edMarzaMin.TabIndex = 18;
            this.edMarzaMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(324, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Minimalna marża:";
            // 
            // edZaokrDetal
            // 
            this.edZaokrDetal.Location = new System.Drawing.Point(480, 149);
            this.edZaokrDetal.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.edZaokrDetal.Name = "edZaokrDetal";
            this.edZaokrDetal.Size = new System.Drawing.Size(99, 20);
            this.edZaokrDetal.TabIndex = 16;
            this.edZaokrDetal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(324, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(155, 26);
            this.label4.TabIndex = 15;
            this.label4.Text = "Zaokrąglenie cen detalicznych:\r\n(Ilość miejsc dziesiętnych)";
            // 
            // cbPokazZadluzenie
            // 
            this.cbPokazZadluzenie.AutoSize = true;
            this.cbPokazZadluzenie.Location = new System.Drawing.Point(15, 187);
            this.cbPokazZadluzenie.Name = "cbPokazZadluzenie";
            this.cbPokazZadluzenie.Size = new System.Drawing.Size(251, 17);
            this.cbPokazZadluzenie.TabIndex = 12;
            this.cbPokazZadluzenie.Text = "Pokazuj zadłużenie kontrahenta przy sprzedaży";
            this.cbPokazZadluzenie.UseVisualStyleBackColor = true;
            // 
            // cbPokazUwagi
            // 
            this.cbPokazUwagi.AutoSize = true;
            this.cbPokazUwagi.Location = new System.Drawing.Point(15, 165);
            this.cbPokazUwagi.Name = "cbPokazUwagi";
            this.cbPokazUwagi.Size = new System.Drawing.Size(227, 17);
            this.cbPokazUwagi.TabIndex = 11;
            this.cbPokazUwagi.Text = "Pokazuj uwagi kontrahenta przy sprzedaży";
            this.cbPokazUwagi.UseVisualStyleBackColor = true;
            // 
            // cbPrzelaczFilia
            // 
            this.cbPrzelaczFilia.AutoSize = true;
            this.cbPrzelaczFilia.Location = new System.Drawing.Point(15, 143);
            this.cbPrzelaczFilia.Name = "cbPrzelaczFilia";
            this.cbPrzelaczFilia.Size = new System.Drawing.Size(233, 17);
            this.cbPrzelaczFilia.TabIndex = 10;
            this.cbPrzelaczFilia.Text = "Przełącz na filię kontrahenta przy sprzedaży";
            this.cbPrzelaczFilia.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Katalog import eksport:";
            // 
            // edWydrukID
            // 
            this.edWydrukID.Location = new System.Drawing.Point(144, 15);
            this.edWydrukID.MaxLength = 100;
            this.edWydrukID.Name = "edWydrukID";
            this.edWydrukID.Size = new System.Drawing.Size(122, 20);
            this.edWydrukID.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Identyfikator komputera:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lblURLLogoWydrukow);
            this.tabPage3.Controls.Add(this.tbxURLLogoWydrukow);
            this.tabPage3.Controls.Add(this.cbPytajRodzajProforma);
            this.tabPage3.Controls.Add(this.cbDrukujKodyGTU);
            this.tabPage3.Controls.Add(this.lblExternalServicesAddress);
            this.tabPage3.Controls.Add(this.tbxExternalServicesAdress);
            this.tabPage3.Controls.Add(this.gbKrd);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.cbAutoDrukKpKw);
            this.tabPage3.Controls.Add(this.kopiaFKZCheckbox);
            this.tabPage3.Controls.Add(this.cbDrukujKopieCS);
            this.tabPage3.Controls.Add(this.cbWydrukDodKopiaWzNaTrase);
            this.tabPage3.Controls.Add(this.cbWydrukFaStaryVat);
            this.tabPage3.Controls.Add(this.cbDrukarkiSystem);
            this.tabPage3.Controls.Add(this.lbDrukarkaZebra);
            this.tabPage3.Controls.Add(this.cbPytajRodzajLZ);
            this.tabPage3.Controls.Add(this.cbDrukujKopieKorekty);
            this.tabPage3.Controls.Add(this.cbDrukujZD);
            this.tabPage3.Controls.Add(this.cbIglowa);
            this.tabPage3.Controls.Add(this.cbDrukBezKontekstu);
            this.tabPage3.Controls.Add(this.cbDrukujRw);
            this.tabPage3.Controls.Add(this.cbDrukujRwR);
            this.tabPage3.Controls.Add(this.cbDrukujWzR);
            this.tabPage3.Controls.Add(this.cbDrukujPzR);
            this.tabPage3.Controls.Add(this.cbDrukujPZ);
            this.tabPage3.Controls.Add(this.cbDrukujKopieWz);
            this.tabPage3.Controls.Add(this.cbDrukujWzBezCen);
            this.tabPage3.Controls.Add(this.cbDrukujKopieFaktury);
            this.tabPage3.Controls.Add(this.cbDrukujWZ);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(620, 832);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Wydruki";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lblURLLogoWydrukow
            // 
            this.lblURLLogoWydrukow.AutoSize = true;
            this.lblURLLogoWydrukow.Location = new System.Drawing.Point(33, 353);
            this.lblURLLogoWydrukow.Name = "lblURLLogoWydrukow";
            this.lblURLLogoWydrukow.Size = new System.Drawing.Size(107, 13);
            this.lblURLLogoWydrukow.TabIndex = 49;
            this.lblURLLogoWydrukow.Text = "URL Logo wydruków";
            // 
            // tbxURLLogoWydrukow
            // 
            this.tbxURLLogoWydrukow.Location = new System.Drawing.Point(152, 350);
            this.tbxURLLogoWydrukow.Name = "tbxURLLogoWydrukow";
            this.tbxURLLogoWydrukow.Size = new System.Drawing.Size(462, 20);
            this.tbxURLLogoWydrukow.TabIndex = 48;
            // 
            // cbPytajRodzajProforma
            // 
            this.cbPytajRodzajProforma.AutoSize = true;
            this.cbPytajRodzajProforma.Location = new System.Drawing.Point(311, 155);
            this.cbPytajRodzajProforma.Name = "cbPytajRodzajProforma";
            this.cbPytajRodzajProforma.Size = new System.Drawing.Size(225, 17);
            this.cbPytajRodzajProforma.TabIndex = 47;
            this.cbPytajRodzajProforma.Text = "Pytaj o rodzaj wydruku Proformy dla detalu";
            this.cbPytajRodzajProforma.UseVisualStyleBackColor = true;
            // 
            // cbDrukujKodyGTU
            // 
            this.cbDrukujKodyGTU.AutoSize = true;
            this.cbDrukujKodyGTU.Location = new System.Drawing.Point(311, 251);
            this.cbDrukujKodyGTU.Name = "cbDrukujKodyGTU";
            this.cbDrukujKodyGTU.Size = new System.Drawing.Size(109, 17);
            this.cbDrukujKodyGTU.TabIndex = 46;
            this.cbDrukujKodyGTU.Text = "Drukuj kody GTU";
            this.cbDrukujKodyGTU.UseVisualStyleBackColor = true;
            // 
            // lblExternalServicesAddress
            // 
            this.lblExternalServicesAddress.AutoSize = true;
            this.lblExternalServicesAddress.Location = new System.Drawing.Point(33, 324);
            this.lblExternalServicesAddress.Name = "lblExternalServicesAddress";
            this.lblExternalServicesAddress.Size = new System.Drawing.Size(116, 13);
            this.lblExternalServicesAddress.TabIndex = 45;
            this.lblExternalServicesAddress.Text = "ExternalServices Adres";
            // 
            // tbxExternalServicesAdress
            // 
            this.tbxExternalServicesAdress.Location = new System.Drawing.Point(152, 321);
            this.tbxExternalServicesAdress.Name = "tbxExternalServicesAdress";
            this.tbxExternalServicesAdress.Size = new System.Drawing.Size(462, 20);
            this.tbxExternalServicesAdress.TabIndex = 44;
            // 
            // gbKrd
            // 
            this.gbKrd.Controls.Add(this.btnLoadKrdLogo);
            this.gbKrd.Controls.Add(this.pbxLogoKrd);
            this.gbKrd.Location = new System.Drawing.Point(311, 617);
            this.gbKrd.Name = "gbKrd";
            this.gbKrd.Size = new System.Drawing.Size(303, 115);
            this.gbKrd.TabIndex = 43;
            this.gbKrd.TabStop = false;
            this.gbKrd.Text = "Logo KRD";
            // 
            // btnLoadKrdLogo
            // 
            this.btnLoadKrdLogo.Location = new System.Drawing.Point(212, 86);
            this.btnLoadKrdLogo.Name = "btnLoadKrdLogo";
            this.btnLoadKrdLogo.Size = new System.Drawing.Size(75, 23);
            this.btnLoadKrdLogo.TabIndex = 45;
            this.btnLoadKrdLogo.Text = "Wczytaj";
            this.btnLoadKrdLogo.UseVisualStyleBackColor = true;
            this.btnLoadKrdLogo.Click += new System.EventHandler(this.btnLoadKrdLogo_Click);
            // 
            // pbxLogoKrd
            // 
            this.pbxLogoKrd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxLogoKrd.BackgroundImage")));
            this.pbxLogoKrd.Location = new System.Drawing.Point(6, 19);
            this.pbxLogoKrd.MaximumSize = new System.Drawing.Size(200, 90);
            this.pbxLogoKrd.MinimumSize = new System.Drawing.Size(200, 90);
            this.pbxLogoKrd.Name = "pbxLogoKrd";
            this.pbxLogoKrd.Size = new System.Drawing.Size(200, 90);
            this.pbxLogoKrd.TabIndex = 44;
            this.pbxLogoKrd.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.btLoadUrlLogo);
            this.groupBox2.Controls.Add(this.pbxLogoWydrukow);
            this.groupBox2.Location = new System.Drawing.Point(15, 645);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(251, 87);
            this.groupBox2.TabIndex = 42;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Logo wydruków";
            // 
            // btLoadUrlLogo
            // 
            this.btLoadUrlLogo.Location = new System.Drawing.Point(170, 58);
            this.btLoadUrlLogo.Name = "btLoadUrlLogo";
            this.btLoadUrlLogo.Size = new System.Drawing.Size(75, 23);
            this.btLoadUrlLogo.TabIndex = 2;
            this.btLoadUrlLogo.Text = "Wczytaj";
            this.btLoadUrlLogo.UseVisualStyleBackColor = true;
            this.btLoadUrlLogo.Click += new System.EventHandler(this.btLoadUrlLogo_Click);
            // 
            // pbxLogoWydrukow
            // 
            this.pbxLogoWydrukow.BackColor = System.Drawing.SystemColors.Control;
            this.pbxLogoWydrukow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbxLogoWydrukow.BackgroundImage")));
            this.pbxLogoWydrukow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbxLogoWydrukow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxLogoWydrukow.Location = new System.Drawing.Point(6, 19);
            this.pbxLogoWydrukow.Name = "pbxLogoWydrukow";
            this.pbxLogoWydrukow.Size = new System.Drawing.Size(152, 62);
            this.pbxLogoWydrukow.TabIndex = 1;
            this.pbxLogoWydrukow.TabStop = false;
            // 
            // cbAutoDrukKpKw
            // 
            this.cbAutoDrukKpKw.AutoSize = true;
            this.cbAutoDrukKpKw.Location = new System.Drawing.Point(311, 226);
            this.cbAutoDrukKpKw.Name = "cbAutoDrukKpKw";
            this.cbAutoDrukKpKw.Size = new System.Drawing.Size(279, 17);
            this.cbAutoDrukKpKw.TabIndex = 41;
            this.cbAutoDrukKpKw.Text = "Automatyczne drukowanie KP/KW do FA/PG/FK/CS";
            this.cbAutoDrukKpKw.UseVisualStyleBackColor = true;
            // 
            // kopiaFKZCheckbox
            // 
            this.kopiaFKZCheckbox.AutoSize = true;
            this.kopiaFKZCheckbox.Location = new System.Drawing.Point(311, 203);
            this.kopiaFKZCheckbox.Name = "kopiaFKZCheckbox";
            this.kopiaFKZCheckbox.Size = new System.Drawing.Size(203, 17);
            this.kopiaFKZCheckbox.TabIndex = 40;
            this.kopiaFKZCheckbox.Text = "Drukuj kopię FKZ razem z oryginałem";
            this.kopiaFKZCheckbox.UseVisualStyleBackColor = true;
            // 
            // cbDrukujKopieCS
            // 
            this.cbDrukujKopieCS.AutoSize = true;
            this.cbDrukujKopieCS.Location = new System.Drawing.Point(15, 155);
            this.cbDrukujKopieCS.Name = "cbDrukujKopieCS";
            this.cbDrukujKopieCS.Size = new System.Drawing.Size(197, 17);
            this.cbDrukujKopieCS.TabIndex = 39;
            this.cbDrukujKopieCS.Text = "Drukuj kopię CS razem z oryginałem";
            this.cbDrukujKopieCS.UseVisualStyleBackColor = true;
            // 
            // cbWydrukDodKopiaWzNaTrase
            // 
            this.cbWydrukDodKopiaWzNaTrase.AutoSize = true;
            this.cbWydrukDodKopiaWzNaTrase.Location = new System.Drawing.Point(15, 180);
            this.cbWydrukDodKopiaWzNaTrase.Name = "cbWydrukDodKopiaWzNaTrase";
            this.cbWydrukDodKopiaWzNaTrase.Size = new System.Drawing.Size(204, 17);
            this.cbWydrukDodKopiaWzNaTrase.TabIndex = 38;
            this.cbWydrukDodKopiaWzNaTrase.Text = "Drukuj dodatkową kopię WZ na trasę";
            this.cbWydrukDodKopiaWzNaTrase.UseVisualStyleBackColor = true;
            // 
            // cbWydrukFaStaryVat
            // 
            this.cbWydrukFaStaryVat.AutoSize = true;
            this.cbWydrukFaStaryVat.Location = new System.Drawing.Point(311, 180);
            this.cbWydrukFaStaryVat.Name = "cbWydrukFaStaryVat";
            this.cbWydrukFaStaryVat.Size = new System.Drawing.Size(282, 17);
            this.cbWydrukFaStaryVat.TabIndex = 37;
            this.cbWydrukFaStaryVat.Text = " Drukuj Fa bez podziału na daty dostawy (rozlicz. Vat).";
            this.cbWydrukFaStaryVat.UseVisualStyleBackColor = true;
            this.cbWydrukFaStaryVat.Visible = false;
            // 
            // cbDrukarkiSystem
            // 
            this.cbDrukarkiSystem.FormattingEnabled = true;
            this.cbDrukarkiSystem.Location = new System.Drawing.Point(152, 294);
            this.cbDrukarkiSystem.Name = "cbDrukarkiSystem";
            this.cbDrukarkiSystem.Size = new System.Drawing.Size(462, 21);
            this.cbDrukarkiSystem.TabIndex = 36;
            // 
            // lbDrukarkaZebra
            // 
            this.lbDrukarkaZebra.AutoSize = true;
            this.lbDrukarkaZebra.Location = new System.Drawing.Point(33, 297);
            this.lbDrukarkaZebra.Name = "lbDrukarkaZebra";
            this.lbDrukarkaZebra.Size = new System.Drawing.Size(82, 13);
            this.lbDrukarkaZebra.TabIndex = 35;
            this.lbDrukarkaZebra.Text = "Drukarka Zebra";
            // 
            // cbPytajRodzajLZ
            // 
            this.cbPytajRodzajLZ.AutoSize = true;
            this.cbPytajRodzajLZ.Location = new System.Drawing.Point(311, 132);
            this.cbPytajRodzajLZ.Name = "cbPytajRodzajLZ";
            this.cbPytajRodzajLZ.Size = new System.Drawing.Size(197, 17);
            this.cbPytajRodzajLZ.TabIndex = 31;
            this.cbPytajRodzajLZ.Text = "Pytaj o rodzaj wydruku LZ dla detalu";
            this.cbPytajRodzajLZ.UseVisualStyleBackColor = true;
            // 
            // cbDrukujKopieKorekty
            // 
            this.cbDrukujKopieKorekty.AutoSize = true;
            this.cbDrukujKopieKorekty.Location = new System.Drawing.Point(15, 132);
            this.cbDrukujKopieKorekty.Name = "cbDrukujKopieKorekty";
            this.cbDrukujKopieKorekty.Size = new System.Drawing.Size(196, 17);
            this.cbDrukujKopieKorekty.TabIndex = 30;
            this.cbDrukujKopieKorekty.Text = "Drukuj kopię FK razem z oryginałem";
            this.cbDrukujKopieKorekty.UseVisualStyleBackColor = true;
            // 
            // cbDrukujZD
            // 
            this.cbDrukujZD.AutoSize = true;
            this.cbDrukujZD.Location = new System.Drawing.Point(311, 109);
            this.cbDrukujZD.Name = "cbDrukujZD";
            this.cbDrukujZD.Size = new System.Drawing.Size(130, 17);
            this.cbDrukujZD.TabIndex = 29;
            this.cbDrukujZD.Text = "Drukuj dokumenty ZD";
            this.cbDrukujZD.UseVisualStyleBackColor = true;
            // 
            // cbIglowa
            // 
            this.cbIglowa.AutoSize = true;
            this.cbIglowa.Location = new System.Drawing.Point(15, 226);
            this.cbIglowa.Name = "cbIglowa";
            this.cbIglowa.Size = new System.Drawing.Size(251, 17);
            this.cbIglowa.TabIndex = 28;
            this.cbIglowa.Text = "Drukarka igłowa (oryginał/kopia równocześnie)";
            this.cbIglowa.UseVisualStyleBackColor = true;
            // 
            // cbDrukBezKontekstu
            // 
            this.cbDrukBezKontekstu.AutoSize = true;
            this.cbDrukBezKontekstu.Location = new System.Drawing.Point(15, 203);
            this.cbDrukBezKontekstu.Name = "cbDrukBezKontekstu";
            this.cbDrukBezKontekstu.Size = new System.Drawing.Size(167, 17);
            this.cbDrukBezKontekstu.TabIndex = 27;
            this.cbDrukBezKontekstu.Text = "Drukowanie bez kontekstu filii";
            this.cbDrukBezKontekstu.UseVisualStyleBackColor = true;
            // 
            // cbDrukujRw
            // 
            this.cbDrukujRw.AutoSize = true;
            this.cbDrukujRw.Location = new System.Drawing.Point(311, 86);
            this.cbDrukujRw.Name = "cbDrukujRw";
            this.cbDrukujRw.Size = new System.Drawing.Size(131, 17);
            this.cbDrukujRw.TabIndex = 26;
            this.cbDrukujRw.Text = "Drukuj dokumenty Rw";
            this.cbDrukujRw.UseVisualStyleBackColor = true;
            // 
            // cbDrukujRwR
            // 
            this.cbDrukujRwR.AutoSize = true;
            this.cbDrukujRwR.Location = new System.Drawing.Point(311, 63);
            this.cbDrukujRwR.Name = "cbDrukujRwR";
            this.cbDrukujRwR.Size = new System.Drawing.Size(139, 17);
            this.cbDrukujRwR.TabIndex = 25;
            this.cbDrukujRwR.Text = "Drukuj dokumenty RwR";
            this.cbDrukujRwR.UseVisualStyleBackColor = true;
            // 
            // cbDrukujWzR
            // 
            this.cbDrukujWzR.AutoSize = true;
            this.cbDrukujWzR.Location = new System.Drawing.Point(311, 40);
            this.cbDrukujWzR.Name = "cbDrukujWzR";
            this.cbDrukujWzR.Size = new System.Drawing.Size(139, 17);
            this.cbDrukujWzR.TabIndex = 24;
            this.cbDrukujWzR.Text = "Drukuj dokumenty WzR";
            this.cbDrukujWzR.UseVisualStyleBackColor = true;
            // 
            // cbDrukujPzR
            // 
            this.cbDrukujPzR.AutoSize = true;
            this.cbDrukujPzR.Location = new System.Drawing.Point(311, 18);
            this.cbDrukujPzR.Name = "cbDrukujPzR";
            this.cbDrukujPzR.Size = new System.Drawing.Size(135, 17);
            this.cbDrukujPzR.TabIndex = 23;
            this.cbDrukujPzR.Text = "Drukuj dokumenty PzR";
            this.cbDrukujPzR.UseVisualStyleBackColor = true;
            // 
            // cbDrukujPZ
            // 
            this.cbDrukujPZ.AutoSize = true;
            this.cbDrukujPZ.Location = new System.Drawing.Point(15, 40);
            this.cbDrukujPZ.Name = "cbDrukujPZ";
            this.cbDrukujPZ.Size = new System.Drawing.Size(129, 17);
            this.cbDrukujPZ.TabIndex = 22;
            this.cbDrukujPZ.Text = "Drukuj dokumenty PZ";
            this.cbDrukujPZ.UseVisualStyleBackColor = true;
            // 
            // cbDrukujKopieWz
            // 
            this.cbDrukujKopieWz.AutoSize = true;
            this.cbDrukujKopieWz.Location = new System.Drawing.Point(15, 86);
            this.cbDrukujKopieWz.Name = "cbDrukujKopieWz";
            this.cbDrukujKopieWz.Size = new System.Drawing.Size(199, 17);
            this.cbDrukujKopieWz.TabIndex = 21;
            this.cbDrukujKopieWz.Text = "Drukuj kopię Wz razem z oryginałem";
            this.cbDrukujKopieWz.UseVisualStyleBackColor = true;
            // 
            // cbDrukujWzBezCen
            // 
            this.cbDrukujWzBezCen.AutoSize = true;
            this.cbDrukujWzBezCen.Location = new System.Drawing.Point(15, 109);
            this.cbDrukujWzBezCen.Name = "cbDrukujWzBezCen";
            this.cbDrukujWzBezCen.Size = new System.Drawing.Size(158, 17);
            this.cbDrukujWzBezCen.TabIndex = 20;
            this.cbDrukujWzBezCen.Text = "Drukuj oryginał Wz bez cen";
            this.cbDrukujWzBezCen.UseVisualStyleBackColor = true;
            // 
            // cbDrukujKopieFaktury
            // 
            this.cbDrukujKopieFaktury.AutoSize = true;
            this.cbDrukujKopieFaktury.Location = new System.Drawing.Point(15, 18);
            this.cbDrukujKopieFaktury.Name = "cbDrukujKopieFaktury";
            this.cbDrukujKopieFaktury.Size = new System.Drawing.Size(215, 17);
            this.cbDrukujKopieFaktury.TabIndex = 19;
            this.cbDrukujKopieFaktury.Text = "Drukuj kopię faktury razem z oryginałem";
            this.cbDrukujKopieFaktury.UseVisualStyleBackColor = true;
            // 
            // cbDrukujWZ
            // 
            this.cbDrukujWZ.AutoSize = true;
            this.cbDrukujWZ.Location = new System.Drawing.Point(15, 63);
            this.cbDrukujWZ.Name = "cbDrukujWZ";
            this.cbDrukujWZ.Size = new System.Drawing.Size(133, 17);
            this.cbDrukujWZ.TabIndex = 18;
            this.cbDrukujWZ.Text = "Drukuj dokumenty WZ";
            this.cbDrukujWZ.UseVisualStyleBackColor = true;
            // 
            // pageAdministracja
            // 
            this.pageAdministracja.Controls.Add(this.gbAltSuppliers);
            this.pageAdministracja.Controls.Add(this.gbxTDShop);
            this.pageAdministracja.Controls.Add(this.gbxSmtpMailDane);
            this.pageAdministracja.Controls.Add(this.groupBox1);
            this.pageAdministracja.Controls.Add(this.groupBox3);
            this.pageAdministracja.Controls.Add(this.groupBox4);
            this.pageAdministracja.Location = new System.Drawing.Point(4, 22);
            this.pageAdministracja.Name = "pageAdministracja";
            this.pageAdministracja.Padding = new System.Windows.Forms.Padding(3);
            this.pageAdministracja.Size = new System.Drawing.Size(620, 832);
            this.pageAdministracja.TabIndex = 1;
            this.pageAdministracja.Text = "Administracja";
            this.pageAdministracja.UseVisualStyleBackColor = true;
            // 
            // gbAltSuppliers
            // 
            this.gbAltSuppliers.Controls.Add(this.tbAltSupplierId);
            this.gbAltSuppliers.Location = new System.Drawing.Point(164, 6);
            this.gbAltSuppliers.Name = "gbAltSuppliers";
            this.gbAltSuppliers.Size = new System.Drawing.Size(154, 70);
            this.gbAltSuppliers.TabIndex = 9;
            this.gbAltSuppliers.TabStop = false;
            this.gbAltSuppliers.Text = "Identyfikator magazynu dostawców alternatywnych";
            // 
            // tbAltSupplierId
            // 
            this.tbAltSupplierId.Location = new System.Drawing.Point(6, 38);
            this.tbAltSupplierId.Name = "tbAltSupplierId";
            this.tbAltSupplierId.Size = new System.Drawing.Size(142, 20);
            this.tbAltSupplierId.TabIndex = 10;
            // 
            // gbxTDShop
            // 
            this.gbxTDShop.Controls.Add(this.edTDShopPassword);
            this.gbxTDShop.Controls.Add(this.label14);
            this.gbxTDShop.Controls.Add(this.label17);
            this.gbxTDShop.Controls.Add(this.edTDShopAdress);
            this.gbxTDShop.Controls.Add(this.label34);
            this.gbxTDShop.Controls.Add(this.edTDShopLogin);
            this.gbxTDShop.Enabled = false;
            this.gbxTDShop.Location = new System.Drawing.Point(6, 444);
            this.gbxTDShop.Name = "gbxTDShop";
            this.gbxTDShop.Size = new System.Drawing.Size(557, 106);
            this.gbxTDShop.TabIndex = 8;
            this.gbxTDShop.TabStop = false;
            this.gbxTDShop.Text = "TDShop -FTP";
            this.gbxTDShop.Visible = false;
            // 
            // edTDShopPassword
            // 
            this.edTDShopPassword.Location = new System.Drawing.Point(109, 74);
            this.edTDShopPassword.MaxLength = 200;
            this.edTDShopPassword.Name = "edTDShopPassword";
            this.edTDShopPassword.Size = new System.Drawing.Size(442, 20);
            this.edTDShopPassword.TabIndex = 17;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 77);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 16;
            this.label14.Text = "Password";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 13);
            this.label17.TabIndex = 14;
            this.label17.Text = "Adres FTP";
            // 
            // edTDShopAdress
            // 
            this.edTDShopAdress.Location = new System.Drawing.Point(109, 22);
            this.edTDShopAdress.MaxLength = 200;
            this.edTDShopAdress.Name = "edTDShopAdress";
            this.edTDShopAdress.Size = new System.Drawing.Size(442, 20);
            this.edTDShopAdress.TabIndex = 13;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(15, 51);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(33, 13);
            this.label34.TabIndex = 1;
            this.label34.Text = "Login";
            // 
            // edTDShopLogin
            // 
            this.edTDShopLogin.Location = new System.Drawing.Point(109, 48);
            this.edTDShopLogin.MaxLength = 200;
            this.edTDShopLogin.Name = "edTDShopLogin";
            this.edTDShopLogin.Size = new System.Drawing.Size(442, 20);
            this.edTDShopLogin.TabIndex = 0;
            // 
            // gbxSmtpMailDane
            // 
            this.gbxSmtpMailDane.Controls.Add(this.chbSSL);
            this.gbxSmtpMailDane.Controls.Add(this.cbPortSmtp);
            this.gbxSmtpMailDane.Controls.Add(this.lSmtpPort);
            this.gbxSmtpMailDane.Controls.Add(this.label28);
            this.gbxSmtpMailDane.Controls.Add(this.edAdresSwPdf);
            this.gbxSmtpMailDane.Controls.Add(this.label27);
            this.gbxSmtpMailDane.Controls.Add(this.edSmtpAdresTestowy);
            this.gbxSmtpMailDane.Controls.Add(this.btMailTest);
            this.gbxSmtpMailDane.Controls.Add(this.label26);
            this.gbxSmtpMailDane.Controls.Add(this.edMailOdNazwa);
            this.gbxSmtpMailDane.Controls.Add(this.lbMailOd);
            this.gbxSmtpMailDane.Controls.Add(this.edMailOdAdres);
            this.gbxSmtpMailDane.Controls.Add(this.label25);
            this.gbxSmtpMailDane.Controls.Add(this.edSmtpHaslo);
            this.gbxSmtpMailDane.Controls.Add(this.label24);
            this.gbxSmtpMailDane.Controls.Add(this.edSmtpUzytkownik);
            this.gbxSmtpMailDane.Controls.Add(this.label23);
            this.gbxSmtpMailDane.Controls.Add(this.edSmtpSerwer);
            this.gbxSmtpMailDane.Location = new System.Drawing.Point(6, 188);
            this.gbxSmtpMailDane.Name = "gbxSmtpMailDane";
            this.gbxSmtpMailDane.Size = new System.Drawing.Size(557, 250);
            this.gbxSmtpMailDane.TabIndex = 7;
            this.gbxSmtpMailDane.TabStop = false;
            this.gbxSmtpMailDane.Text = "Wysyłanie maili - konfiguracja";
            // 
            // chbSSL
            // 
            this.chbSSL.AutoSize = true;
            this.chbSSL.Location = new System.Drawing.Point(17, 99);
            this.chbSSL.Name = "chbSSL";
            this.chbSSL.Size = new System.Drawing.Size(46, 17);
            this.chbSSL.TabIndex = 8;
            this.chbSSL.Text = "SSL";
            this.chbSSL.UseVisualStyleBackColor = true;
            // 
            // cbPortSmtp
            // 
            this.cbPortSmtp.FormattingEnabled = true;
            this.cbPortSmtp.Items.AddRange(new object[] {
            "25",
            "587",
            "465",
            "2525"});
            this.cbPortSmtp.Location = new System.Drawing.Point(109, 75);
            this.cbPortSmtp.Name = "cbPortSmtp";
            this.cbPortSmtp.Size = new System.Drawing.Size(442, 21);
            this.cbPortSmtp.TabIndex = 17;
            this.cbPortSmtp.DropDown += new System.EventHandler(this.cbPortSmtp_DropDown);
            this.cbPortSmtp.DropDownClosed += new System.EventHandler(this.cbPortSmtp_TextChanged);
            this.cbPortSmtp.TextChanged += new System.EventHandler(this.cbPortSmtp_TextChanged);
            // 
            // lSmtpPort
            // 
            this.lSmtpPort.AutoSize = true;
            this.lSmtpPort.Location = new System.Drawing.Point(14, 77);
            this.lSmtpPort.Name = "lSmtpPort";
            this.lSmtpPort.Size = new System.Drawing.Size(59, 13);
            this.lSmtpPort.TabIndex = 16;
            this.lSmtpPort.Text = "Port SMTP";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(15, 25);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(79, 13);
            this.label28.TabIndex = 14;
            this.label28.Text = "Adres SW PDF";
            // 
            // edAdresSwPdf
            // 
            this.edAdresSwPdf.Location = new System.Drawing.Point(109, 22);
            this.edAdresSwPdf.MaxLength = 200;
            this.edAdresSwPdf.Name = "edAdresSwPdf";
            this.edAdresSwPdf.Size = new System.Drawing.Size(442, 20);
            this.edAdresSwPdf.TabIndex = 13;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(14, 224);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(73, 13);
            this.label27.TabIndex = 12;
            this.label27.Text = "Adres testowy";
            // 
            // edSmtpAdresTestowy
            // 
            this.edSmtpAdresTestowy.Location = new System.Drawing.Point(109, 221);
            this.edSmtpAdresTestowy.MaxLength = 200;
            this.edSmtpAdresTestowy.Name = "edSmtpAdresTestowy";
            this.edSmtpAdresTestowy.Size = new System.Drawing.Size(338, 20);
            this.edSmtpAdresTestowy.TabIndex = 11;
            // 
            // btMailTest
            // 
            this.btMailTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btMailTest.Location = new System.Drawing.Point(453, 219);
            this.btMailTest.Name = "btMailTest";
            this.btMailTest.Size = new System.Drawing.Size(98, 23);
            this.btMailTest.TabIndex = 10;
            this.btMailTest.Text = "Testuj";
            this.btMailTest.UseVisualStyleBackColor = true;
            this.btMailTest.Click += new System.EventHandler(this.btMailTest_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(14, 198);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(87, 13);
            this.label26.TabIndex = 9;
            this.label26.Text = "Mail od ( nazwa )";
            // 
            // edMailOdNazwa
            // 
            this.edMailOdNazwa.Location = new System.Drawing.Point(109, 195);
            this.edMailOdNazwa.MaxLength = 200;
            this.edMailOdNazwa.Name = "edMailOdNazwa";
            this.edMailOdNazwa.Size = new System.Drawing.Size(442, 20);
            this.edMailOdNazwa.TabIndex = 8;
            // 
            // lbMailOd
            // 
            this.lbMailOd.AutoSize = true;
            this.lbMailOd.Location = new System.Drawing.Point(14, 172);
            this.lbMailOd.Name = "lbMailOd";
            this.lbMailOd.Size = new System.Drawing.Size(82, 13);
            this.lbMailOd.TabIndex = 7;
            this.lbMailOd.Text = "Mail od ( adres )";
            // 
            // edMailOdAdres
            // 
            this.edMailOdAdres.Location = new System.Drawing.Point(109, 169);
            this.edMailOdAdres.MaxLength = 200;
            this.edMailOdAdres.Name = "edMailOdAdres";
            this.edMailOdAdres.Size = new System.Drawing.Size(442, 20);
            this.edMailOdAdres.TabIndex = 6;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(14, 146);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(36, 13);
            this.label25.TabIndex = 5;
            this.label25.Text = "Hasło";
            // 
            // edSmtpHaslo
            // 
            this.edSmtpHaslo.Location = new System.Drawing.Point(109, 143);
            this.edSmtpHaslo.MaxLength = 200;
            this.edSmtpHaslo.Name = "edSmtpHaslo";
            this.edSmtpHaslo.PasswordChar = '*';
            this.edSmtpHaslo.Size = new System.Drawing.Size(442, 20);
            this.edSmtpHaslo.TabIndex = 4;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 121);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 13);
            this.label24.TabIndex = 3;
            this.label24.Text = "Użytkownik ";
            // 
            // edSmtpUzytkownik
            // 
            this.edSmtpUzytkownik.Location = new System.Drawing.Point(109, 118);
            this.edSmtpUzytkownik.MaxLength = 200;
            this.edSmtpUzytkownik.Name = "edSmtpUzytkownik";
            this.edSmtpUzytkownik.Size = new System.Drawing.Size(442, 20);
            this.edSmtpUzytkownik.TabIndex = 2;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(15, 51);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 13);
            this.label23.TabIndex = 1;
            this.label23.Text = "Serwer Smtp";
            // 
            // edSmtpSerwer
            // 
            this.edSmtpSerwer.Location = new System.Drawing.Point(109, 48);
            this.edSmtpSerwer.MaxLength = 200;
            this.edSmtpSerwer.Name = "edSmtpSerwer";
            this.edSmtpSerwer.Size = new System.Drawing.Size(442, 20);
            this.edSmtpSerwer.TabIndex = 0;
            // 
            // pageECommerceSettings
            // 
            this.pageECommerceSettings.Controls.Add(this.cmbDiscountProfileName);
            this.pageECommerceSettings.Controls.Add(this.gbMigration);
            this.pageECommerceSettings.Controls.Add(this.DiscountProfileName);
            this.pageECommerceSettings.Controls.Add(this.gbECommerceAuth);
            this.pageECommerceSettings.Location = new System.Drawing.Point(4, 22);
            this.pageECommerceSettings.Name = "pageECommerceSettings";
            this.pageECommerceSettings.Padding = new System.Windows.Forms.Padding(3);
            this.pageECommerceSettings.Size = new System.Drawing.Size(620, 832);
            this.pageECommerceSettings.TabIndex = 3;
            this.pageECommerceSettings.Text = "ECommerce";
            this.pageECommerceSettings.UseVisualStyleBackColor = true;
            // 
            // cmbDiscountProfileName
            // 
            this.cmbDiscountProfileName.FormattingEnabled = true;
            this.cmbDiscountProfileName.Location = new System.Drawing.Point(154, 90);
            this.cmbDiscountProfileName.Name = "cmbDiscountProfileName";
            this.cmbDiscountProfileName.Size = new System.Drawing.Size(454, 21);
            this.cmbDiscountProfileName.TabIndex = 5;
            // 
            // gbMigration
            // 
            this.gbMigration.Controls.Add(this.btnRollbackMigration);
            this.gbMigration.Controls.Add(this.dgvMigrationErrorLogs);
            this.gbMigration.Controls.Add(this.btnDisableMigration);
            this.gbMigration.Controls.Add(this.btnSaveMigrationLog);
            this.gbMigration.Controls.Add(this.btnExecuteMigration);
            this.gbMigration.Location = new System.Drawing.Point(6, 116);
            this.gbMigration.Name = "gbMigration";
            this.gbMigration.Size = new System.Drawing.Size(608, 625);
            this.gbMigration.TabIndex = 7;
            this.gbMigration.TabStop = false;
            this.gbMigration.Text = "Migracja";
            // 
            // btnRollbackMigration
            // 
            this.btnRollbackMigration.Location = new System.Drawing.Point(205, 19);
            this.btnRollbackMigration.Name = "btnRollbackMigration";
            this.btnRollbackMigration.Size = new System.Drawing.Size(102, 23);
            this.btnRollbackMigration.TabIndex = 4;
            this.btnRollbackMigration.Text = "Wycofaj Migracje ";
            this.btnRollbackMigration.UseVisualStyleBackColor = true;
            this.btnRollbackMigration.Click += new System.EventHandler(this.btnRollbackMigration_Click);
            // 
            // dgvMigrationErrorLogs
            // 
            this.dgvMigrationErrorLogs.AllowUserToAddRows = false;
            this.dgvMigrationErrorLogs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMigrationErrorLogs.Location = new System.Drawing.Point(9, 49);
            this.dgvMigrationErrorLogs.Name = "dgvMigrationErrorLogs";
            this.dgvMigrationErrorLogs.Size = new System.Drawing.Size(593, 541);
            this.dgvMigrationErrorLogs.TabIndex = 3;
            // 
            // btnDisableMigration
            // 
            this.btnDisableMigration.Location = new System.Drawing.Point(490, 596);
            this.btnDisableMigration.Name = "btnDisableMigration";
            this.btnDisableMigration.Size = new System.Drawing.Size(112, 23);
            this.btnDisableMigration.TabIndex = 2;
            this.btnDisableMigration.Text = "Ukryk Widok Migracji";
            this.btnDisableMigration.UseVisualStyleBackColor = true;
            this.btnDisableMigration.Click += new System.EventHandler(this.btnDisableMigration_Click);
            // 
            // btnSaveMigrationLog
            // 
            this.btnSaveMigrationLog.Location = new System.Drawing.Point(124, 19);
            this.btnSaveMigrationLog.Name = "btnSaveMigrationLog";
            this.btnSaveMigrationLog.Size = new System.Drawing.Size(75, 23);
            this.btnSaveMigrationLog.TabIndex = 1;
            this.btnSaveMigrationLog.Text = "Zapisz Log Migracji";
            this.btnSaveMigrationLog.UseVisualStyleBackColor = true;
            this.btnSaveMigrationLog.Click += new System.EventHandler(this.btnSaveMigrationLog_Click);
            // 
            // btnExecuteMigration
            // 
            this.btnExecuteMigration.Location = new System.Drawing.Point(9, 19);
            this.btnExecuteMigration.Name = "btnExecuteMigration";
            this.btnExecuteMigration.Size = new System.Drawing.Size(109, 23);
            this.btnExecuteMigration.TabIndex = 0;
            this.btnExecuteMigration.Text = "Wykonaj Migrację ";
            this.btnExecuteMigration.UseVisualStyleBackColor = true;
            this.btnExecuteMigration.Click += new System.EventHandler(this.btnExecuteMigration_Click);
            // 
            // DiscountProfileName
            // 
            this.DiscountProfileName.AutoSize = true;
            this.DiscountProfileName.Location = new System.Drawing.Point(12, 93);
            this.DiscountProfileName.Name = "DiscountProfileName";
            this.DiscountProfileName.Size = new System.Drawing.Size(136, 13);
            this.DiscountProfileName.TabIndex = 5;
            this.DiscountProfileName.Text = "Nazwa Profilu Rabatowego";
            // 
            // gbECommerceAuth
            // 
            this.gbECommerceAuth.Controls.Add(this.tbECommerceLogin);
            this.gbECommerceAuth.Controls.Add(this.tbECommercePassword);
            this.gbECommerceAuth.Controls.Add(this.lblECommerceLogin);
            this.gbECommerceAuth.Controls.Add(this.lblECommercePassword);
            this.gbECommerceAuth.Location = new System.Drawing.Point(6, 6);
            this.gbECommerceAuth.Name = "gbECommerceAuth";
            this.gbECommerceAuth.Size = new System.Drawing.Size(608, 75);
            this.gbECommerceAuth.TabIndex = 4;
            this.gbECommerceAuth.TabStop = false;
            this.gbECommerceAuth.Text = "Autoryzacja";
            // 
            // tbECommerceLogin
            // 
            this.tbECommerceLogin.Location = new System.Drawing.Point(111, 16);
            this.tbECommerceLogin.Name = "tbECommerceLogin";
            this.tbECommerceLogin.Size = new System.Drawing.Size(491, 20);
            this.tbECommerceLogin.TabIndex = 1;
            // 
            // tbECommercePassword
            // 
            this.tbECommercePassword.Location = new System.Drawing.Point(111, 45);
            this.tbECommercePassword.Name = "tbECommercePassword";
            this.tbECommercePassword.Size = new System.Drawing.Size(491, 20);
            this.tbECommercePassword.TabIndex = 3;
            // 
            // lblECommerceLogin
            // 
            this.lblECommerceLogin.AutoSize = true;
            this.lblECommerceLogin.Location = new System.Drawing.Point(6, 19);
            this.lblECommerceLogin.Name = "lblECommerceLogin";
            this.lblECommerceLogin.Size = new System.Drawing.Size(99, 13);
            this.lblECommerceLogin.TabIndex = 0;
            this.lblECommerceLogin.Text = "ECommerce Login :";
            // 
            // lblECommercePassword
            // 
            this.lblECommercePassword.AutoSize = true;
            this.lblECommercePassword.Location = new System.Drawing.Point(6, 48);
            this.lblECommercePassword.Name = "lblECommercePassword";
            this.lblECommercePassword.Size = new System.Drawing.Size(102, 13);
            this.lblECommercePassword.TabIndex = 2;
            this.lblECommercePassword.Text = "ECommerce Hasło :";
            // 
            // pageEnovaExport
            // 
            this.pageEnovaExport.Controls.Add(this.gbEnovaAPI);
            this.pageEnovaExport.Controls.Add(this.gbEnovaGetFiks);
            this.pageEnovaExport.Controls.Add(this.gbEnovaAuthData);
            this.pageEnovaExport.Controls.Add(this.gbEnovaRabbit);
            this.pageEnovaExport.Location = new System.Drawing.Point(4, 22);
            this.pageEnovaExport.Name = "pageEnovaExport";
            this.pageEnovaExport.Size = new System.Drawing.Size(620, 807);
            this.pageEnovaExport.TabIndex = 4;
            this.pageEnovaExport.Text = "eNova Eksport";
            this.pageEnovaExport.UseVisualStyleBackColor = true;
            // 
            // gbEnovaAPI
            // 
            this.gbEnovaAPI.Controls.Add(this.rtbEnovaAPIAddress);
            this.gbEnovaAPI.Controls.Add(this.rtbEnovaAPIToken);
            this.gbEnovaAPI.Controls.Add(this.lbEnovaAPIAddress);
            this.gbEnovaAPI.Controls.Add(this.lbEnovaAPIToken);
            this.gbEnovaAPI.Location = new System.Drawing.Point(45, 318);
            this.gbEnovaAPI.Name = "gbEnovaAPI";
            this.gbEnovaAPI.Size = new System.Drawing.Size(526, 82);
            this.gbEnovaAPI.TabIndex = 16;
            this.gbEnovaAPI.TabStop = false;
            this.gbEnovaAPI.Text = "Enova API";
            // 
            // rtbEnovaAPIAddress
            // 
            this.rtbEnovaAPIAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbEnovaAPIAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbEnovaAPIAddress.Location = new System.Drawing.Point(197, 19);
            this.rtbEnovaAPIAddress.Multiline = false;
            this.rtbEnovaAPIAddress.Name = "rtbEnovaAPIAddress";
            this.rtbEnovaAPIAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rtbEnovaAPIAddress.Size = new System.Drawing.Size(291, 22);
            this.rtbEnovaAPIAddress.TabIndex = 21;
            this.rtbEnovaAPIAddress.Text = "";
            // 
            // rtbEnovaAPIToken
            // 
            this.rtbEnovaAPIToken.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbEnovaAPIToken.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbEnovaAPIToken.Location = new System.Drawing.Point(197, 47);
            this.rtbEnovaAPIToken.Multiline = false;
            this.rtbEnovaAPIToken.Name = "rtbEnovaAPIToken";
            this.rtbEnovaAPIToken.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rtbEnovaAPIToken.Size = new System.Drawing.Size(291, 22);
            this.rtbEnovaAPIToken.TabIndex = 20;
            this.rtbEnovaAPIToken.Text = "";
            // 
            // lbEnovaAPIAddress
            // 
            this.lbEnovaAPIAddress.AutoSize = true;
            this.lbEnovaAPIAddress.Location = new System.Drawing.Point(15, 22);
            this.lbEnovaAPIAddress.Name = "lbEnovaAPIAddress";
            this.lbEnovaAPIAddress.Size = new System.Drawing.Size(34, 13);
            this.lbEnovaAPIAddress.TabIndex = 18;
            this.lbEnovaAPIAddress.Text = "Adres";
            // 
            // lbEnovaAPIToken
            // 
            this.lbEnovaAPIToken.AutoSize = true;
            this.lbEnovaAPIToken.Location = new System.Drawing.Point(15, 50);
            this.lbEnovaAPIToken.Name = "lbEnovaAPIToken";
            this.lbEnovaAPIToken.Size = new System.Drawing.Size(38, 13);
            this.lbEnovaAPIToken.TabIndex = 19;
            this.lbEnovaAPIToken.Text = "Token";
            // 
            // gbEnovaGetFiks
            // 
            this.gbEnovaGetFiks.Controls.Add(this.lbEnovaGetFiksAddress);
            this.gbEnovaGetFiks.Controls.Add(this.rtbEnovaGetFiksAddress);
            this.gbEnovaGetFiks.Location = new System.Drawing.Point(45, 15);
            this.gbEnovaGetFiks.Name = "gbEnovaGetFiks";
            this.gbEnovaGetFiks.Size = new System.Drawing.Size(526, 60);
            this.gbEnovaGetFiks.TabIndex = 15;
            this.gbEnovaGetFiks.TabStop = false;
            this.gbEnovaGetFiks.Text = "Pobieranie numeru fiks";
            // 
            // lbEnovaGetFiksAddress
            // 
            this.lbEnovaGetFiksAddress.AutoSize = true;
            this.lbEnovaGetFiksAddress.Location = new System.Drawing.Point(15, 27);
            this.lbEnovaGetFiksAddress.Name = "lbEnovaGetFiksAddress";
            this.lbEnovaGetFiksAddress.Size = new System.Drawing.Size(34, 13);
            this.lbEnovaGetFiksAddress.TabIndex = 0;
            this.lbEnovaGetFiksAddress.Text = "Adres";
            // 
            // rtbEnovaGetFiksAddress
            // 
            this.rtbEnovaGetFiksAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbEnovaGetFiksAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbEnovaGetFiksAddress.Location = new System.Drawing.Point(197, 24);
            this.rtbEnovaGetFiksAddress.Multiline = false;
            this.rtbEnovaGetFiksAddress.Name = "rtbEnovaGetFiksAddress";
            this.rtbEnovaGetFiksAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rtbEnovaGetFiksAddress.Size = new System.Drawing.Size(291, 22);
            this.rtbEnovaGetFiksAddress.TabIndex = 3;
            this.rtbEnovaGetFiksAddress.Text = "";
            // 
            // gbEnovaAuthData
            // 
            this.gbEnovaAuthData.Controls.Add(this.lbRabbitPassword);
            this.gbEnovaAuthData.Controls.Add(this.rtbRabbitUsername);
            this.gbEnovaAuthData.Controls.Add(this.lbRabbitUsername);
            this.gbEnovaAuthData.Controls.Add(this.rtbRabbitPassword);
            this.gbEnovaAuthData.Location = new System.Drawing.Point(53, 209);
            this.gbEnovaAuthData.Name = "gbEnovaAuthData";
            this.gbEnovaAuthData.Size = new System.Drawing.Size(504, 82);
            this.gbEnovaAuthData.TabIndex = 12;
            this.gbEnovaAuthData.TabStop = false;
            this.gbEnovaAuthData.Text = "Dane autoryzacyjne";
            // 
            // lbRabbitPassword
            // 
            this.lbRabbitPassword.AutoSize = true;
            this.lbRabbitPassword.Location = new System.Drawing.Point(7, 50);
            this.lbRabbitPassword.Name = "lbRabbitPassword";
            this.lbRabbitPassword.Size = new System.Drawing.Size(36, 13);
            this.lbRabbitPassword.TabIndex = 4;
            this.lbRabbitPassword.Text = "Hasło";
            // 
            // rtbRabbitUsername
            // 
            this.rtbRabbitUsername.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbRabbitUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbRabbitUsername.Location = new System.Drawing.Point(189, 19);
            this.rtbRabbitUsername.Multiline = false;
            this.rtbRabbitUsername.Name = "rtbRabbitUsername";
            this.rtbRabbitUsername.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rtbRabbitUsername.Size = new System.Drawing.Size(291, 22);
            this.rtbRabbitUsername.TabIndex = 9;
            this.rtbRabbitUsername.Text = "";
            // 
            // lbRabbitUsername
            // 
            this.lbRabbitUsername.AutoSize = true;
            this.lbRabbitUsername.Location = new System.Drawing.Point(7, 22);
            this.lbRabbitUsername.Name = "lbRabbitUsername";
            this.lbRabbitUsername.Size = new System.Drawing.Size(33, 13);
            this.lbRabbitUsername.TabIndex = 3;
            this.lbRabbitUsername.Text = "Login";
            // 
            // rtbRabbitPassword
            // 
            this.rtbRabbitPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbRabbitPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbRabbitPassword.Location = new System.Drawing.Point(189, 47);
            this.rtbRabbitPassword.Multiline = false;
            this.rtbRabbitPassword.Name = "rtbRabbitPassword";
            this.rtbRabbitPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rtbRabbitPassword.Size = new System.Drawing.Size(291, 22);
            this.rtbRabbitPassword.TabIndex = 8;
            this.rtbRabbitPassword.Text = "";
            // 
            // gbEnovaRabbit
            // 
            this.gbEnovaRabbit.Controls.Add(this.numRabbitPort);
            this.gbEnovaRabbit.Controls.Add(this.rtbRabbitVHost);
            this.gbEnovaRabbit.Controls.Add(this.rtbRabbitAddress);
            this.gbEnovaRabbit.Controls.Add(this.lbRabbitVHost);
            this.gbEnovaRabbit.Controls.Add(this.lbRabbitPort);
            this.gbEnovaRabbit.Controls.Add(this.lbRabbitAddress);
            this.gbEnovaRabbit.Location = new System.Drawing.Point(45, 93);
            this.gbEnovaRabbit.Name = "gbEnovaRabbit";
            this.gbEnovaRabbit.Size = new System.Drawing.Size(526, 210);
            this.gbEnovaRabbit.TabIndex = 11;
            this.gbEnovaRabbit.TabStop = false;
            this.gbEnovaRabbit.Text = "Ustawienia Rabbita";
            // 
            // numRabbitPort
            // 
            this.numRabbitPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numRabbitPort.Location = new System.Drawing.Point(417, 59);
            this.numRabbitPort.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numRabbitPort.Name = "numRabbitPort";
            this.numRabbitPort.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numRabbitPort.Size = new System.Drawing.Size(71, 20);
            this.numRabbitPort.TabIndex = 10;
            // 
            // rtbRabbitVHost
            // 
            this.rtbRabbitVHost.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbRabbitVHost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbRabbitVHost.Location = new System.Drawing.Point(197, 86);
            this.rtbRabbitVHost.Multiline = false;
            this.rtbRabbitVHost.Name = "rtbRabbitVHost";
            this.rtbRabbitVHost.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rtbRabbitVHost.Size = new System.Drawing.Size(291, 22);
            this.rtbRabbitVHost.TabIndex = 7;
            this.rtbRabbitVHost.Text = "";
            // 
            // rtbRabbitAddress
            // 
            this.rtbRabbitAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbRabbitAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rtbRabbitAddress.Location = new System.Drawing.Point(197, 30);
            this.rtbRabbitAddress.Multiline = false;
            this.rtbRabbitAddress.Name = "rtbRabbitAddress";
            this.rtbRabbitAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rtbRabbitAddress.Size = new System.Drawing.Size(291, 22);
            this.rtbRabbitAddress.TabIndex = 5;
            this.rtbRabbitAddress.Text = "";
            // 
            // lbRabbitVHost
            // 
            this.lbRabbitVHost.AutoSize = true;
            this.lbRabbitVHost.Location = new System.Drawing.Point(15, 89);
            this.lbRabbitVHost.Name = "lbRabbitVHost";
            this.lbRabbitVHost.Size = new System.Drawing.Size(36, 13);
            this.lbRabbitVHost.TabIndex = 2;
            this.lbRabbitVHost.Text = "VHost";
            // 
            // lbRabbitPort
            // 
            this.lbRabbitPort.AutoSize = true;
            this.lbRabbitPort.Location = new System.Drawing.Point(15, 61);
            this.lbRabbitPort.Name = "lbRabbitPort";
            this.lbRabbitPort.Size = new System.Drawing.Size(26, 13);
            this.lbRabbitPort.TabIndex = 1;
            this.lbRabbitPort.Text = "Port";
            // 
            // lbRabbitAddress
            // 
            this.lbRabbitAddress.AutoSize = true;
            this.lbRabbitAddress.Location = new System.Drawing.Point(15, 33);
            this.lbRabbitAddress.Name = "lbRabbitAddress";
            this.lbRabbitAddress.Size = new System.Drawing.Size(34, 13);
            this.lbRabbitAddress.TabIndex = 0;
            this.lbRabbitAddress.Text = "Adres";
            // 
            // cbNazwaGen
            // 
            this.cbNazwaGen.AutoSize = true;
            this.cbNazwaGen.Location = new System.Drawing.Point(15, 626);
            this.cbNazwaGen.Name = "cbNazwaGen";
            this.cbNazwaGen.Size = new System.Drawing.Size(151, 17);
            this.cbNazwaGen.TabIndex = 117;
            this.cbNazwaGen.Text = "Zamień nazwę na generyk";
            this.cbNazwaGen.UseVisualStyleBackColor = true;
            // 
            // FmUstawienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 921);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btZapisz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmUstawienia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ustawienia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmUstawienia_FormClosing);
            this.Load += new System.EventHandler(this.FmUstawienia_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmUstawienia_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numKwotaBlokadySplaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLicznikNowosciIleGodzin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCorrectionDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRodoMonths)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRodoYears)).EndInit();
            this.gbxUjemnyRabat.ResumeLayout(false);
            this.gbxUjemnyRabat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edNowoscIleDni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edReklPrzyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDniWZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edLokalizacjaKomputera)).EndInit();
            this.gbxLogo.ResumeLayout(false);
            this.gbxLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edKwota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMarzaDom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMarzaMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edZaokrDetal)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.gbKrd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoKrd)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoWydrukow)).EndInit();
            this.pageAdministracja.ResumeLayout(false);
            this.gbAltSuppliers.ResumeLayout(false);
            this.gbAltSuppliers.PerformLayout();
            this.gbxTDShop.ResumeLayout(false);
            this.gbxTDShop.PerformLayout();
            this.gbxSmtpMailDane.ResumeLayout(false);
            this.gbxSmtpMailDane.PerformLayout();
            this.pageECommerceSettings.ResumeLayout(false);
            this.pageECommerceSettings.PerformLayout();
            this.gbMigration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMigrationErrorLogs)).EndInit();
            this.gbECommerceAuth.ResumeLayout(false);
            this.gbECommerceAuth.PerformLayout();
            this.pageEnovaExport.ResumeLayout(false);
            this.gbEnovaAPI.ResumeLayout(false);
            this.gbEnovaAPI.PerformLayout();
            this.gbEnovaGetFiks.ResumeLayout(false);
            this.gbEnovaGetFiks.PerformLayout();
            this.gbEnovaAuthData.ResumeLayout(false);
            this.gbEnovaAuthData.PerformLayout();
            this.gbEnovaRabbit.ResumeLayout(false);
            this.gbEnovaRabbit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRabbitPort)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
