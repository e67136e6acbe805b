using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using SelroTro.MotoDB;
using SelroTro.MotoDB.Kontrahent.MigrationHelpers;

namespace PBR.ECommerce.Migration
{
    /// <summary>
    /// Przeniesienie adresów kontrahentów do tabeli address, z logiem i wycofaniem.
    /// </summary>
    public static class ECommerceMigration
    {
        private static List<AddressMigrationLog> logi = new List<AddressMigrationLog>();
        private static List<int> dodaneAdresy = new List<int>();

        /// <summary>
        /// Kopiuje adres każdego kontrahenta, który nie ma go jeszcze w address; zwraca log kontrahentów,
        /// których adresu nie przeniesiono.
        /// </summary>
        public static List<AddressMigrationLog> MigrateContractors()
        {
            logi = new List<AddressMigrationLog>();
            DataTable kontrahenci = CLBaza.Pobierz("SELECT kontr_id, skrot, ulica, kod_pocztowy, miejscowosc FROM kontrahent k " +
                "WHERE NOT EXISTS (SELECT 1 FROM address a WHERE a.kontr_id = k.kontr_id) ORDER BY kontr_id");
            foreach (DataRow r in kontrahenci.Rows)
            {
                var brak = new[] { "ulica", "kod_pocztowy", "miejscowosc" }.Where(c => String.IsNullOrWhiteSpace(r[c] as string)).ToList();
                if (brak.Any())
                {
                    logi.Add(new AddressMigrationLog { KontrId = (int)r["kontr_id"], Kontrahent = (string)r["skrot"], Powod = "Brak danych adresu: " + String.Join(", ", brak) });
                    continue;
                }
                dodaneAdresy.Add(Convert.ToInt32(CLBaza.Wartosc("INSERT INTO address (kontr_id, street, postal_code, city) VALUES (@p0, @p1, @p2, @p3) RETURNING address_id",
                    r["kontr_id"], r["ulica"], r["kod_pocztowy"], r["miejscowosc"])));
            }
            return logi;
        }

        /// <summary>
        /// Usuwa adresy dodane przez migrację.
        /// </summary>
        public static void RollbackMigration()
        {
            CLBaza.Wykonaj("DELETE FROM address WHERE address_id = ANY(@p0)", dodaneAdresy.ToArray());
            dodaneAdresy.Clear();
        }

        /// <summary>
        /// Zapisuje log do pliku i zwraca jego ścieżkę; "" gdy logu nie ma.
        /// </summary>
        public static string SaveMigrationLog()
        {
            if (logi.Count == 0)
                return "";
            string plik = Path.Combine(Path.GetTempPath(), "MigracjaAdresow_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".log");
            File.WriteAllLines(plik, logi.Select(l => l.KontrId + "\t" + l.Kontrahent + "\t" + l.Powod));
            return plik;
        }

        /// <summary>
        /// Kończy migrację: czyści log i listę dodanych adresów.
        /// </summary>
        public static void ClearMigrationLogs()
        {
            logi = new List<AddressMigrationLog>();
            dodaneAdresy.Clear();
        }
    }
}
