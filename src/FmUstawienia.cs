/*
 * Declares the state of a Windows Forms form. It holds a few working values: three Image fields,
 * an integer id, a static counter shared by every instance, a string, a flag, a list of
 * AddressMigrationLog entries and an ErrorProvider. The rest are the controls of its layout: a
 * TabControl with several tab pages, group boxes, check boxes, radio buttons, numeric fields, text
 * boxes, date pickers, picture boxes and a data grid. Only declarations appear here, so no call
 * order or data flow between methods is set by these lines.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.MotoDB.Kontrahent.MigrationHelpers;

namespace SelroTro.ProfiBiznes
{
  public partial class FmUstawienia : Form
  {
    private CLKomunikaty Teksty;
    /// <summary>
    /// An Image holds GDI+ resources until it is disposed, so each of these three references keeps
    /// its picture alive for as long as the field points to it.
    /// </summary>
    private System.Drawing.Image tmpLogo;
    private System.Drawing.Image tmpLogoWydrukow;
    private System.Drawing.Image tmpLogoKrd;
    /// <summary>
    /// This is a value type and no initializer is given, so it reads as 0 until something assigns
    /// it.
    /// </summary>
    private int KontrId;
    /// <summary>
    /// Because this is static, there is one count for the whole process rather than one per form
    /// instance. It keeps its value after a form instance is closed and starts at zero.
    /// </summary>
    private static int ukonczoneZadania = 0;
    /// <summary>
    /// This reference field has no initializer, so it is null, not an empty string, until assigned.
    /// </summary>
    private string logoWydrukowURL;
    /// <summary>
    /// This starts as false because bool fields default to false.
    /// </summary>
    private bool AddressMigrationExecuted;
    /// <summary>
    /// The declaration creates no list, so the field is null until a list is assigned and must be
    /// assigned before anything is added.
    /// </summary>
    private List<AddressMigrationLog> MigrationLogs;
    /// <summary>
    /// One provider for the graphics folder field, so a later check clears the earlier error icon.
    /// </summary>
    private ErrorProvider errorProvider = new ErrorProvider();
    /// <summary>
    /// An IContainer lets components registered with it be disposed together when the container
    /// itself is disposed.
    /// </summary>
    private IContainer components;
    private GroupBox groupBox1;
    /// <summary>
    /// With AutoCheck on, which is the RadioButton default, checking one radio button unchecks its
    /// siblings in the same parent container. The selection is therefore read from whichever button
    /// is checked.
    /// </summary>
    private RadioButton rBtDaneLokalnie;
    private RadioButton rBtDaneWS;
    private Button btZapisz;
    private GroupBox groupBox3;
    private Button btWyborKatalogu;
    private TextBox edSciezka;
    private CheckBox chbUwzglednijSciezke;
    private GroupBox groupBox4;
    private RadioButton rbTrybLogMBWin;
    private RadioButton rbTrybLogWin;
    private RadioButton rbTrybLogMB;
    private Button btAnuluj;
    private Button btImportEksport;
    private TextBox edImportEksport;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage pageAdministracja;
    private Label label1;
    private TextBox edWydrukID;
    private Label label2;
    private TabPage tabPage3;
    private CheckBox cbDrukujRw;
    private CheckBox cbDrukujRwR;
    private CheckBox cbDrukujWzR;
    private CheckBox cbDrukujPzR;
    private CheckBox cbDrukujPZ;
    private CheckBox cbDrukujKopieWz;
    private CheckBox cbDrukujWzBezCen;
    private CheckBox cbDrukujKopieFaktury;
    private CheckBox cbDrukujWZ;
    private CheckBox cbPrzelaczFilia;
    private CheckBox cbPokazZadluzenie;
    private CheckBox cbPokazUwagi;
    private CheckBox cbDrukBezKontekstu;
    private Label label4;
    /// <summary>
    /// A NumericUpDown exposes Value as decimal, and assigning a Value below Minimum or above
    /// Maximum throws ArgumentOutOfRangeException. Code filling these fields from stored numbers
    /// has to keep them within the configured range.
    /// </summary>
    private NumericUpDown edZaokrDetal;
    private NumericUpDown edMarzaMin;
    private Label label5;
    private Label label6;
    private Label label7;
    private NumericUpDown edMarzaDom;
    private Label label8;
    private CheckBox cbIglowa;
    private CheckBox cbArtykulyWKoszyku;
    private CheckBox cbDrukujZD;
    private CheckBox cbDrukujKopieKorekty;
    private NumericUpDown edDni;
    private Label label9;
    private NumericUpDown edKwota;
    private Label label16;
    private Label label18;
    private CheckBox cbPytajRodzajLZ;
    private Label lblKatalogGrafika;
    private Button btnKatalogGrafika;
    private TextBox edKatalogGrafika;
    private TextBox edKasaId;
    private Label label19;
    private ComboBox cbDrukarkiSystem;
    private Label lbDrukarkaZebra;
    private CheckBox cbListyPrzewozowe;
    private CheckBox cbKorektaGotowka;
    private GroupBox gbxLogo;
    private Button btnWczytajLogo;
    private PictureBox pbxLogo;
    private CheckBox cbxPokazujLogo;
    private CheckBox cbSprawdzajPesel;
    /// <summary>
    /// Assigning a DateTimePicker a Value outside its MinDate and MaxDate throws
    /// ArgumentOutOfRangeException. Stored dates loaded into it must lie within those bounds.
    /// </summary>
    private DateTimePicker edListyPrzewozoweDataOd;
    private CheckBox chbMiesiacVAT;
    private CheckBox cbKontrKasaPG;
    private CheckBox cbWydrukFaStaryVat;
    private CheckBox cbEdycjaDostElektr;
    private CheckBox cbRemanent;
    private CheckBox chbKasaPolcard;
    private NumericUpDown edLokalizacjaKomputera;
    private CheckBox cbDokSpOdblokGot;
    private Label lbDniWz;
    private NumericUpDown edDniWZ;
    private Label lbMaxPrzetermWz;
    private CheckBox cbSkanInfoPzD;
    private Label label20;
    private NumericUpDown edReklPrzyp;
    private Label label21;
    private CheckBox cbWydrukDodKopiaWzNaTrase;
    private CheckBox cbKalkulatorReszty;
    private CheckBox cbWystDokKosz;
    private CheckBox cbAutoEliksir;
    private CheckBox cbZmianaObliczenWalNaPz;
    private DateTimePicker edZmianaObliczenWalNaPzDataOd;
    private Label label22;
    private NumericUpDown edNowoscIleDni;
    private Label lbNowoscIleDni;
    private GroupBox gbxSmtpMailDane;
    private Label label26;
    private TextBox edMailOdNazwa;
    private Label lbMailOd;
    private TextBox edMailOdAdres;
    private Label label25;
    private TextBox edSmtpHaslo;
    private Label label24;
    private TextBox edSmtpUzytkownik;
    private Label label23;
    private TextBox edSmtpSerwer;
    private Button btMailTest;
    private Label label27;
    private TextBox edSmtpAdresTestowy;
    private Label label28;
    private TextBox edAdresSwPdf;
    private CheckBox cbDetalDostawa;
    private CheckBox cbTaxFreeBezLimitu;
    private CheckBox cbDrukujKopieCS;
    private Button btWyborKontr;
    private Label lbKontrTech;
    private TextBox edKontrTech;
    private CheckBox priorytetSprzedazyCheckBox;
    private CheckBox pomniejszSaldoOKorektyCheckBox;
    private GroupBox gbxUjemnyRabat;
    private Label label3;
    private RadioButton rbRabatWgMarzy;
    private RadioButton rbRabatWgNarzutu;
    private CheckBox kopiaFKZCheckbox;
    private CheckBox cbAutoDrukKpKw;
    private CheckBox cbPowiadomieniaORZInternetowych;
    private Label label12;
    private Label label11;
    private NumericUpDown nudRodoYears;
    private Label label13;
    private NumericUpDown nudRodoMonths;
    private Label lSmtpPort;
    private ComboBox cbPortSmtp;
    private CheckBox chbMMDeliveryChecking;
    private CheckBox chbSSL;
    private CheckBox minLogCB;
    private DateTimePicker dpMinLogic;
    private CheckBox cbPowiadomienieOPobraniuPlatnosci;
    private Label label10;
    private NumericUpDown numCorrectionDays;
    private CheckBox cbCorrectionAvailable;
    private CheckBox cbKsztaltowanieCeny;
    private CheckBox chbTrasyMCO;
    private Label label15;
    private NumericUpDown edLicznikNowosciIleGodzin;
    private Label lbLicznikNowosciIleGodzin;
    private CheckBox chbDokumentyMCO;
    private GroupBox groupBox2;
    private PictureBox pbxLogoWydrukow;
    private TabPage pageECommerceSettings;
    private GroupBox gbECommerceAuth;
    private TextBox tbECommerceLogin;
    private TextBox tbECommercePassword;
    private Label lblECommerceLogin;
    private Label lblECommercePassword;
    private Label DiscountProfileName;
    private GroupBox gbMigration;
    private Button btnDisableMigration;
    private Button btnSaveMigrationLog;
    private Button btnExecuteMigration;
    /// <summary>
    /// A DataGridView can show rows from a DataSource or from rows added directly, and it offers a
    /// new-row entry at the bottom while AllowUserToAddRows is on.
    /// </summary>
    private DataGridView dgvMigrationErrorLogs;
    private Button btnRollbackMigration;
    private ComboBox cmbDiscountProfileName;
    private GroupBox gbKrd;
    private PictureBox pbxLogoKrd;
    private Button btnLoadKrdLogo;
    private Label lblExternalServicesAddress;
    private TextBox tbxExternalServicesAdress;
    private CheckBox cbOnlineSupplierAutoOrder;
    private CheckBox cbDrukujKodyGTU;
    private GroupBox gbxTDShop;
    private Label label14;
    private Label label17;
    private TextBox edTDShopAdress;
    private Label label34;
    private TextBox edTDShopLogin;
    private TextBox edTDShopPassword;
    private CheckBox chbFiksGenerowanyAutomatycznie;
    private CheckBox cbPytajRodzajProforma;
    private Label lblURLLogoWydrukow;
    private TextBox tbxURLLogoWydrukow;
    private CheckBox cbTurnoverPR;
    private Button btLoadUrlLogo;
    private CheckBox cbBlokadaPgNip;
    private CheckBox cbSprawdzajZrodla;
    private NumericUpDown numKwotaBlokadySplaty;
    private CheckBox cbBlokadaSplata;
    private CheckBox cbEnovaExport;
    private RichTextBox rtbEnovaGetFiksAddress;
    private Label lbEnovaGetFiksAddress;
    private TabPage pageEnovaExport;
    private GroupBox gbEnovaRabbit;
    private RichTextBox rtbRabbitPassword;
    private RichTextBox rtbRabbitVHost;
    private RichTextBox rtbRabbitAddress;
    private Label lbRabbitPassword;
    private Label lbRabbitUsername;
    private Label lbRabbitVHost;
    private Label lbRabbitPort;
    private Label lbRabbitAddress;
    private RichTextBox rtbRabbitUsername;
    /// <summary>
    /// The Value of this NumericUpDown is decimal, so it has to be converted to int wherever an
    /// integer number is needed. Out-of-range assignments throw, as with the other numeric fields.
    /// </summary>
    private NumericUpDown numRabbitPort;
    private GroupBox gbEnovaAuthData;
    private GroupBox gbEnovaGetFiks;
    private GroupBox gbEnovaAPI;
    private RichTextBox rtbEnovaAPIAddress;
    private RichTextBox rtbEnovaAPIToken;
    private Label lbEnovaAPIAddress;
    private Label lbEnovaAPIToken;
    private GroupBox gbAltSuppliers;
    private TextBox tbAltSupplierId;
    private CheckBox cbIndeksDoKsef;
    private CheckBox cbNazwaGen;
  }
}
