using System;
using System.Globalization;
using Microsoft.Win32;
using SelroTro.MotoDB;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Klucze stanowiska (rejestr HKCU\Software\SelroTro\ProfiBiznes) i wartości globalne (tabela konfiguracja).
    /// </summary>
    public static class CLConfig
    {
        private const string SciezkaKluczy = @"Software\SelroTro\ProfiBiznes";

        public static void ZapiszWartoscGlobal(string klucz, string wartosc)
        {
            ZapiszWartoscGlobal(klucz, wartosc, false);
        }

        /// <summary>
        /// Data (czyData) zapisywana jest jako yyyy-MM-dd, niezależnie od ustawień regionalnych.
        /// </summary>
        public static void ZapiszWartoscGlobal(string klucz, string wartosc, bool czyData)
        {
            if (czyData && !String.IsNullOrEmpty(wartosc))
                wartosc = DateTime.Parse(wartosc).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            CLBaza.Wykonaj("INSERT INTO konfiguracja (klucz, wartosc) VALUES (@p0, @p1) ON CONFLICT (klucz) DO UPDATE SET wartosc = EXCLUDED.wartosc", klucz, wartosc);
        }

        /// <summary>
        /// Null, gdy wartości nie ma.
        /// </summary>
        public static string OdczytajWartoscGlobal(string klucz)
        {
            return (string)CLBaza.Wartosc("SELECT wartosc FROM konfiguracja WHERE klucz = @p0", klucz);
        }

        public static void ZapiszKlucz(string klucz, string wartosc)
        {
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(SciezkaKluczy))
                rk.SetValue(klucz, wartosc ?? "");
        }

        /// <summary>
        /// Null, gdy klucza nie ma.
        /// </summary>
        public static string OdczytajKlucz(string klucz)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(SciezkaKluczy))
                return rk == null ? null : rk.GetValue(klucz) as string;
        }

        /// <summary>
        /// Odtwarza widok rodo_kontrahenci: kontrahenci bez aktywności dłużej niż CLOgolne.InactivityPeriod.
        /// </summary>
        public static void OdswiezWidokiRODO()
        {
            CLBaza.Wykonaj(String.Format(CultureInfo.InvariantCulture,
                "CREATE OR REPLACE VIEW rodo_kontrahenci AS SELECT * FROM kontrahent WHERE ostatnia_aktywnosc < now() - make_interval(years => {0}, months => {1})",
                CLOgolne.InactivityPeriod.Years, CLOgolne.InactivityPeriod.Months));
        }
    }
}
