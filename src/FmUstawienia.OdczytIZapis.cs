/*
 * Loads local and global settings into the settings form when it is built, and on save checks the
 * input and writes it back to global state, the exe configuration file, the eCommerce settings
 * service and logo storage. The constructor reads mostly from CLOgolne, plus a global config
 * value, the system printer list from WMI and the eCommerce service, and shows or enables groups
 * according to user rights and PB identification. The save handler first handles a change of data
 * source, which writes only that key and closes the form. Otherwise it runs its checks, disables
 * the button, writes everything and closes with DialogResult.OK. Key writes, global value writes
 * and the RODO view refresh run as tasks the handler does not wait for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;
using System.Drawing.Imaging;
using System.Management;
using PBR.ECommerce.Service;
using System.Configuration;
using ProfiBiznesRynkowy.PrintTemplates.Models;
using ProfiBiznesRynkowy.PrintTemplates.Logic.Helpers;
using SelroTro.Ogolne.Dto.Prints;

namespace SelroTro.ProfiBiznes
{
    /// <summary>
    /// Opis podsumowujący dla FmUstawienia.
    /// </summary>
    public partial class FmUstawienia : System.Windows.Forms.Form
    {
        #region Konstruktor itp.
        /// <summary>
        /// Each control is filled straight from the current CLOgolne values, so the form shows what
        /// is in effect now; nothing is written back until btZapisz_Click runs.
        /// </summary>
        public FmUstawienia()
        {
            //
            // Wymagane dla obsługi projektanta formularzy systemu Windows
            //
            InitializeComponent();

            //Inicjalizacja obiektu Teksty
            Teksty = new CLKomunikaty();
            cbDokSpOdblokGot.Visible = false;
            cbDrukujWZ.Text = "Drukuj dokumenty LZ";
            cbDrukujKopieWz.Text = "Drukuj kopie LZ razem z oryginałem";
            cbDrukujWzBezCen.Text = "Drukuj oryginał LZ bez cen";

            cbListyPrzewozowe.Visible = true;
            cbWydrukFaStaryVat.Visible = true;
            edListyPrzewozoweDataOd.Visible = true;
            cbKorektaGotowka.Visible = true;
            chbKasaPolcard.Visible = false;
            cbDokSpOdblokGot.Visible = true;
            // The group is enabled only when the logged-in user is an admin; for other users its
            // controls show the values but cannot be changed.
            groupBox1.Enabled = ObiektyDanych.CLUzytkownik.Uzytkownik.Admin;
            //Pobranie ustawień lokalnych
            if (CLOgolne.KierunekDane == ZwrotnicaRodzaj.zwInne)
                this.rBtDaneLokalnie.Checked = true;

            if (CLOgolne.KierunekDane == ZwrotnicaRodzaj.zwSelroTro)
                this.rBtDaneWS.Checked = true;

            // The three login modes are tested one by one in the same way; any other mode leaves
            // all three buttons unchecked.
            if (CLOgolne.TrybLogowania == TrybLogowania.MotoBase)
                this.rbTrybLogMB.Checked = true;
            if (CLOgolne.TrybLogowania == TrybLogowania.Windows)
                this.rbTrybLogWin.Checked = true;
            if (CLOgolne.TrybLogowania == TrybLogowania.MBWindows)
                this.rbTrybLogMBWin.Checked = true;

            this.cbDrukujKopieFaktury.Checked = CLOgolne.DrukujKopieFaktury;
            this.cbDrukujKopieKorekty.Checked = CLOgolne.DrukujKopieFK;
            this.cbDrukujKopieCS.Checked = CLOgolne.DrukujKopieCS;
            this.cbDrukujKopieWz.Checked = CLOgolne.DrukujKopieWz;

            this.cbSprawdzajPesel.Checked = CLOgolne.SprawdzajPesel;
            this.chbUwzglednijSciezke.Checked = CLOgolne.UwzglednijDomyslnaSciezke;
            this.edSciezka.Text = CLOgolne.SciezkaRaportow;
            this.edImportEksport.Text = CLOgolne.SciezkaImportEksport;
            //ID Komputera 
            if (CLOgolne.NazwaKomputera.IndexOf('|') != -1)
                this.edWydrukID.Text = CLOgolne.NazwaKomputera.Replace("|", "");
            else
                this.edWydrukID.Text = CLOgolne.NazwaKomputera;

            cbDrukujWZ.Checked = CLOgolne.DrukujFizycznieWZ;
            cbDrukujPZ.Checked = CLOgolne.DrukujFizyczniePZ;
            cbDrukujWzBezCen.Checked = CLOgolne.DrukujOryginalWZBezCen;
            // Zwrot towaru
            cbDrukujPzR.Checked = CLOgolne.DrukujFizyczniePzR;
            cbDrukujWzR.Checked = CLOgolne.DrukujFizycznieWzR;
            cbDrukujRwR.Checked = CLOgolne.DrukujFizycznieRwR;
            //Przesyłanie RW
            cbDrukujRw.Checked = CLOgolne.DrukujFizycznieRW;
            cbDrukujZD.Checked = CLOgolne.DrukujFizycznieZD;
            //Drukowanie bezkontekstowe
            cbDrukBezKontekstu.Checked = CLOgolne.DrukBezKontekstuFilii;
            //Pytaj o typ LZ przy detalu
            cbPytajRodzajLZ.Checked = CLOgolne.PytajRodzajLZDetal;
            cbPytajRodzajProforma.Checked = CLOgolne.PytajRodzajProformaDetal;

            cbIglowa.Checked = CLOgolne.DrukarkaIglowa;

            kopiaFKZCheckbox.Checked = CLOgolne.DrukujKopieFKZ;

            cbAutoDrukKpKw.Checked = CLOgolne.AutoDrukKpKwl;

            cbPrzelaczFilia.Checked = CLOgolne.UstawFilieKontrahenta;
            cbPokazUwagi.Checked = CLOgolne.PokazUwagiKontrahenta;
            cbPokazZadluzenie.Checked = CLOgolne.PokazZadluzenieKontrahenta;

            cbArtykulyWKoszyku.Checked = CLOgolne.ArtykulyWKoszyku;

            this.edKasaId.Text = CLOgolne.KasaPCID;
            this.edMarzaMin.Value = CLOgolne.MarzaMinimalna;
            this.edMarzaDom.Value = CLOgolne.MarzaDomyslna;
            this.edZaokrDetal.Value = CLOgolne.ZaokraglanieDetal;
            this.edDni.Value = CLOgolne.BlokadaDniDomyslna;
            this.edKwota.Value = CLOgolne.BlokadaKwotaDomyslna;
            this.cbListyPrzewozowe.Checked = CLOgolne.ListyPrzewozowe;
            this.cbWydrukFaStaryVat.Checked = CLOgolne.WydrukFaBezPodzialuNaDatyDostawyVat;
            this.edListyPrzewozoweDataOd.Value = CLOgolne.ListyPrzewozoweDataOd;
            this.cbKorektaGotowka.Checked = CLOgolne.KorektaGotowka;
            this.chbMiesiacVAT.Checked = CLOgolne.MiesiacVat;
            this.cbKontrKasaPG.Checked = CLOgolne.KontrKasaPG;
            this.cbEdycjaDostElektr.Checked = CLOgolne.EdycjaDostawyElektronicznej;
            this.chbKasaPolcard.Checked = CLOgolne.KasaPolcard;
            cbRemanent.Checked = CLOgolne.Remanent;
            this.edLokalizacjaKomputera.Value = CLOgolne.LokalizacjaKomputera;
            this.edDniWZ.Value = CLOgolne.MaxPrzeterminowaneWzDefault;
            cbSkanInfoPzD.Checked = CLOgolne.PokazSkanInfoPzD;
            cbDokSpOdblokGot.Checked = CLOgolne.DokSpGotowka;
            edReklPrzyp.Value = CLOgolne.ReklRynkPrzypomnienie;
            this.cbWydrukDodKopiaWzNaTrase.Checked = CLOgolne.DrukujDodatkowaKopieWZTrasa;
            this.cbDrukujKodyGTU.Checked = CLOgolne.DrukujKodGTU;
            this.priorytetSprzedazyCheckBox.Checked = CLOgolne.PriorytetSprzedazy;
            this.pomniejszSaldoOKorektyCheckBox.Checked = CLOgolne.PomniejszSaldoOKorekty;
            // The inactivity period is split into a years box and a months box, which are filled
            // from its Years and Months parts.
            nudRodoYears.Value = CLOgolne.InactivityPeriod.Years;
            nudRodoMonths.Value = CLOgolne.InactivityPeriod.Months;
            cbBlokadaPgNip.Checked = CLOgolne.BlokadaPgNip;
            cbSprawdzajZrodla.Checked = CLOgolne.SprawdzajZrodla;
            cbBlokadaSplata.Checked = CLOgolne.BlokadaSplatyKartaGotowka;
            numKwotaBlokadySplaty.Value = CLOgolne.BlokadaSplatyKwota;
            cbIndeksDoKsef.Checked = CLOgolne.IndeksDoKsef;
            cbNazwaGen.Checked = CLOgolne.NazwaGeneryk;
            cbKalkulatorReszty.Checked = CLOgolne.KalkulatorReszty;
            cbWystDokKosz.Checked = CLOgolne.ZapamietajWystawianieDokumentowZKoszyka;
            cbAutoEliksir.Checked = CLOgolne.AutomatyczneGenerowanieEliksir;

            // DateTime.MaxValue marks the currency change on PZ as not set. The checkbox shows
            // whether a date exists and also enables the picker, which is given a value only when
            // a real date is stored.
            cbZmianaObliczenWalNaPz.Checked = CLOgolne.ZmianaObliczenWalutowychNaPzDataOd != DateTime.MaxValue;
            edZmianaObliczenWalNaPzDataOd.Enabled = cbZmianaObliczenWalNaPz.Checked;
            if (CLOgolne.ZmianaObliczenWalutowychNaPzDataOd != DateTime.MaxValue)
                edZmianaObliczenWalNaPzDataOd.Value = CLOgolne.ZmianaObliczenWalutowychNaPzDataOd;

            edNowoscIleDni.Value = CLOgolne.NowoscIleDni;
            edLicznikNowosciIleGodzin.Value = CLOgolne.LicznikNowosciIleGodzin;
            edSmtpSerwer.Text = CLOgolne.SmtpSerwer;
            this.cbPortSmtp.Text = CLOgolne.SmtpPort.ToString();
            this.edSmtpUzytkownik.Text = CLOgolne.SmtpUzytkownik;

            this.edSmtpHaslo.Text = CLOgolne.SmtpHaslo;
            this.edMailOdAdres.Text = CLOgolne.SmtpMailOdAdres;
            this.edMailOdNazwa.Text = CLOgolne.SmtpMailOdNazwa;
            this.edAdresSwPdf.Text = CLOgolne.AdresSwPdf;
            this.chbSSL.Checked = CLOgolne.SSL;
            // The print logo URL is a global config value, not a CLOgolne property; the textbox
            // keeps its designer text when that value is null or empty.
            this.logoWydrukowURL = CLConfig.OdczytajWartoscGlobal("logo_wydrukow_url");
            if (!String.IsNullOrEmpty(logoWydrukowURL))
                this.tbxURLLogoWydrukow.Text = logoWydrukowURL;

            cbDetalDostawa.Checked = CLOgolne.PrzeliczDetalDostawa;
            cbTaxFreeBezLimitu.Checked = CLOgolne.TaxfreeBezLimitu;
            cbPowiadomieniaORZInternetowych.Checked = CLOgolne.PowiadomieniaORZInternetowych;
            cbPowiadomienieOPobraniuPlatnosci.Checked = CLOgolne.PowiadomienieOPobraniuPlatnosci;
            minLogCB.Checked = CLOgolne.IsActiveMinLogic;
            KontrId = CLOgolne.KontrIdTech;
            // A contractor id of 0 or less means none is set, so no contractor is loaded and the
            // field stays as designed; otherwise its short name is shown.
            if (KontrId > 0)
            {
                CLKontrahent kontr = CLKontrahent.ZaladujKontrahenta(KontrId);
                edKontrTech.Text = kontr.Skrot;

            }
            chbMMDeliveryChecking.Checked = CLOgolne.MMDeliveryChecking;
            #region Logo

            OdczytajKatalogGrafika();

            WypelnijListeDrukarekWSystemie();
            // Exactly one of the two discount radio buttons is checked, chosen by the
            // RabatWgNarzutu flag.
            if (CLOgolne.RabatWgNarzutu)
                this.rbRabatWgNarzutu.Checked = true;
            else
                this.rbRabatWgMarzy.Checked = true;

            cbKsztaltowanieCeny.Checked = CLOgolne.KsztaltowanieCenyRabat;

            cbOnlineSupplierAutoOrder.Checked = CLOgolne.OnlineSuppliersAutoOrder;

            cbCorrectionAvailable.Checked = CLOgolne.WystawianieKorekt;
            // The days box is usable only while correction issuing is checked.
            numCorrectionDays.Enabled = cbCorrectionAvailable.Checked;
            numCorrectionDays.Value = CLOgolne.WystawianieKorektDni;

            dpMinLogic.Enabled = CLOgolne.IsActiveMinLogic;

            chbTrasyMCO.Checked = CLOgolne.SynchronizacjaTrasMCO;
            chbDokumentyMCO.Checked = CLOgolne.UdostepnianieDokumentowMCO;

            chbFiksGenerowanyAutomatycznie.Checked = CLOgolne.FiksGenerowanyAutomatycznie;

            cbTurnoverPR.Checked = CLOgolne.TurnoverPR;

            cbEnovaExport.Checked = CLOgolne.EnovaActive;
            rtbEnovaGetFiksAddress.Text = CLOgolne.EnovaGetFiksAddress;
            rtbRabbitAddress.Text = CLOgolne.EnovaRabbitAddress;
            numRabbitPort.Value = CLOgolne.EnovaRabbitPort;
            rtbRabbitVHost.Text = CLOgolne.EnovaRabbitVHost;
            rtbRabbitUsername.Text = CLOgolne.EnovaRabbitUsername;
            rtbRabbitPassword.Text = CLOgolne.EnovaRabbitPassword;
            rtbEnovaAPIAddress.Text = CLOgolne.EnovaAPIAddress;
            rtbEnovaAPIToken.Text = CLOgolne.EnovaAPIToken;

            this.gbxLogo.Visible = true;

            this.cbxPokazujLogo.Text = Teksty.ZwrocTekst(1620); // 1620 - Pokazuj firmowe logo na ekranie startowym
            this.btnWczytajLogo.Text = Teksty.ZwrocTekst(1621); // 1621 - Wczytaj z pliku

            // Wyświetlanie logo eksportowanego do PB dla MA
            if (CLOgolne.PB_Identyfikacja == PB_ID.MA)
            {
                if (CLOgolne.LogoFirmy != null)
                    pbxLogo.BackgroundImage = CLOgolne.LogoFirmy;
            }
            else
            {
                CLOgolne.PokazLogo = true;
                gbxLogo.Enabled = false;
            }
            // Wyświetlanie logo KRD niezależnie od PB_ID
            if (CLOgolne.LogoKrd != null)
                pbxLogoKrd.BackgroundImage = CLOgolne.LogoKrd;
            cbxPokazujLogo.Checked = CLOgolne.PokazLogo;

            #endregion

            #region eCommerce Settings
            // The eCommerce settings are read only when the page is part of the tab control. The
            // login and password are stored as Base64 of UTF-8 text and are turned back into plain
            // text here; SaveECommerceSettings does the reverse.
            if (tabControl1.TabPages.Contains(pageECommerceSettings))
            {
                var settingsService = new ECommerceSettingsService();
                tbECommerceLogin.Text = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(settingsService.Login));
                tbECommercePassword.Text = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(settingsService.Password));

                var discountProfileNames = settingsService.GetDiscountProfileNames();
                if (discountProfileNames != null && discountProfileNames.Count > 0)
                {
                    // Bound through a BindingSource, the dictionary gives KeyValuePair<int,
                    // string> items that show the name and use the numeric key as their value; the
                    // selection is then cleared so that nothing is preselected.
                    cmbDiscountProfileName.DataSource = new System.Windows.Forms.BindingSource(discountProfileNames, null);
                    cmbDiscountProfileName.DisplayMember = "Value";
                    cmbDiscountProfileName.ValueMember = "Key";
                    cmbDiscountProfileName.SelectedItem = null;

                    int selectedIndex;
                    // The stored profile is a key written as text, for example "3". It is selected
                    // only when it parses as an int and exists in the dictionary, by building an
                    // equal KeyValuePair, and a missing key produces a warning. An empty stored
                    // value leaves nothing selected.
                    if (!String.IsNullOrWhiteSpace(settingsService.DiscountProfileName) && Int32.TryParse(settingsService.DiscountProfileName, out selectedIndex))
                    {
                        string selectedValue;
                        if(discountProfileNames.TryGetValue(selectedIndex, out selectedValue))
                            cmbDiscountProfileName.SelectedItem = new KeyValuePair<int, string>(selectedIndex, selectedValue);
                        else
                            System.Windows.Forms.MessageBox.Show("Numer profilu rabatowego - \"" + settingsService.DiscountProfileName + "\" dla ECommerce - nie istnieje. \n Sprawdź ustawienia w zakładce ECommerce, ustaw odpowiedni profil i zapisz ustawienia.", "Brak profilu rabatowego.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }

                this.gbMigration.Visible = settingsService.ShowMigrator;
            }
            #endregion

            // The literal text "NULL" is treated the same as an empty address.
            if (string.IsNullOrEmpty(CLOgolne.ExternalServicesAddress) || CLOgolne.ExternalServicesAddress == "NULL") 
            {
                tbxExternalServicesAdress.Text = "";
            }
            else
            {
                tbxExternalServicesAdress.Text = CLOgolne.ExternalServicesAddress;
            }
            // The TD shop group and its address, login and password fields are shown and filled
            // only when CheckSelroTroAdmin returns true.
            if (CheckSelroTroAdmin())
            {
                gbxTDShop.Visible = true;
                gbxTDShop.Enabled = true;
                edTDShopAdress.Text = CLOgolne.TDShopFtpServer;
                edTDShopLogin.Text = CLOgolne.TDShopUser;
                edTDShopPassword.Text = CLOgolne.TDShopPassword;
            }
            tbAltSupplierId.Text = CLOgolne.AlternativeSuppliersCatalogWarehouse;

        }

        /// <summary>
        /// True only when the current user's FormStorage equals 1.
        /// </summary>
        private bool CheckSelroTroAdmin()
        {
            return ObiektyDanych.CLUzytkownik.Uzytkownik.FormStorage == 1;
        }

        /// <summary>
        /// Adds each printer name to the combo, keeping only the part before the first comma, so
        /// "A,B" becomes "A". The stored Zebra printer name is then set as the combo text even when
        /// it is not among the listed printers.
        /// </summary>
        private void WypelnijListeDrukarekWSystemie()
        {
            // GetPrinterProperties returns null when the query fails; the using statement accepts
            // null, and the null check then skips the loop, so the list simply stays empty.
            using (ManagementObjectCollection printerProperties = GetPrinterProperties())
                if (printerProperties != null)
                    foreach (ManagementObject printerProperty in printerProperties)
                    {
                        string printerNameFromSystemProperties = printerProperty.Properties["Name"].Value.ToString().Split(',')[0];

                        cbDrukarkiSystem.Items.Add(printerNameFromSystemProperties);
                    }

            cbDrukarkiSystem.Text = CLOgolne.Drukarka_Zebra;
        }

        /// <summary>
        /// Runs the WMI query for Win32_Printer. A failed Get is caught and returned as null, and
        /// the searcher is disposed before the collection is returned to the caller.
        /// </summary>
        private ManagementObjectCollection GetPrinterProperties()
        {
            string query = "SELECT * FROM Win32_Printer";

            ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
            ManagementObjectCollection printers = null;
            try
            {
                printers = searcher.Get();
            }
            catch (Exception)
            {
                printers = null;
            }
            searcher.Dispose();

            return printers;
        }
        #endregion

        /// <summary>
        /// Anulujemy z ustawieniami
        /// </summary>
        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #region Metody wirtualne
        /// <summary>
        /// Klikamy przycisk zapisz
        /// </summary>
        private void btZapisz_Click(object sender, System.EventArgs e)
        {
            // The button is disabled for the whole save, once the checks below have passed, so a
            // check that fails leaves it enabled for the corrected input.
            ukonczoneZadania = 0;
            #region Zmiana danych ze zdalnego na lokalne i odwrotnie

            // When the selected data source differs from the current one, only the new direction
            // is saved, as its int value under "KierunekDanych", and the form closes. No other
            // edits on the form are saved, for example when switching from zwSelroTro to local
            // data.
            bool zmianaZrodlaDanych = false;

            if (rBtDaneLokalnie.Checked)
            {
                if (CLOgolne.KierunekDane == ZwrotnicaRodzaj.zwSelroTro)
                {
                    CLOgolne.KierunekDane = ZwrotnicaRodzaj.zwInne;
                    zmianaZrodlaDanych = true;
                }
            }
            if (rBtDaneWS.Checked)
            {
                if (CLOgolne.KierunekDane == ZwrotnicaRodzaj.zwInne)
                {
                    CLOgolne.KierunekDane = ZwrotnicaRodzaj.zwSelroTro;
                    zmianaZrodlaDanych = true;
                }
            }

            if (zmianaZrodlaDanych)
            {
                CLConfig.ZapiszKlucz("KierunekDanych", ((int)CLOgolne.KierunekDane).ToString());

                this.Close();
                return;
            }

            #endregion

            // An empty report path turns off the "use default path" option, so the directory check
            // below is skipped instead of failing on an empty string.
            if (edSciezka.Text.Length == 0)
                chbUwzglednijSciezke.Checked = false;

            // Returning here saves nothing, and the button stays enabled.
            if (chbUwzglednijSciezke.Checked)
                if (!Directory.Exists(edSciezka.Text))
                {
                    MessageBox.Show("Wybrana sciezka katalogu raportów jest niepoprawna", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            // The user is offered the chance to create a missing import/export directory; if they
            // answer No, saving still continues with that path.
            if (edImportEksport.Text != "" && !Directory.Exists(edImportEksport.Text))
            {
                if (MessageBox.Show("Wybrana sciezka katalogu importu/eksportu nie istnieje. Czy chcesz ją utworzyć?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    Directory.CreateDirectory(edImportEksport.Text);
            }

            //Sprawdzenie czy dane mailowań załadowane poprawnie
            if (!SprawdzPodaneDaneMailowe())
                return;

            if (!SprawdzIstnienieWpisanejSciezki())
                return;


            if (!CheckAdressTDShopFTP())
                return;
            btZapisz.Enabled = false;
            UstawWartosciZFormularza();

            //Zapis katalogu zdjęć do pliku konfiguracyjnego
            Configuration settingsFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            CLOgolne.SciezkaZdjeciaArtykulu = edKatalogGrafika.Text;
            settingsFile.AppSettings.Settings.Remove("SciezkaZdjeciaArtykulu");
            if (!String.IsNullOrEmpty(edKatalogGrafika.Text))
            {
                settingsFile.AppSettings.Settings.Add("SciezkaZdjeciaArtykulu", edKatalogGrafika.Text);
            }
            settingsFile.Save(ConfigurationSaveMode.Full);

            this.ZapiszUstawieniaSpersonalizowane();

            // The key writes and the global value writes run as separate tasks that the handler
            // does not wait for. They may finish in either order, or after the form has closed.
            Task.Factory.StartNew(() =>
            {
                ZapiszKlucze();
            });

            Task.Factory.StartNew(() =>
            {
                ZapiszWartosciGlobalne();
            });
            // Called with the default argument, so ShowMigrator is never written from this save.
            SaveECommerceSettings();
            // A newly loaded company logo becomes the global logo, is encoded as PNG and is stored
            // through ZWInne.
            if (this.tmpLogo != null)
            {
                ZWInne inne = new ZWInne();
                using (MemoryStream ms = new MemoryStream())
                {
                    CLOgolne.LogoFirmy = this.tmpLogo;
                    CLOgolne.LogoFirmy.Save(ms, ImageFormat.Png);
                    inne.ZapiszLogoFirmy(ms.ToArray());
                }
            }

            // Zmiana widoczności logo - MA_ID
            if (this.cbxPokazujLogo.Checked != CLOgolne.PokazLogo)
            {
                // Turning the logo on with no imported logo stops the save here, after the keys,
                // global values, e-commerce settings and new logo have already been saved; the
                // form stays open and the button is enabled again.
                if (cbxPokazujLogo.Checked && CLOgolne.LogoFirmy == null)
                {
                    Teksty.Uwaga(1622); // 1622 - <b>Nie można wyświetlić niezaimportowanego logo!</b><br>Wczytaj logo firmy w zakładce <i>&quot;Ogólne&quot;</i>
                    btZapisz.Enabled = true;
                    return;
                }
                // The visibility flag is saved as the global value "pokaz_logo", holding "T" or
                // "N".
                CLOgolne.PokazLogo = this.cbxPokazujLogo.Checked;
                CLConfig.ZapiszWartoscGlobal("pokaz_logo", CLOgolne.PokazLogo ? "T" : "N", false);
            }

            // Unlike the company logo and the KRD logo, the new print logo is only encoded as PNG
            // and stored; no CLOgolne property is set from it.
            if (this.tmpLogoWydrukow != null)
            {
                ZWInne inne = new ZWInne();
                using (MemoryStream ms = new MemoryStream())
                {
                    this.tmpLogoWydrukow.Save(ms, ImageFormat.Png);
                    inne.ZapiszLogoWydrukow(ms.ToArray());
                }
            }
            // Zapis logo KRD niezależnie od PB_ID
            if (this.tmpLogoKrd != null)
            {
                ZWInne inne = new ZWInne();
                using (MemoryStream ms = new MemoryStream())
                {
                    CLOgolne.LogoKrd = this.tmpLogoKrd;
                    CLOgolne.LogoKrd.Save(ms, ImageFormat.Png);
                    inne.ZapiszLogoKrd(ms.ToArray());
                }
            }

            // The OK result is set before Close, so a caller using ShowDialog sees that the save
            // succeeded.
            DialogResult = DialogResult.OK;
            this.Close();

            // The RODO views are refreshed on a background task after the form has closed.
            // OdblokujPrzycisk is then called from that task as well as on the next line.
            Task.Factory.StartNew(() =>
            {
                OdswiezWidokiRODO();
            });

            OdblokujPrzycisk();
        }

        /// <summary>
        /// Loads the invoice print template, turns off ShowOnDocument for the two entries whose ids
        /// are the KSeF number fields, and writes the template back. Entries with other ids are
        /// left unchanged.
        /// </summary>
        private void DisableKSeFOnPrintConfig()
        {
            ZWInne inne = new ZWInne();
            PrintTemplateDTO invoicePrintTemplate = inne.GetInvoicePrintTemplate();
            var configs = PrintTemplateHelper.DeserializeConfig(invoicePrintTemplate.Config);
            configs.Where(x => x.Id == "f-numerreferencyjnyksef" || x.Id == "f-numerksef")
                 .ToList()
                 .ForEach(x => { x.ShowOnDocument = false; });
            invoicePrintTemplate.Config = PrintTemplateHelper.SerializeConfig(configs);
            inne.UpdateInvoicePrintTemplate(invoicePrintTemplate);
        }
        #endregion

        #region eCommerce

        /// <summary>
        /// Builds the dictionary passed to the eCommerce settings service. The login and password
        /// are encoded as Base64 of their UTF-8 bytes, so for example "abc" is stored as "YWJj".
        /// </summary>
        private void SaveECommerceSettings(bool hideMigrationView = false)
        {
            var settingsService = new ECommerceSettingsService();
            // With no selection the key stays 0, and a key of 0 is written as an empty string, the
            // same as having no profile selected.
            int selectedIndex = 0;
            if (cmbDiscountProfileName.SelectedItem != null)
            {
                selectedIndex = ((KeyValuePair<int, string>)cmbDiscountProfileName.SelectedItem).Key;
            }
            var settings = new Dictionary<string, object>
                        {
                            { "Login", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(this.tbECommerceLogin.Text)) },
                            { "Password", Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(this.tbECommercePassword.Text)) },
                            { "DiscountProfileName", selectedIndex == 0 ? "" : selectedIndex.ToString() },
                        };
            
            // ShowMigrator is written, as 0, only when the caller asks for the migration view to
            // be hidden.
            if (hideMigrationView)
            {
                settings.Add("ShowMigrator", 0);
            }
            
            settingsService.SaveSettings(settings);
        }
        #endregion

        /// <summary>
        /// Runs on a worker thread when started from the save handler: it refreshes the RODO views
        /// through CLConfig and then calls OdblokujPrzycisk.
        /// </summary>
        private void OdswiezWidokiRODO()
        {
            CLConfig.OdswiezWidokiRODO();
            OdblokujPrzycisk();
        }
    }
}
