/*
 * Holds the program's settings as static properties with defaults. Wczytaj fills them in this
 * order: values under the current user's registry key via CLConfig.OdczytajKlucz, the whole
 * konfiguracja table loaded once into a dictionary, the user's Ustawienia.xml, the executable's
 * configuration file, and images from the logo table. The private helpers Flaga, Liczba, Kwota and
 * Data turn stored text into typed values. Most text, number and date settings keep their current
 * value when a key is absent, while every flag read through Flaga drops back to false. The
 * database and the logged-in user must be available before Wczytaj is called.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SelroTro.MotoDB;
using SelroTro.ObiektyDanych.CLUzytkownik;
using SelroTro.Zwrotnica;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Ustawienia programu; Wczytaj() odczytuje je tam, gdzie zapisuje je FmUstawienia.
    /// </summary>
    public static class CLOgolne
    {
        #region Ustawienia

        /// <summary>
        /// This is the version of the assembly that contains CLOgolne, read once when the type is
        /// initialized; if CLOgolne sits in a library, it is the library's version, not the
        /// executable's.
        /// </summary>
        public static string WersjaAplikacji { get; } = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        public static PB_ID PB_Identyfikacja { get; set; }
        public static ZwrotnicaRodzaj KierunekDane { get; set; }
        public static TrybLogowania TrybLogowania { get; set; }
        /// <summary>
        /// Starts as zero years and zero months. Wczytaj replaces it only when inactivity_period is
        /// non-empty, and CLConfig.OdswiezWidokiRODO builds the rodo_kontrahenci view from its
        /// Years and Months.
        /// </summary>
        public static InactivityPeriod InactivityPeriod { get; set; } = new InactivityPeriod();
        /// <summary>
        /// Both logos are null until Wczytaj runs, and they stay null when the logo table has no
        /// bytes for firma or krd.
        /// </summary>
        public static Image LogoFirmy { get; set; }
        public static Image LogoKrd { get; set; }

        /// <summary>
        /// Text settings start empty, so readers get an empty string rather than null when a key
        /// never existed, because Wczytaj falls back to the current value with ??.
        /// </summary>
        public static string AdresSwPdf { get; set; } = "";
        public static string AlternativeSuppliersCatalogWarehouse { get; set; } = "";
        public static string DrukarkaReklamacje { get; set; } = "";
        public static string Drukarka_Zebra { get; set; } = "";
        public static string EnovaAPIAddress { get; set; } = "";
        public static string EnovaAPIToken { get; set; } = "";
        public static string EnovaGetFiksAddress { get; set; } = "";
        public static string EnovaRabbitAddress { get; set; } = "";
        public static string EnovaRabbitPassword { get; set; } = "";
        public static string EnovaRabbitUsername { get; set; } = "";
        public static string EnovaRabbitVHost { get; set; } = "";
        public static string ExternalServicesAddress { get; set; } = "";
        public static string KasaPCID { get; set; } = "";
        public static string NazwaKomputera { get; set; } = "";
        public static string SciezkaImportEksport { get; set; } = "";
        public static string SciezkaRaportow { get; set; } = "";
        public static string SciezkaZdjeciaArtykulu { get; set; } = "";
        public static string SerwerLinfoURL { get; set; } = "";
        public static string SmtpHaslo { get; set; } = "";
        public static string SmtpMailOdAdres { get; set; } = "";
        public static string SmtpMailOdNazwa { get; set; } = "";
        public static string SmtpSerwer { get; set; } = "";
        public static string SmtpUzytkownik { get; set; } = "";
        public static string TDShopFtpServer { get; set; } = "";
        public static string TDShopPassword { get; set; } = "";
        public static string TDShopUser { get; set; } = "";

        public static int BlokadaDniDomyslna { get; set; }
        public static int EnovaRabbitPort { get; set; }
        public static int KontrIdTech { get; set; }
        public static int LicznikNowosciIleGodzin { get; set; }
        /// <summary>
        /// The default 1 survives when PCLOKID is missing or not an integer, because Liczba then
        /// returns the current value.
        /// </summary>
        public static int LokalizacjaKomputera { get; set; } = 1;
        public static int MaxPrzeterminowaneWzDefault { get; set; }
        public static int NowoscIleDni { get; set; }
        public static int ReklRynkPrzypomnienie { get; set; }
        /// <summary>
        /// Port 25 stays when mail_smtp_port is missing or not an integer.
        /// </summary>
        public static int SmtpPort { get; set; } = 25;
        public static int ZaokraglanieDetal { get; set; }

        public static decimal BlokadaKwotaDomyslna { get; set; }
        public static decimal BlokadaSplatyKwota { get; set; }
        public static decimal MarzaDomyslna { get; set; }
        public static decimal MarzaMinimalna { get; set; }
        public static decimal WystawianieKorektDni { get; set; }

        /// <summary>
        /// DateTime.Today is taken once, when the type is initialized. Wczytaj keeps it if
        /// LISTY_PRZEWOZOWE_DATA_OD is absent, and an empty stored value turns it into
        /// DateTime.MaxValue.
        /// </summary>
        public static DateTime ListyPrzewozoweDataOd { get; set; } = DateTime.Today;
        public static DateTime MinLogicStartDate { get; set; } = DateTime.MinValue;
        /// <summary>
        /// MaxValue is the default here and is also what Data returns for an empty stored value.
        /// </summary>
        public static DateTime ZmianaObliczenWalutowychNaPzDataOd { get; set; } = DateTime.MaxValue;

        /// <summary>
        /// Flags default to false, and each flag assigned through Flaga is reassigned on every
        /// load, so a key that disappears turns its flag back to false.
        /// </summary>
        public static bool ArtykulyWKoszyku { get; set; }
        public static bool AutoDrukKpKwl { get; set; }
        public static bool AutomatyczneGenerowanieEliksir { get; set; }
        public static bool BlokadaPgNip { get; set; }
        public static bool BlokadaSplatyKartaGotowka { get; set; }
        public static bool BuforCen { get; set; }
        public static bool DokSpGotowka { get; set; }
        public static bool DrukBezKontekstuFilii { get; set; }
        public static bool DrukarkaIglowa { get; set; }
        public static bool DrukujDodatkowaKopieWZTrasa { get; set; }
        public static bool DrukujFizyczniePZ { get; set; }
        public static bool DrukujFizyczniePzR { get; set; }
        public static bool DrukujFizycznieRW { get; set; }
        public static bool DrukujFizycznieRwR { get; set; }
        public static bool DrukujFizycznieWZ { get; set; }
        public static bool DrukujFizycznieWzR { get; set; }
        public static bool DrukujFizycznieZD { get; set; }
        public static bool DrukujKodGTU { get; set; }
        public static bool DrukujKopieCS { get; set; }
        public static bool DrukujKopieFK { get; set; }
        public static bool DrukujKopieFKZ { get; set; }
        public static bool DrukujKopieFaktury { get; set; }
        public static bool DrukujKopieWz { get; set; }
        public static bool DrukujOryginalWZBezCen { get; set; }
        public static bool EdycjaDostawyElektronicznej { get; set; }
        public static bool EnovaActive { get; set; }
        public static bool FiksGenerowanyAutomatycznie { get; set; }
        public static bool FunkcjaKontrahentNieIstnieje { get; set; }
        public static bool IndeksDoKsef { get; set; }
        public static bool IsActiveMinLogic { get; set; }
        public static bool KalkulatorReszty { get; set; }
        public static bool KasaPolcard { get; set; }
        public static bool KontrKasaPG { get; set; }
        public static bool KorektaGotowka { get; set; }
        public static bool KsztaltowanieCenyRabat { get; set; }
        public static bool ListyPrzewozowe { get; set; }
        public static bool MMDeliveryChecking { get; set; }
        public static bool MiesiacVat { get; set; }
        public static bool NazwaGeneryk { get; set; }
        public static bool OnlineSuppliersAutoOrder { get; set; }
        public static bool PokazLogo { get; set; }
        public static bool PokazSkanInfoPzD { get; set; }
        public static bool PokazUwagiKontrahenta { get; set; }
        public static bool PokazZadluzenieKontrahenta { get; set; }
        public static bool PomniejszSaldoOKorekty { get; set; }
        public static bool PowiadomieniaORZInternetowych { get; set; }
        public static bool PowiadomienieOPobraniuPlatnosci { get; set; }
        public static bool PriorytetSprzedazy { get; set; }
        public static bool PrzeliczDetalDostawa { get; set; }
        public static bool PytajRodzajLZDetal { get; set; }
        public static bool PytajRodzajProformaDetal { get; set; }
        public static bool RabatWgNarzutu { get; set; }
        public static bool Remanent { get; set; }
        public static bool SSL { get; set; }
        public static bool SprawdzajPesel { get; set; }
        public static bool SprawdzajZrodla { get; set; }
        public static bool SynchronizacjaTrasMCO { get; set; }
        public static bool TaxfreeBezLimitu { get; set; }
        public static bool TurnoverPR { get; set; }
        public static bool UdostepnianieDokumentowMCO { get; set; }
        public static bool UstawFilieKontrahenta { get; set; }
        public static bool UwzglednijDomyslnaSciezke { get; set; }
        public static bool WydrukFaBezPodzialuNaDatyDostawyVat { get; set; }
        public static bool WystawianieKorekt { get; set; }
        public static bool ZapamietajWystawianieDokumentowZKoszyka { get; set; }

        #endregion

        #region Odczyt

        /// <summary>
        /// Odczytuje ustawienia: klucze stanowiska, wartości globalne, Ustawienia.xml, plik konfiguracyjny i loga.
        /// Wymaga wczytanego użytkownika (ścieżka Ustawienia.xml).
        /// </summary>
        public static void Wczytaj()
        {
            // k reads from HKCU\Software\SelroTro\ProfiBiznes and yields null when the key or
            // value is missing or the value is not a string.
            Func<string, string> k = CLConfig.OdczytajKlucz;
            // The stored number is cast to the enum. A missing or non-integer value keeps the
            // current one, which on the first load is the enum member with value 0.
            KierunekDane = (ZwrotnicaRodzaj)Liczba(k("KierunekDanych"), (int)KierunekDane);
            TrybLogowania = (TrybLogowania)Liczba(k("TrybLogowania"), (int)TrybLogowania);
            // Text keys fall back to the current property with ??, so an absent key leaves the
            // value from an earlier load in place.
            NazwaKomputera = k("PCID") ?? NazwaKomputera;
            // Only the exact strings T or 1 set a flag; an absent key resets it to false.
            DrukujFizycznieWZ = Flaga(k("WydrukWZ"));
            DrukujFizyczniePZ = Flaga(k("WydrukPZ"));
            DrukujFizyczniePzR = Flaga(k("WydrukPzR"));
            DrukujFizycznieWzR = Flaga(k("WydrukWzR"));
            DrukujFizycznieRwR = Flaga(k("WydrukRwR"));
            DrukujFizycznieZD = Flaga(k("WydrukZD"));
            DrukujFizycznieRW = Flaga(k("WydrukRw"));
            SciezkaImportEksport = k("ImportEksportSciezka") ?? SciezkaImportEksport;
            DrukujKopieFaktury = Flaga(k("DrukujKopie"));
            DrukujKopieFK = Flaga(k("DrukujKopieKorekty"));
            DrukujKopieCS = Flaga(k("DrukujKopieCS"));
            DrukujKopieWz = Flaga(k("DrukujKopieWz"));
            DrukujOryginalWZBezCen = Flaga(k("DrukujWZBezCen"));
            UstawFilieKontrahenta = Flaga(k("UstawFilie"));
            PokazUwagiKontrahenta = Flaga(k("PokazUwagi"));
            PokazZadluzenieKontrahenta = Flaga(k("PokazZadluzenie"));
            DrukBezKontekstuFilii = Flaga(k("DrukBezKontekstu"));
            PytajRodzajLZDetal = Flaga(k("PytajRodzajLZDetal"));
            PytajRodzajProformaDetal = Flaga(k("PytajRodzajProformaDetal"));
            DrukarkaIglowa = Flaga(k("DrukarkaIglowa"));
            ArtykulyWKoszyku = Flaga(k("ArtykulyWKoszyku"));
            DrukarkaReklamacje = k("DrukarkaReklamacje") ?? DrukarkaReklamacje;
            KasaPCID = k("KasaID") ?? KasaPCID;
            LokalizacjaKomputera = Liczba(k("PCLOKID"), LokalizacjaKomputera);
            PokazSkanInfoPzD = Flaga(k("PokazSkanInfoPzD"));
            DrukujDodatkowaKopieWZTrasa = Flaga(k("DrukDodKopiaWzTrasa"));
            KalkulatorReszty = Flaga(k("KalkulatorReszty"));
            ZapamietajWystawianieDokumentowZKoszyka = Flaga(k("PamietajWystDokKosz"));
            AutomatyczneGenerowanieEliksir = Flaga(k("AutomatyczneGenerowanieEliksir"));
            DrukujKopieFKZ = Flaga(k("DrukujKopieFKZ"));
            AutoDrukKpKwl = Flaga(k("AutoDrukKpKwl"));
            Drukarka_Zebra = k("Drukarka_paskowych") ?? Drukarka_Zebra;

            // All rows of konfiguracja are read with one query. The indexer overwrites, so a
            // repeated key keeps its last row, and a NULL wartosc becomes null through as string,
            // which w treats like a missing key.
            var g = new Dictionary<string, string>();
            foreach (DataRow r in CLBaza.Pobierz("SELECT klucz, wartosc FROM konfiguracja").Rows)
                g[(string)r["klucz"]] = r["wartosc"] as string;
            // w returns null for a key not in the table, and each parser below treats null as
            // absent.
            Func<string, string> w = klucz => g.ContainsKey(klucz) ? g[klucz] : null;

            ZaokraglanieDetal = Liczba(w("zaokr_detal"), ZaokraglanieDetal);
            // Kwota accepts a comma or a dot as the decimal separator, so 12,5 becomes 12.5.
            // Non-numeric text throws FormatException, which stops the rest of the load.
            MarzaMinimalna = Kwota(w("marza_minimalna"), MarzaMinimalna);
            MarzaDomyslna = Kwota(w("marza_domyslna"), MarzaDomyslna);
            BlokadaKwotaDomyslna = Kwota(w("blokada_kwota"), BlokadaKwotaDomyslna);
            BlokadaDniDomyslna = Liczba(w("blokada_dni"), BlokadaDniDomyslna);
            PriorytetSprzedazy = Flaga(w("priorytet_sprzedazy"));
            KorektaGotowka = Flaga(w("gotowka_korekta"));
            SprawdzajPesel = Flaga(w("sprawdzajPesel"));
            BuforCen = Flaga(w("buforcen"));
            MiesiacVat = Flaga(w("miesiac_vat"));
            KontrKasaPG = Flaga(w("kontr_kasa_pg"));
            EdycjaDostawyElektronicznej = Flaga(w("edycja_dostawy_elektr"));
            Remanent = Flaga(w("remanent"));
            KasaPolcard = Flaga(w("kasa_polcard"));
            DokSpGotowka = Flaga(w("doksp_gotowka"));
            SerwerLinfoURL = w("serwerLinfoURL") ?? SerwerLinfoURL;
            ReklRynkPrzypomnienie = Liczba(w("rekl_przypomnienie"), ReklRynkPrzypomnienie);
            // Data keeps the default when the key is missing and returns DateTime.MaxValue for an
            // empty value. Any other text must be exactly yyyy-MM-dd, the form
            // CLConfig.ZapiszWartoscGlobal writes when czyData is set.
            ZmianaObliczenWalutowychNaPzDataOd = Data(w("zmiana_obliczen_pz_w_pln_dataod"), ZmianaObliczenWalutowychNaPzDataOd);
            NowoscIleDni = Liczba(w("nowosc_ile_dni"), NowoscIleDni);
            LicznikNowosciIleGodzin = Liczba(w("licznik_nowosci_ile_godzin"), LicznikNowosciIleGodzin);
            SmtpSerwer = w("mail_smtp_serwer") ?? SmtpSerwer;
            SmtpPort = Liczba(w("mail_smtp_port"), SmtpPort);
            SmtpUzytkownik = w("mail_smtp_uzytkownik") ?? SmtpUzytkownik;
            SmtpHaslo = w("mail_smtp_haslo") ?? SmtpHaslo;
            SmtpMailOdAdres = w("mail_adres_od") ?? SmtpMailOdAdres;
            SmtpMailOdNazwa = w("mail_adres_od_opis") ?? SmtpMailOdNazwa;
            AdresSwPdf = w("pobieranie_pdf_wcf_adres") ?? AdresSwPdf;
            ListyPrzewozowe = Flaga(w("LISTY_PRZEWOZOWE"));
            ListyPrzewozoweDataOd = Data(w("LISTY_PRZEWOZOWE_DATA_OD"), ListyPrzewozoweDataOd);
            WydrukFaBezPodzialuNaDatyDostawyVat = Flaga(w("WYDRUK_FA_BEZ_PODZIALU_DOST"));
            // The value is read through Kwota and truncated by the cast, so 12,5 gives 12; a value
            // outside the int range throws OverflowException.
            MaxPrzeterminowaneWzDefault = (int)Kwota(w("przeterminowanie_wz_dni"), MaxPrzeterminowaneWzDefault);
            SSL = Flaga(w("ssl"));
            FunkcjaKontrahentNieIstnieje = Flaga(w("kontr_nie_istnieje"));
            PrzeliczDetalDostawa = Flaga(w("przelicz_detal_dostawa"));
            TaxfreeBezLimitu = Flaga(w("taxfree_bez_limitu"));
            PowiadomieniaORZInternetowych = Flaga(w("powiadomienia_o_rz_internetowych"));
            PowiadomienieOPobraniuPlatnosci = Flaga(w("powiadomienie_o_pobraniu_platnosci"));
            KontrIdTech = Liczba(w("kontr_id_tech"), KontrIdTech);
            RabatWgNarzutu = Flaga(w("rabat_wg_narzutu"));
            // Parsed only when non-empty, so a missing or blank value keeps the current period.
            // Text without a semicolon, or with non-integer parts, makes InactivityPeriod.Parse
            // throw.
            if (!String.IsNullOrEmpty(w("inactivity_period")))
                InactivityPeriod = InactivityPeriod.Parse(w("inactivity_period"));
            MMDeliveryChecking = Flaga(w("kontrola_dostaw_MM"));
            // Unlike the Data helper, an empty or missing value resets this to DateTime.MinValue.
            // Any other text goes through DateTime.Parse with the current culture rather than a
            // fixed format.
            MinLogicStartDate = String.IsNullOrEmpty(w("min_logistyczne_data")) ? DateTime.MinValue : DateTime.Parse(w("min_logistyczne_data"));
            IsActiveMinLogic = Flaga(w("minimum_logistyczne"));
            WystawianieKorekt = Flaga(w("wystawienie_korekt"));
            WystawianieKorektDni = Kwota(w("wystawienie_korekt_dni"), WystawianieKorektDni);
            KsztaltowanieCenyRabat = Flaga(w("ksztaltowanie_ceny_rabaty"));
            SynchronizacjaTrasMCO = Flaga(w("synchronizacja_tras_MCO"));
            UdostepnianieDokumentowMCO = Flaga(w("udostepnianie_dokumentow_MCO"));
            OnlineSuppliersAutoOrder = Flaga(w("online_suppliers_auto_order"));
            ExternalServicesAddress = w("external_services_address") ?? ExternalServicesAddress;
            TDShopFtpServer = w("ftp_server") ?? TDShopFtpServer;
            TDShopUser = w("ftp_user") ?? TDShopUser;
            TDShopPassword = w("ftp_password") ?? TDShopPassword;
            FiksGenerowanyAutomatycznie = Flaga(w("fiks_generowany_automatycznie"));
            TurnoverPR = Flaga(w("turnover_pr"));
            BlokadaPgNip = Flaga(w("blokadapgnip"));
            BlokadaSplatyKartaGotowka = Flaga(w("blokadasplatykartagotowka"));
            SprawdzajZrodla = Flaga(w("sprawdzaj_zrodla"));
            BlokadaSplatyKwota = Kwota(w("kwotablokadysplaty"), BlokadaSplatyKwota);
            IndeksDoKsef = Flaga(w("indeks_do_ksef"));
            NazwaGeneryk = Flaga(w("nazwa_generyk"));
            DrukujKodGTU = Flaga(w("drukuj_kod_gtu"));
            EnovaActive = Flaga(w("enova_active"));
            EnovaGetFiksAddress = w("enova_get_fiks_address") ?? EnovaGetFiksAddress;
            EnovaRabbitAddress = w("enova_rabbit_address") ?? EnovaRabbitAddress;
            EnovaRabbitPort = Liczba(w("enova_rabbit_port"), EnovaRabbitPort);
            EnovaRabbitVHost = w("enova_rabbit_vhost") ?? EnovaRabbitVHost;
            EnovaRabbitUsername = w("enova_rabbit_username") ?? EnovaRabbitUsername;
            EnovaRabbitPassword = w("enova_rabbit_password") ?? EnovaRabbitPassword;
            EnovaAPIAddress = w("enova_api_address") ?? EnovaAPIAddress;
            EnovaAPIToken = w("enova_api_token") ?? EnovaAPIToken;
            AlternativeSuppliersCatalogWarehouse = w("alternative_suppliers_catalog_warehouse") ?? AlternativeSuppliersCatalogWarehouse;
            PokazLogo = Flaga(w("pokaz_logo"));

            // Uzytkownik must already be loaded, because the file path depends on Uzytkownik.Admin
            // and Uzytkownik.Login.
            WczytajUstawieniaSpersonalizowane();
            // Reads SciezkaZdjeciaArtykulu from the executable's configuration file; a missing
            // entry gives an empty path.
            KeyValueConfigurationElement zdjecia = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["SciezkaZdjeciaArtykulu"];
            SciezkaZdjeciaArtykulu = zdjecia == null ? "" : zdjecia.Value;
            // Without a PB_ID appSetting the edition is MA. Enum.Parse is case-sensitive and
            // throws for a name that is not a PB_ID member.
            PB_Identyfikacja = (PB_ID)Enum.Parse(typeof(PB_ID), ConfigurationManager.AppSettings["PB_ID"] ?? PB_ID.MA.ToString());
            // Logos are read last; each one is null when its row is missing or holds no bytes.
            LogoFirmy = Logo("firma");
            LogoKrd = Logo("krd");
        }

        /// <summary>
        /// Ustawienia.xml: administratora w plugins/, innego użytkownika w folderze jego loginu
        /// (przy pierwszym odczycie kopia pliku z plugins/).
        /// </summary>
        private static void WczytajUstawieniaSpersonalizowane()
        {
            // The file in plugins is the administrator's own settings file and also the template
            // copied for every other user.
            string plugins = Path.Combine(Application.StartupPath, "plugins", "Ustawienia.xml");
            // A non-admin user gets a folder named after the login under the startup directory.
            string plik = Uzytkownik.Admin ? plugins : Path.Combine(Application.StartupPath, Uzytkownik.Login, "Ustawienia.xml");
            // On a user's first load the folder is created and the template copied. File.Copy
            // throws if the plugins file does not exist.
            if (!File.Exists(plik))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(plik));
                File.Copy(plugins, plik);
            }
            var ds = new DataSet();
            // ReadXml builds tables from the file's elements. Only the first table is used, and
            // its rows need parametr and wartosc columns or the indexers throw.
            ds.ReadXml(plik);
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                // Both checks run for every row, so if a parameter appears twice the last row
                // wins. A null wartosc for sciezkaRaportu gives an empty path.
                if ((string)r["parametr"] == "sciezkaRaportu")
                    SciezkaRaportow = r["wartosc"] as string ?? "";
                // bool.Parse accepts only True or False, in any letter case; other text throws
                // FormatException.
                if ((string)r["parametr"] == "uwzglednijSciezke")
                    UwzglednijDomyslnaSciezke = bool.Parse((string)r["wartosc"]);
            }
        }

        private static Image Logo(string rodzaj)
        {
            // as byte[] yields null both when no row exists and when the column is NULL.
            var obraz = CLBaza.Wartosc("SELECT obraz FROM logo WHERE rodzaj = @p0", rodzaj) as byte[];
            // The MemoryStream stays open: an Image made by Image.FromStream needs its stream for
            // as long as the image is used.
            return obraz == null || obraz.Length == 0 ? null : Image.FromStream(new MemoryStream(obraz));
        }

        private static bool Flaga(string wartosc)
        {
            // The comparison is case-sensitive, so t, true, Y and null all give false.
            return wartosc == "T" || wartosc == "1";
        }

        private static int Liczba(string wartosc, int domyslna)
        {
            int wynik;
            // int.TryParse uses the current culture; null, empty or non-integer text such as 12,5
            // returns domyslna.
            return int.TryParse(wartosc, out wynik) ? wynik : domyslna;
        }

        private static decimal Kwota(string wartosc, decimal domyslna)
        {
            // Commas become dots and parsing uses the invariant culture, so 1234,56 and 1234.56
            // both give 1234.56; null or empty returns domyslna.
            return String.IsNullOrEmpty(wartosc) ? domyslna : decimal.Parse(wartosc.Replace(",", "."), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Pusta wartość to DateTime.MaxValue; daty zapisywane są jako yyyy-MM-dd.
        /// </summary>
        private static DateTime Data(string wartosc, DateTime domyslna)
        {
            // null means the key is absent, so the caller's current value stays.
            if (wartosc == null)
                return domyslna;
            // An empty stored value becomes DateTime.MaxValue. Any other text must match
            // yyyy-MM-dd exactly, or ParseExact throws FormatException.
            return wartosc == "" ? DateTime.MaxValue : DateTime.ParseExact(wartosc, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
