/*
 * Copies the application's current settings from the static CLOgolne properties, plus a few form
 * controls, into persistent storage through CLConfig. One method writes shared global values by
 * key and the other writes keys with ZapiszKlucz. Each bool becomes a one-letter flag whose
 * letters differ by key. Each method ends by calling OdblokujPrzycisk, which counts finished save
 * tasks and re-enables the save button once the count reaches four.
 */
using System;
using System.Windows.Forms;

using SelroTro.ProfiBiznes;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;

namespace SelroTro.ProfiBiznes
{
	public partial class FmUstawienia : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes each global setting under its own key, reading most values from CLOgolne, so a
		/// property changed elsewhere is saved exactly as it stands at call time.
		/// </summary>
		private void ZapiszWartosciGlobalne()
		{
			//Zapisanie wszstkich wartości globalnych
			CLConfig.ZapiszWartoscGlobal("zaokr_detal", CLOgolne.ZaokraglanieDetal.ToString());
			// Numbers are stored with ToString under the current culture, except where a separator
			// is replaced explicitly.
			CLConfig.ZapiszWartoscGlobal("marza_minimalna", CLOgolne.MarzaMinimalna.ToString());
			CLConfig.ZapiszWartoscGlobal("marza_domyslna", CLOgolne.MarzaDomyslna.ToString());
			// The comma is swapped for a dot, so an amount that formats as "12,5" is stored as
			// "12.5" whatever the culture's decimal separator.
			CLConfig.ZapiszWartoscGlobal("blokada_kwota", CLOgolne.BlokadaKwotaDomyslna.ToString().Replace(",", "."));
			CLConfig.ZapiszWartoscGlobal("blokada_dni", CLOgolne.BlokadaDniDomyslna.ToString());
			// Flags in this method are stored as "T" for true and "N" for false unless a line
			// shows otherwise.
			CLConfig.ZapiszWartoscGlobal("priorytet_sprzedazy", (CLOgolne.PriorytetSprzedazy) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("gotowka_korekta", (CLOgolne.KorektaGotowka) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("sprawdzajPesel", (CLOgolne.SprawdzajPesel) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("buforcen", (CLOgolne.BuforCen) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("miesiac_vat", (CLOgolne.MiesiacVat) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("kontr_kasa_pg", (CLOgolne.KontrKasaPG) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("edycja_dostawy_elektr", (CLOgolne.EdycjaDostawyElektronicznej) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("remanent", (CLOgolne.Remanent) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("kasa_polcard", (CLOgolne.KasaPolcard) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("doksp_gotowka", (CLOgolne.DokSpGotowka) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("serwerLinfoURL", CLOgolne.SerwerLinfoURL);
			CLConfig.ZapiszWartoscGlobal("rekl_przypomnienie", CLOgolne.ReklRynkPrzypomnienie.ToString());
			// DateTime.MaxValue counts as no date set: an empty string is written and the third
			// argument is false. Any other date is written as a short date string with the third
			// argument true.
			CLConfig.ZapiszWartoscGlobal("zmiana_obliczen_pz_w_pln_dataod", (CLOgolne.ZmianaObliczenWalutowychNaPzDataOd == DateTime.MaxValue) ? "" : CLOgolne.ZmianaObliczenWalutowychNaPzDataOd.ToShortDateString(), CLOgolne.ZmianaObliczenWalutowychNaPzDataOd != DateTime.MaxValue);
			CLConfig.ZapiszWartoscGlobal("nowosc_ile_dni", CLOgolne.NowoscIleDni.ToString());
			CLConfig.ZapiszWartoscGlobal("licznik_nowosci_ile_godzin", CLOgolne.LicznikNowosciIleGodzin.ToString());
			CLConfig.ZapiszWartoscGlobal("mail_smtp_serwer", CLOgolne.SmtpSerwer);
			CLConfig.ZapiszWartoscGlobal("mail_smtp_port", CLOgolne.SmtpPort.ToString());
			CLConfig.ZapiszWartoscGlobal("mail_smtp_uzytkownik", CLOgolne.SmtpUzytkownik);
			CLConfig.ZapiszWartoscGlobal("mail_smtp_haslo", CLOgolne.SmtpHaslo);
			CLConfig.ZapiszWartoscGlobal("mail_adres_od", CLOgolne.SmtpMailOdAdres);
			CLConfig.ZapiszWartoscGlobal("mail_adres_od_opis", CLOgolne.SmtpMailOdNazwa);
			CLConfig.ZapiszWartoscGlobal("pobieranie_pdf_wcf_adres", CLOgolne.AdresSwPdf);
			CLConfig.ZapiszWartoscGlobal("LISTY_PRZEWOZOWE", (CLOgolne.ListyPrzewozowe) ? "T" : "N");
			// The start date is written only while the feature is on; turning it off leaves the
			// stored date untouched.
			if (CLOgolne.ListyPrzewozowe)
			{
				CLConfig.ZapiszWartoscGlobal("LISTY_PRZEWOZOWE_DATA_OD", CLOgolne.ListyPrzewozoweDataOd.ToShortDateString(), true);
			}
			CLConfig.ZapiszWartoscGlobal("WYDRUK_FA_BEZ_PODZIALU_DOST", (CLOgolne.WydrukFaBezPodzialuNaDatyDostawyVat) ? "T" : "N");
			// These two values are read straight from the form's controls rather than from
			// CLOgolne.
			CLConfig.ZapiszWartoscGlobal("przeterminowanie_wz_dni", edDniWZ.Value.ToString());
			CLConfig.ZapiszWartoscGlobal("ssl", chbSSL.Checked ? "T" : "N");
			// An empty text box writes nothing, so clearing the box does not clear a logo address
			// saved earlier.
			if (!String.IsNullOrEmpty(tbxURLLogoWydrukow.Text))
			{
				CLConfig.ZapiszWartoscGlobal("logo_wydrukow_url", tbxURLLogoWydrukow.Text);
			}
			// The property is set to false before saving, so this key is always stored as "N" and
			// the in-memory value changes too.
			CLOgolne.FunkcjaKontrahentNieIstnieje = false;
			CLConfig.ZapiszWartoscGlobal("kontr_nie_istnieje", (CLOgolne.FunkcjaKontrahentNieIstnieje) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("przelicz_detal_dostawa", (CLOgolne.PrzeliczDetalDostawa) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("taxfree_bez_limitu", (CLOgolne.TaxfreeBezLimitu) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("powiadomienia_o_rz_internetowych", (CLOgolne.PowiadomieniaORZInternetowych) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("powiadomienie_o_pobraniu_platnosci", (CLOgolne.PowiadomienieOPobraniuPlatnosci) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("kontr_id_tech", CLOgolne.KontrIdTech.ToString());
			CLConfig.ZapiszWartoscGlobal("rabat_wg_narzutu", (CLOgolne.RabatWgNarzutu) ? "T" : "N");
			// Concatenating with an empty string turns the value into text the same way ToString
			// would.
			CLConfig.ZapiszWartoscGlobal("inactivity_period", CLOgolne.InactivityPeriod + "");
			CLConfig.ZapiszWartoscGlobal("kontrola_dostaw_MM", (CLOgolne.MMDeliveryChecking) ? "T" : "N");
			// When the checkbox is ticked, the stored start date keeps only the date part and sets
			// the time to midnight.
			if (minLogCB.Checked)
			{
				string date = Convert.ToString(CLOgolne.MinLogicStartDate);
				// Everything up to the first space is kept, so "d.MM.yyyy HH:mm:ss" becomes
				// "d.MM.yyyy 00:00:00". This needs the culture's date-time text to contain a
				// space; without one, IndexOf returns -1 and Substring throws.
				date = date.Substring(0, date.IndexOf(" "))+" 00:00:00";
				CLConfig.ZapiszWartoscGlobal("min_logistyczne_data", date);
			}
			else
			{
				// When unticked, the stored date is cleared with an empty string.
				CLConfig.ZapiszWartoscGlobal("min_logistyczne_data", string.Empty);
			}
			// This flag is written as "T" or "F", not "N", so code reading this key must accept
			// "F" for off.
			CLConfig.ZapiszWartoscGlobal("minimum_logistyczne", minLogCB.Checked ? "T" : "F");
			CLConfig.ZapiszWartoscGlobal("wystawienie_korekt", (CLOgolne.WystawianieKorekt) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("wystawienie_korekt_dni", CLOgolne.WystawianieKorektDni.ToString());
			CLConfig.ZapiszWartoscGlobal("ksztaltowanie_ceny_rabaty", (CLOgolne.KsztaltowanieCenyRabat) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("synchronizacja_tras_MCO", (CLOgolne.SynchronizacjaTrasMCO) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("udostepnianie_dokumentow_MCO", (CLOgolne.UdostepnianieDokumentowMCO) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("online_suppliers_auto_order", (CLOgolne.OnlineSuppliersAutoOrder) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("external_services_address", CLOgolne.ExternalServicesAddress);
			CLConfig.ZapiszWartoscGlobal("ftp_server", CLOgolne.TDShopFtpServer);
			CLConfig.ZapiszWartoscGlobal("ftp_user", CLOgolne.TDShopUser);
			CLConfig.ZapiszWartoscGlobal("ftp_password", CLOgolne.TDShopPassword);
			CLConfig.ZapiszWartoscGlobal("fiks_generowany_automatycznie", (CLOgolne.FiksGenerowanyAutomatycznie) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("turnover_pr", (CLOgolne.TurnoverPR) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("blokadapgnip", (CLOgolne.BlokadaPgNip) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("blokadasplatykartagotowka", (CLOgolne.BlokadaSplatyKartaGotowka) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("sprawdzaj_zrodla", (CLOgolne.SprawdzajZrodla) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("kwotablokadysplaty", (CLOgolne.BlokadaSplatyKwota).ToString());
            CLConfig.ZapiszWartoscGlobal("indeks_do_ksef", (CLOgolne.IndeksDoKsef) ? "T" : "N");
            CLConfig.ZapiszWartoscGlobal("nazwa_generyk", (CLOgolne.NazwaGeneryk) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("drukuj_kod_gtu", (CLOgolne.DrukujKodGTU) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("enova_active", (CLOgolne.EnovaActive) ? "T" : "N");
			CLConfig.ZapiszWartoscGlobal("enova_get_fiks_address", CLOgolne.EnovaGetFiksAddress);
			CLConfig.ZapiszWartoscGlobal("enova_rabbit_address", CLOgolne.EnovaRabbitAddress);
			CLConfig.ZapiszWartoscGlobal("enova_rabbit_port", CLOgolne.EnovaRabbitPort.ToString());
			CLConfig.ZapiszWartoscGlobal("enova_rabbit_vhost", CLOgolne.EnovaRabbitVHost);
			CLConfig.ZapiszWartoscGlobal("enova_rabbit_username", CLOgolne.EnovaRabbitUsername);
			CLConfig.ZapiszWartoscGlobal("enova_rabbit_password", CLOgolne.EnovaRabbitPassword);
			CLConfig.ZapiszWartoscGlobal("enova_api_address", CLOgolne.EnovaAPIAddress);
			CLConfig.ZapiszWartoscGlobal("enova_api_token", CLOgolne.EnovaAPIToken);
			CLConfig.ZapiszWartoscGlobal("alternative_suppliers_catalog_warehouse", CLOgolne.AlternativeSuppliersCatalogWarehouse);

			// Counts this method as one finished save task.
			OdblokujPrzycisk();
		}

		/// <summary>
		/// Writes settings with ZapiszKlucz rather than as globals, again reading from CLOgolne.
		/// </summary>
		private void ZapiszKlucze()
		{
			//Zapisanie świeżo zmodyfikowanych kluczy
			CLConfig.ZapiszKlucz("KierunekDanych", ((int)CLOgolne.KierunekDane).ToString());
			// Enums are saved as their integer values, so renumbering an enum member would change
			// what a stored number means.
			CLConfig.ZapiszKlucz("TrybLogowania", ((int)CLOgolne.TrybLogowania).ToString());
			CLConfig.ZapiszKlucz("PCID", CLOgolne.NazwaKomputera);
			// Print flags use "1"/"0" while the other flags here use "T"/"N"; the encoding is
			// fixed per key and must stay the same as what is read back.
			CLConfig.ZapiszKlucz("WydrukWZ", CLOgolne.DrukujFizycznieWZ ? "1" : "0");
			CLConfig.ZapiszKlucz("WydrukPZ", CLOgolne.DrukujFizyczniePZ ? "1" : "0");
			CLConfig.ZapiszKlucz("WydrukPzR", CLOgolne.DrukujFizyczniePzR ? "1" : "0");
			CLConfig.ZapiszKlucz("WydrukWzR", CLOgolne.DrukujFizycznieWzR ? "1" : "0");
			CLConfig.ZapiszKlucz("WydrukRwR", CLOgolne.DrukujFizycznieRwR ? "1" : "0");
			CLConfig.ZapiszKlucz("WydrukZD", CLOgolne.DrukujFizycznieZD ? "1" : "0");
			CLConfig.ZapiszKlucz("WydrukRw", CLOgolne.DrukujFizycznieRW ? "1" : "0");
			CLConfig.ZapiszKlucz("ImportEksportSciezka", CLOgolne.SciezkaImportEksport);
			CLConfig.ZapiszKlucz("DrukujKopie", CLOgolne.DrukujKopieFaktury ? "T" : "N");
			CLConfig.ZapiszKlucz("DrukujKopieKorekty", CLOgolne.DrukujKopieFK ? "T" : "N");
			CLConfig.ZapiszKlucz("DrukujKopieCS", CLOgolne.DrukujKopieCS ? "T" : "N");
			CLConfig.ZapiszKlucz("DrukujKopieWz", CLOgolne.DrukujKopieWz ? "T" : "N");
			CLConfig.ZapiszKlucz("DrukujWZBezCen", CLOgolne.DrukujOryginalWZBezCen ? "T" : "N");
			CLConfig.ZapiszKlucz("UstawFilie", CLOgolne.UstawFilieKontrahenta ? "T" : "N");
			CLConfig.ZapiszKlucz("PokazUwagi", CLOgolne.PokazUwagiKontrahenta ? "T" : "N");
			CLConfig.ZapiszKlucz("PokazZadluzenie", CLOgolne.PokazZadluzenieKontrahenta ? "T" : "N");
			CLConfig.ZapiszKlucz("DrukBezKontekstu", CLOgolne.DrukBezKontekstuFilii ? "T" : "N");

			CLConfig.ZapiszKlucz("PytajRodzajLZDetal", CLOgolne.PytajRodzajLZDetal ? "T" : "N");
			CLConfig.ZapiszKlucz("PytajRodzajProformaDetal", CLOgolne.PytajRodzajProformaDetal ? "T" : "N");
			CLConfig.ZapiszKlucz("DrukarkaIglowa", CLOgolne.DrukarkaIglowa ? "T" : "N");
			CLConfig.ZapiszKlucz("ArtykulyWKoszyku", CLOgolne.ArtykulyWKoszyku ? "T" : "N");
			CLConfig.ZapiszKlucz("DrukarkaReklamacje", CLOgolne.DrukarkaReklamacje);

			CLConfig.ZapiszKlucz("KasaID", CLOgolne.KasaPCID);
			// The location value is stored through ToString.
			CLConfig.ZapiszKlucz("PCLOKID", CLOgolne.LokalizacjaKomputera.ToString());
			CLConfig.ZapiszKlucz("PokazSkanInfoPzD", CLOgolne.PokazSkanInfoPzD ? "T" : "N");
			// This flag and the two at 146 and 147 use "1"/"0" even though the keys around them
			// use "T"/"N".
			CLConfig.ZapiszKlucz("DrukDodKopiaWzTrasa", CLOgolne.DrukujDodatkowaKopieWZTrasa ? "1" : "0");
			CLConfig.ZapiszKlucz("KalkulatorReszty", CLOgolne.KalkulatorReszty ? "T" : "N");
			CLConfig.ZapiszKlucz("PamietajWystDokKosz", CLOgolne.ZapamietajWystawianieDokumentowZKoszyka ? "T" : "N");
			CLConfig.ZapiszKlucz("AutomatyczneGenerowanieEliksir", CLOgolne.AutomatyczneGenerowanieEliksir ? "T" : "N");
			CLConfig.ZapiszKlucz("DrukujKopieFKZ", CLOgolne.DrukujKopieFKZ ? "1" : "0");
			CLConfig.ZapiszKlucz("AutoDrukKpKwl", CLOgolne.AutoDrukKpKwl ? "1" : "0");
			CLConfig.ZapiszKlucz("Drukarka_paskowych", CLOgolne.Drukarka_Zebra);
			// Counts this method as one finished save task.
			OdblokujPrzycisk();
		}
		/// <summary>
		/// Re-enables the save button once enough save tasks have finished. The order in which they
		/// finish does not matter.
		/// </summary>
		private void OdblokujPrzycisk()
		{
			// Each call adds one to a count held in the form.
			ukonczoneZadania++;
			// The test is for equality, so the button turns on only on the call that brings the
			// count to exactly 4, for example the fourth call after the count starts at zero.
			// Extra calls after that leave the button as it is.
			if(ukonczoneZadania == 4)
			{
				btZapisz.Enabled=true;
			}
		}
	}
}
