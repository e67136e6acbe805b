/*
 * Copies the settings form's controls into the static CLOgolne settings, writes the report path
 * and its on/off flag into the per-user Ustawienia.xml, and handles the form's pickers, input
 * checks and controls that turn each other on or off. Instance state ties the handlers together:
 * KontrId is set by the contractor picker and read when settings are stored, the tmpLogo fields
 * keep loaded images, and MigrationLogs with AddressMigrationExecuted carry the address-migration
 * result from the execute button to the rollback button and to FormClosing. Running the migration
 * sets the flag. Closing the form then offers a rollback and clears the logs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.IO;
using SelroTro;
using SelroTro.Komponenty;
using SelroTro.Ogolne;
using SelroTro.MotoDB;
using SelroTro.MotoDB.Kontrahent.MigrationHelpers;
using SelroTro.Zwrotnica;
using PBR.ECommerce.Migration;


namespace SelroTro.ProfiBiznes
{
    public partial class FmUstawienia : Form
    {
        /// <summary>
        /// Copies each control's current value into CLOgolne and checks nothing on the way. The
        /// port text must parse as an int, or int.Parse throws FormatException.
        /// SprawdzPodaneDaneMailowe checks that same text with TryParse.
        /// </summary>
        void UstawWartosciZFormularza()
        {
            CLOgolne.DrukujFizycznieWZ = cbDrukujWZ.Checked;
            CLOgolne.DrukujFizyczniePZ = cbDrukujPZ.Checked;
            CLOgolne.DrukujKopieFaktury = cbDrukujKopieFaktury.Checked;
            CLOgolne.DrukujKopieFK = cbDrukujKopieKorekty.Checked;
            CLOgolne.DrukujKopieCS = cbDrukujKopieCS.Checked;
            CLOgolne.DrukujKopieWz = cbDrukujKopieWz.Checked;
            CLOgolne.DrukujOryginalWZBezCen = cbDrukujWzBezCen.Checked;
            CLOgolne.DrukujFizycznieRW = cbDrukujRw.Checked;
            CLOgolne.DrukujFizycznieRwR = cbDrukujRwR.Checked;
            CLOgolne.DrukujFizyczniePzR = cbDrukujPzR.Checked;
            CLOgolne.DrukujFizycznieWzR = cbDrukujWzR.Checked;
            CLOgolne.DrukujFizycznieZD = cbDrukujZD.Checked;
            CLOgolne.PytajRodzajLZDetal = cbPytajRodzajLZ.Checked;
            CLOgolne.PytajRodzajProformaDetal = cbPytajRodzajProforma.Checked;
            CLOgolne.UstawFilieKontrahenta = cbPrzelaczFilia.Checked;
            CLOgolne.PokazZadluzenieKontrahenta = cbPokazZadluzenie.Checked;
            CLOgolne.PokazUwagiKontrahenta = cbPokazUwagi.Checked;
            CLOgolne.DrukBezKontekstuFilii = cbDrukBezKontekstu.Checked;
            CLOgolne.MarzaDomyslna = edMarzaDom.Value;
            CLOgolne.MarzaMinimalna = edMarzaMin.Value;
            // Casting a NumericUpDown decimal to int drops any fraction, so 2.9 is stored as 2.
            // The same holds for every (int) cast below.
            CLOgolne.ZaokraglanieDetal = (int)edZaokrDetal.Value;
            CLOgolne.DrukarkaIglowa = cbIglowa.Checked;
            CLOgolne.ArtykulyWKoszyku = cbArtykulyWKoszyku.Checked;
            CLOgolne.BlokadaDniDomyslna = (int)edDni.Value;
            CLOgolne.BlokadaKwotaDomyslna = edKwota.Value;
            CLOgolne.SprawdzajPesel = cbSprawdzajPesel.Checked;
            CLOgolne.MiesiacVat = chbMiesiacVAT.Checked;
            CLOgolne.KontrKasaPG = cbKontrKasaPG.Checked;
            CLOgolne.EdycjaDostawyElektronicznej = cbEdycjaDostElektr.Checked;
            CLOgolne.Remanent = cbRemanent.Checked;
            CLOgolne.PokazSkanInfoPzD = cbSkanInfoPzD.Checked;
            CLOgolne.DrukujKopieFKZ = kopiaFKZCheckbox.Checked;
            CLOgolne.AutoDrukKpKwl = cbAutoDrukKpKw.Checked;
            CLOgolne.Drukarka_Zebra = cbDrukarkiSystem.Text;
            CLOgolne.KasaPolcard = chbKasaPolcard.Checked;
            CLOgolne.LokalizacjaKomputera = (int)edLokalizacjaKomputera.Value;
            CLOgolne.DokSpGotowka = cbDokSpOdblokGot.Checked;
            CLOgolne.MaxPrzeterminowaneWzDefault = (int)edDniWZ.Value;
            CLOgolne.ReklRynkPrzypomnienie = (int)edReklPrzyp.Value;
            CLOgolne.KalkulatorReszty = cbKalkulatorReszty.Checked;
            CLOgolne.ZapamietajWystawianieDokumentowZKoszyka = cbWystDokKosz.Checked;
            CLOgolne.AutomatyczneGenerowanieEliksir = cbAutoEliksir.Checked;
            CLOgolne.InactivityPeriod.Years = (int)nudRodoYears.Value;
            CLOgolne.InactivityPeriod.Months = (int)nudRodoMonths.Value;
            // An unchecked box stores DateTime.MaxValue instead of the picker's date. The stored
            // value itself therefore records that the option is off.
            CLOgolne.ZmianaObliczenWalutowychNaPzDataOd = cbZmianaObliczenWalNaPz.Checked ? edZmianaObliczenWalNaPzDataOd.Value : DateTime.MaxValue;

            CLOgolne.NowoscIleDni = (int)edNowoscIleDni.Value;
            CLOgolne.LicznikNowosciIleGodzin = (int)edLicznikNowosciIleGodzin.Value;

            CLOgolne.SmtpSerwer = edSmtpSerwer.Text;
            CLOgolne.SmtpPort = int.Parse(cbPortSmtp.Text);
            CLOgolne.SmtpUzytkownik = edSmtpUzytkownik.Text;
            CLOgolne.SmtpHaslo = edSmtpHaslo.Text;
            CLOgolne.SmtpMailOdAdres = edMailOdAdres.Text;
            CLOgolne.SmtpMailOdNazwa = edMailOdNazwa.Text;
            CLOgolne.AdresSwPdf = edAdresSwPdf.Text;
            CLOgolne.PriorytetSprzedazy = priorytetSprzedazyCheckBox.Checked;
            CLOgolne.PomniejszSaldoOKorekty = pomniejszSaldoOKorektyCheckBox.Checked;
            CLOgolne.SSL = chbSSL.Checked;
            CLOgolne.IsActiveMinLogic = minLogCB.Checked;
            // If neither button is checked, KierunekDane keeps its previous value. If both were
            // checked, the later assignment wins.
            if ( rBtDaneLokalnie.Checked )
            {
                CLOgolne.KierunekDane = ZwrotnicaRodzaj.zwInne;
            }
            if ( rBtDaneWS.Checked )
            {
                CLOgolne.KierunekDane = ZwrotnicaRodzaj.zwSelroTro;
            }

            // Same pattern for the three login modes: the last checked button wins, and none
            // checked leaves TrybLogowania as it was.
            if (rbTrybLogMB.Checked)
            {
                CLOgolne.TrybLogowania = TrybLogowania.MotoBase;
            }
            if (rbTrybLogWin.Checked)
            {
                CLOgolne.TrybLogowania = TrybLogowania.Windows;
            }
            if (rbTrybLogMBWin.Checked)
            {
                CLOgolne.TrybLogowania = TrybLogowania.MBWindows;
            }
            CLOgolne.DrukujDodatkowaKopieWZTrasa = cbWydrukDodKopiaWzNaTrase.Checked;
            CLOgolne.DrukujKodGTU = cbDrukujKodyGTU.Checked;
            CLOgolne.NazwaKomputera = edWydrukID.Text;
            // This reads DrukBezKontekstuFilii as assigned earlier in this method, so that
            // assignment must stay above this one. Example: "KOMP1" is stored as "KOMP1|".
            if (CLOgolne.DrukBezKontekstuFilii)
            {
                CLOgolne.NazwaKomputera += "|";
            }
            // An empty box leaves the previous SciezkaImportEksport in place, so this form cannot
            // clear the path.
            if (edImportEksport.Text != "")
            {
                CLOgolne.SciezkaImportEksport = edImportEksport.Text;
            }
            CLOgolne.KasaPCID = edKasaId.Text;
            CLOgolne.ListyPrzewozowe = cbListyPrzewozowe.Checked;
            CLOgolne.WydrukFaBezPodzialuNaDatyDostawyVat = cbWydrukFaStaryVat.Checked;
            // The start date is only written while waybills are on. Otherwise the old
            // ListyPrzewozoweDataOd stays.
            if (CLOgolne.ListyPrzewozowe)
            {
                CLOgolne.ListyPrzewozoweDataOd = edListyPrzewozoweDataOd.Value;
            }

            CLOgolne.KorektaGotowka = cbKorektaGotowka.Checked;
            CLOgolne.PrzeliczDetalDostawa = cbDetalDostawa.Checked;
            CLOgolne.TaxfreeBezLimitu = cbTaxFreeBezLimitu.Checked;
            CLOgolne.PowiadomieniaORZInternetowych = cbPowiadomieniaORZInternetowych.Checked;
            CLOgolne.PowiadomienieOPobraniuPlatnosci = cbPowiadomienieOPobraniuPlatnosci.Checked;
            // KontrId is filled by btWyborKontr_Click, and chbMMDeliveryChecking_CheckedChanged
            // treats 0 as no contractor chosen.
            CLOgolne.KontrIdTech = KontrId;
            CLOgolne.RabatWgNarzutu = rbRabatWgNarzutu.Checked;
            CLOgolne.MMDeliveryChecking = chbMMDeliveryChecking.Checked;
            // DateTime.MinValue marks the feature as off. minLogCB_CheckedChanged turns that value
            // back into today's date when the box is ticked again.
            CLOgolne.MinLogicStartDate = this.minLogCB.Checked ? dpMinLogic.Value : DateTime.MinValue;
            CLOgolne.WystawianieKorekt = cbCorrectionAvailable.Checked;
            // Reads WystawianieKorekt from the line above, so the order matters. With correction
            // off, the day count is stored as zero.
            CLOgolne.WystawianieKorektDni = CLOgolne.WystawianieKorekt ? numCorrectionDays.Value : decimal.Zero;
            CLOgolne.KsztaltowanieCenyRabat = cbKsztaltowanieCeny.Checked;
            CLOgolne.SynchronizacjaTrasMCO = chbTrasyMCO.Checked;

            CLOgolne.UdostepnianieDokumentowMCO = chbDokumentyMCO.Checked;
            CLOgolne.FiksGenerowanyAutomatycznie = chbFiksGenerowanyAutomatycznie.Checked;
            CLOgolne.TurnoverPR = cbTurnoverPR.Checked;
            CLOgolne.IndeksDoKsef = cbIndeksDoKsef.Checked;
            CLOgolne.NazwaGeneryk = cbNazwaGen.Checked;
            CLOgolne.ExternalServicesAddress = tbxExternalServicesAdress.Text;

            CLOgolne.OnlineSuppliersAutoOrder = cbOnlineSupplierAutoOrder.Checked;
            CLOgolne.TDShopFtpServer = edTDShopAdress.Text;
            CLOgolne.TDShopUser = edTDShopLogin.Text;
            CLOgolne.TDShopPassword = edTDShopPassword.Text;
            CLOgolne.BlokadaPgNip = cbBlokadaPgNip.Checked;
            CLOgolne.BlokadaSplatyKartaGotowka = cbBlokadaSplata.Checked;
            CLOgolne.SprawdzajZrodla = cbSprawdzajZrodla.Checked;
            CLOgolne.BlokadaSplatyKwota = numKwotaBlokadySplaty.Value;

            #region Enova export

            CLOgolne.EnovaActive = cbEnovaExport.Checked;
            CLOgolne.EnovaGetFiksAddress = rtbEnovaGetFiksAddress.Text;
            CLOgolne.EnovaRabbitAddress = rtbRabbitAddress.Text;
            CLOgolne.EnovaRabbitPort = (int)numRabbitPort.Value;
            CLOgolne.EnovaRabbitVHost = rtbRabbitVHost.Text;
            CLOgolne.EnovaRabbitUsername = rtbRabbitUsername.Text;
            CLOgolne.EnovaRabbitPassword = rtbRabbitPassword.Text;
            CLOgolne.EnovaAPIAddress = rtbEnovaAPIAddress.Text;
            CLOgolne.EnovaAPIToken = rtbEnovaAPIToken.Text;

            #endregion

            // Free text, stored as typed.
            CLOgolne.AlternativeSuppliersCatalogWarehouse = tbAltSupplierId.Text;
        }

        /// <summary>
        /// Picks the settings folder by role: an admin uses StartupPath\plugins\, any other user
        /// uses StartupPath\&lt;login&gt;\. Ustawienia.xml must already exist there with at least
        /// one table. ReadXml throws on a missing file. The code then updates or inserts two
        /// parameter rows and writes the file back in place.
        /// </summary>
        void ZapiszUstawieniaSpersonalizowane()
        {
            String sciezka = "";
            if (SelroTro.ObiektyDanych.CLUzytkownik.Uzytkownik.Admin)
            {
                sciezka = Application.StartupPath + @"\plugins\";
            }
            else
            {
                sciezka = Application.StartupPath + @"\" + SelroTro.ObiektyDanych.CLUzytkownik.Uzytkownik.Login + @"\";
            }
            String nazwaPliku = "Ustawienia.xml";
            CLOgolne.SciezkaRaportow = edSciezka.Text;
            CLOgolne.UwzglednijDomyslnaSciezke = chbUwzglednijSciezke.Checked;
            DataSet ds = new DataSet();
            ds.ReadXml(sciezka + nazwaPliku);
            // Works as an upsert on the first table, where rows are looked up by the parametr
            // column and their value sits in wartosc. The object array fills columns in order, so
            // the name must be the first column and the value the second.
            DataRow[] rows = ds.Tables[0].Select("parametr = 'sciezkaRaportu'");
            if (0 == rows.Length)
            {
                ds.Tables[0].Rows.Add(new object[] { "sciezkaRaportu", CLOgolne.SciezkaRaportow });
            }
            else
            {
                // Only the first matching row is changed. Any duplicates with the same parametr
                // stay as they were.
                rows[0]["wartosc"] = CLOgolne.SciezkaRaportow;
            }
            rows = ds.Tables[0].Select("parametr = 'uwzglednijSciezke'");
            if (0 == rows.Length)
            {
                ds.Tables[0].Rows.Add(new object[] { "uwzglednijSciezke", CLOgolne.UwzglednijDomyslnaSciezke });
            }
            else
            {
                rows[0]["wartosc"] = CLOgolne.UwzglednijDomyslnaSciezke;
            }
            // Commits the added and edited rows so the DataSet holds them as current data. The
            // whole set is then written over the file it was read from.
            ds.Tables[0].AcceptChanges();
            ds.WriteXml(sciezka + nazwaPliku);
        }

        /// <summary>
        /// Fills the graphics-folder box from CLOgolne.
        /// </summary>
        void OdczytajKatalogGrafika()
        {
            edKatalogGrafika.Text = Ogolne.CLOgolne.SciezkaZdjeciaArtykulu;
        }

        /// <summary>
        /// Cancelling the dialog leaves the report path text unchanged.
        /// </summary>
        private void btWyborKatalogu_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.edSciezka.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// The report path can only be typed while the default-path option is ticked.
        /// </summary>
        private void chbUwzglednijSciezke_CheckedChanged(object sender, EventArgs e)
        {
            this.edSciezka.Enabled = this.chbUwzglednijSciezke.Checked;
        }

        private void btImportEksport_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            if ( folderBrowserDialog.ShowDialog() == DialogResult.OK )
            {
                this.edImportEksport.Text = folderBrowserDialog.SelectedPath;
            }
        }

        
        private void FmUstawienia_Load(object sender, EventArgs e)
        {
            groupBox1.Enabled = true;            
        }


        /// <summary>
        /// Passes null for both arguments, so btAnuluj_Click must not use sender or e.
        /// </summary>
        private void FmUstawienia_KeyDown(object sender, KeyEventArgs e)
        {
            if ( e.KeyCode == Keys.Escape )
            {
                btAnuluj_Click(null, null);
            }
        }

        /// <summary>
        /// Opens at the folder already typed, and changes the box only on OK.
        /// </summary>
        private void btnKatalogGrafika_Click( object sender, EventArgs e )
        {
            var folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.SelectedPath = edKatalogGrafika.Text;
            if ( folderBrowserDialog.ShowDialog() != DialogResult.OK )
            {
                return;
            }
            edKatalogGrafika.Text = folderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Returns true for an empty box, meaning no folder is set. A filled box must name an
        /// existing directory. Any earlier error mark is cleared first. A missing folder gets
        /// message 1198 both as the error-provider tip and as an error dialog, and the method
        /// returns false.
        /// </summary>
        private Boolean SprawdzIstnienieWpisanejSciezki()
        {
            String sciezka = edKatalogGrafika.Text;
            if ( String.IsNullOrEmpty( sciezka ) )
            {
                return true;
            }
            Boolean dirExist = Directory.Exists( sciezka );
            errorProvider.SetError(edKatalogGrafika, "");
            if ( !dirExist )
            {
                String txt = Teksty.ZwrocTekst( 1198 );
                errorProvider.SetError( edKatalogGrafika, txt );
                Teksty.Blad( 1198 );
            }
            return dirExist;
        }

        private bool CheckAdressTDShopFTP()
        {
            if (!edTDShopAdress.Text.Equals(string.Empty) && !Uri.IsWellFormedUriString(edTDShopAdress.Text, UriKind.Absolute))
            {
                edTDShopAdress.Text = string.Empty;
                Teksty.Blad("Niepoprawny adres FTP dla TDShop");
                return false;
            }

            return true;
        }

        /// <summary>
        /// All three logo buttons share LoadLogo. A null result means the dialog was cancelled or
        /// the file was too large, and then nothing changes. On success the image is kept in its
        /// tmp field and shown as the preview background.
        /// </summary>
        private void btnWczytajLogo_Click(object sender, EventArgs e)
        {
            Image img = LoadLogo();
            if (img != null)
            {
                tmpLogo = img;
                pbxLogo.BackgroundImage = null;
                pbxLogo.BackgroundImage = tmpLogo;
            }
        }

        private void btnWczytajLogoWydrukow_Click(object sender, EventArgs e)
        {
            Image img = LoadLogo();
            if (img != null)
            {
                tmpLogoWydrukow = img;
                pbxLogoWydrukow.BackgroundImage = null;
                pbxLogoWydrukow.BackgroundImage = tmpLogoWydrukow;
            }
        }

        private void btnLoadKrdLogo_Click(object sender, EventArgs e)
        {
            Image img = LoadLogo();
            if (img != null)            
            {
                tmpLogoKrd = img;
                pbxLogoKrd.BackgroundImage = null;
                pbxLogoKrd.BackgroundImage = tmpLogoKrd;                
            }
        }
        
        private Image LoadLogo()
        {
            var fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Image Files (*.bmp, *.jpg, *.gif, *.png)|*.bmp;*.jpg;*.gif;*.png";
            
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                var fileInfo = new FileInfo(fileDialog.FileName);
                // The limit counts 1000-byte units. 100,500 bytes gives 100.5 and is rejected,
                // while 100,000 bytes gives exactly 100 and is accepted. The decimal cast matters:
                // with integer division, 100,999 / 1000 would be 100 and would pass.
                if (((decimal)fileInfo.Length / 1000) > 100)
                {
                    MessageBox.Show("Błąd wczytywanie logo. Maksymalny rozmiar to 100KB", "",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
                // Image.FromFile keeps the file open for as long as its Image exists, so a copy is
                // returned and the file is closed.
                using (Image obraz = Image.FromFile(fileDialog.FileName))
                    return new Bitmap(obraz);
            }
            return null;            
        }


        /// <summary>
        /// Keeps the date picker usable only while the option is on. This matches how the date is
        /// stored in UstawWartosciZFormularza.
        /// </summary>
        private void cbZmianaObliczenWalNaPz_CheckedChanged(object sender, EventArgs e)
        {
            edZmianaObliczenWalNaPzDataOd.Enabled = cbZmianaObliczenWalNaPz.Checked;
        }

        private void btMailTest_Click(object sender, EventArgs e)
        {
            // Sends with the values typed in the form, not with CLOgolne, so an account can be
            // tested before anything is stored. The account check runs first and may switch tabs.
            if (!SprawdzPodaneDaneMailowe()) return;

            if (string.IsNullOrWhiteSpace(edSmtpAdresTestowy.Text))
            {
                Teksty.Informacja("Nie podano testowego adresu email !");
                return;
            }

            var usEmail = new SelroTro.UslugiZewnetrzne.CLUslugaEmail();
            // SprawdzPodaneDaneMailowe has already checked that the port text is a whole number.
            usEmail.WyslijMail(edSmtpAdresTestowy.Text, "Testowy mail ProfiBiznes", "Testowy mail ProfiBiznes", "", "", null, null, edMailOdAdres.Text, edMailOdNazwa.Text, edSmtpUzytkownik.Text, edSmtpHaslo.Text, edSmtpSerwer.Text, chbSSL.Checked, int.Parse(cbPortSmtp.Text));
        }

        /// <summary>
        /// The five account fields must be all filled or all empty, and the port a whole number.
        /// Only filled fields get a key, so Count is the number of filled fields. For example, with
        /// only server and user filled, Count is 2: the user is warned and moved to the
        /// administration tab.
        /// </summary>
        private bool SprawdzPodaneDaneMailowe()
        {
            // Keys 0 to 4 stand for server, user, password, sender address and sender name. The
            // bool is always true, and only Count is used.
            var daneMailowe = new Dictionary<int, bool>(); //składk - id, poprawna
            if (!string.IsNullOrWhiteSpace(edSmtpSerwer.Text)) daneMailowe[0] = true;
            if (!string.IsNullOrWhiteSpace(edSmtpUzytkownik.Text)) daneMailowe[1] = true;
            if (!string.IsNullOrWhiteSpace(edSmtpHaslo.Text)) daneMailowe[2] = true;
            if (!string.IsNullOrWhiteSpace(edMailOdAdres.Text)) daneMailowe[3] = true;
            if (!string.IsNullOrWhiteSpace(edMailOdNazwa.Text)) daneMailowe[4] = true;

            int port;
            // The port must parse even when all five fields are empty. All empty with port "25"
            // returns true. All empty with port "abc" returns false.
            if ((daneMailowe.Count == 0 || daneMailowe.Count == 5) && int.TryParse(cbPortSmtp.Text, out port)) return true;

            Teksty.Uwaga("Nie podano wszystkich wymaganych danych konta mailowego lub dane są niepoprawne.");
            // Moves the user to the administration tab before returning false.
            tabControl1.SelectedTab = pageAdministracja;

            return false;
        }

        /// <summary>
        /// Offers only contractors of type Urzad. On OK, the shortcut name goes to the text box and
        /// Kontr_id to KontrId, which is later stored as KontrIdTech.
        /// </summary>
        private void btWyborKontr_Click(object sender, EventArgs e)
        {            
            
            var wybor = new Kontrahenci.FmWyborKontr(Kontr.TypKontrahenta.Urzad);
            if (wybor.ShowDialog() == DialogResult.OK)
            {
                this.edKontrTech.Text = wybor.ZwrocWybranegoKontrahenta().Skrot;
                this.KontrId = wybor.ZwrocWybranegoKontrahenta().Kontr_id;
            }
        }

        /// <summary>
        /// Gives colour feedback only. Red marks text that is not an int, and nothing is blocked
        /// here.
        /// </summary>
        private void cbPortSmtp_TextChanged(object sender, EventArgs e)
        {
            int portVal;
            if (!int.TryParse(cbPortSmtp.Text, out portVal))
            {                
                cbPortSmtp.ForeColor = Color.Red;
            }
            else
            {
                cbPortSmtp.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Opening the list resets red to black. The next text change colours it again.
        /// </summary>
        private void cbPortSmtp_DropDown(object sender, EventArgs e)
        {
            if (cbPortSmtp.ForeColor == Color.Red) cbPortSmtp.ForeColor = Color.Black;
        }

        /// <summary>
        /// Delivery checking needs a technical contractor. Unchecking inside the handler raises
        /// CheckedChanged again, but Checked is then false, so the condition fails and the handler
        /// does not recurse further.
        /// </summary>
        private void chbMMDeliveryChecking_CheckedChanged(object sender, EventArgs e)
        {
            if (chbMMDeliveryChecking.Checked && KontrId == 0)
            {
                MessageBox.Show("Brak kontrahenta technicznego", "", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                chbMMDeliveryChecking.Checked = false;
            }
        }

        /// <summary>
        /// Enables the picker with the box. On ticking, it shows the stored start date, or today if
        /// the stored value is the DateTime.MinValue marker.
        /// </summary>
        private void minLogCB_CheckedChanged(object sender, EventArgs e)
        {
            this.dpMinLogic.Enabled = this.minLogCB.Checked;
            if (this.minLogCB.Checked)
            {
                this.dpMinLogic.Value = CLOgolne.MinLogicStartDate == DateTime.MinValue ? DateTime.Now : CLOgolne.MinLogicStartDate;
            }
        }

        private void cbCorrectionAvailable_CheckedChanged(object sender, EventArgs e)
        {
            this.numCorrectionDays.Enabled = this.cbCorrectionAvailable.Checked;
        }

        /// <summary>
        /// Syncs right away, before anything is stored, and only when the box is ticked while the
        /// stored setting is still off. Each such tick before saving runs the sync again. On
        /// failure the message is shown and the box is unticked. That re-entry does nothing,
        /// because Checked is then false.
        /// </summary>
        private void chbTrasyMCO_CheckedChanged(object sender, EventArgs e)
        {
            if (!CLOgolne.SynchronizacjaTrasMCO && chbTrasyMCO.Checked)
            {                
                MessageBox.Show("Nastąpi automatyczna synchronizacja tras z katalogiem MCO"); 
               
                try
                {
                    UslugiZewnetrzne.DeliveryRoutes.DeliveryRoutesService serv = new UslugiZewnetrzne.DeliveryRoutes.DeliveryRoutesService(null);
                    serv.Init();
                    serv.WyslijDane();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    chbTrasyMCO.Checked = false;
                }
                
            }
        }

        #region EComerce address Migration
        private void btnDisableMigration_Click(object sender, EventArgs e)
        {
            SaveECommerceSettings(true);
        }

        /// <summary>
        /// AddressMigrationExecuted is set only after the migration and grid binding succeed.
        /// FormClosing uses it to offer a rollback. Exceptions propagate, and the cursor is
        /// restored either way.
        /// </summary>
        private void btnExecuteMigration_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show("Rozpoczynam proces Migracji adresów, to może chwilę potrwać.");
                this.Cursor = Cursors.WaitCursor;

                // The returned logs are kept in MigrationLogs and shown in the grid through a
                // BindingSource.
                this.MigrationLogs = ECommerceMigration.MigrateContractors();

                BindingSource src = new BindingSource
                {
                    DataSource = this.MigrationLogs
                };

                this.dgvMigrationErrorLogs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                this.dgvMigrationErrorLogs.DataSource = src;
                this.dgvMigrationErrorLogs.Refresh();
                // Set last, so a throw from the migration or the binding leaves the flag false and
                // FormClosing offers no rollback.
                AddressMigrationExecuted = true;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        
        private void btnSaveMigrationLog_Click(object sender, EventArgs e)
        {
           // An empty or null file name means no log file to show. On Yes, the file is opened in
           // Notepad.
           string fileName = ECommerceMigration.SaveMigrationLog();
           if(!string.IsNullOrEmpty(fileName))
           {
               var res = MessageBox.Show($"Logi Zapisano w:{fileName} \n " +
                                         "Wyświetlić Plik logów w notatniku ?", "Zapis logów",
                                                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Information);
               if (res == DialogResult.Yes || res == DialogResult.OK)
               {
                   Process.Start("notepad.exe", fileName);
               }
           }
        }
      
        /// <summary>
        /// Rolls back only on OK. Clearing the flag stops FormClosing from offering a second
        /// rollback. Exceptions propagate, and the finally block restores the cursor.
        /// </summary>
        private void btnRollbackMigration_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Wycofanie migracji usunie wszystkie nowo dodane adresy z tabeli address, Czy kontynuować ?", 
                                                                             "Wycofywanie migracji",MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == 
                                                                                    DialogResult.OK)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    ECommerceMigration.RollbackMigration();
                    AddressMigrationExecuted = false;
                    MessageBox.Show("Efekty migracji zostały wycofane");
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }
 
        /// <summary>
        /// Acts only after a migration that has not been rolled back. OK rolls it back. The logs
        /// are cleared whatever the answer, and closing is never cancelled here.
        /// </summary>
        private void FmUstawienia_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.AddressMigrationExecuted)
            {
                if (MessageBox.Show("Log Migracji zawiera błędy wycofać migrację?",
                                    "Czy wycofać zmiany?",
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    ECommerceMigration.RollbackMigration();
                    AddressMigrationExecuted = false;
                }
                ECommerceMigration.ClearMigrationLogs();
            }
        }
       
        private void cbOnlineSupplierAutoOrder_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Downloads logoWydrukowURL into a temporary file through the helper. An empty URL or an
        /// empty returned path does nothing. Only the preview is updated here, not tmpLogoWydrukow.
        /// </summary>
        private void btLoadUrlLogo_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(logoWydrukowURL))
            {
                var tempLogo = Helpers.ImageHelper.UrlToTempImageFile(logoWydrukowURL);
                if (!string.IsNullOrEmpty(tempLogo))
                    using (Image obraz = Image.FromFile(tempLogo))
                        this.pbxLogoWydrukow.BackgroundImage = new Bitmap(obraz);
            }
        }
        #endregion

        /// <summary>
        /// Shows the Enova tab only while export is on. Add puts the tab after the existing pages.
        /// </summary>
        private void cbEnovaExport_CheckedChanged(object sender, EventArgs e)
        {
            if ( cbEnovaExport.Checked )
            {
                tabControl1.TabPages.Add( pageEnovaExport );
            }
            else
            {
                tabControl1.TabPages.Remove( pageEnovaExport );
            }
        }

        /// <summary>
        /// Disposes components and errorProvider only on an explicit Dispose, when disposing is
        /// true. Then it lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
                errorProvider.Dispose();
            base.Dispose(disposing);
        }

    }
}
