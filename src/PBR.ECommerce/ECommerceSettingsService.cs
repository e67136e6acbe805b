/*
 * The constructor reads every row of ecommerce_ustawienia once into an in-memory map of names to
 * values, and all the properties read from that map. Values saved through another instance show up
 * only in a newly created one. SaveSettings upserts each entry and updates the map, so this
 * instance stays current. Discount profile names are queried again on every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SelroTro.MotoDB;

namespace PBR.ECommerce.Service
{
    /// <summary>
    /// Ustawienia e-commerce (tabela ecommerce_ustawienia) i profile rabatowe (tabela profil_rabatowy).
    /// </summary>
    public class ECommerceSettingsService
    {
        private readonly Dictionary<string, string> ustawienia;

        public ECommerceSettingsService()
        {
            // A NULL value is stored as "", so a NULL and a missing setting read the same.
            ustawienia = CLBaza.Pobierz("SELECT nazwa, wartosc FROM ecommerce_ustawienia").Rows.Cast<DataRow>()
                .ToDictionary(r => (string)r["nazwa"], r => r["wartosc"] as string ?? "");
        }

        /// <summary>
        /// Login w Base64; "" gdy nie zapisano.
        /// </summary>
        public string Login { get { return Wartosc("Login"); } }

        /// <summary>
        /// Hasło w Base64; "" gdy nie zapisano.
        /// </summary>
        public string Password { get { return Wartosc("Password"); } }

        public string DiscountProfileName { get { return Wartosc("DiscountProfileName"); } }

        /// <summary>
        /// True, dopóki nie zapisano ShowMigrator = 0.
        /// </summary>
        public bool ShowMigrator { get { return Wartosc("ShowMigrator") != "0"; } }

        private string Wartosc(string nazwa)
        {
            string wartosc;
            // A name that was never loaded or saved reads as "".
            return ustawienia.TryGetValue(nazwa, out wartosc) ? wartosc : "";
        }

        public Dictionary<int, string> GetDiscountProfileNames()
        {
            return CLBaza.Pobierz("SELECT profil_id, nazwa FROM profil_rabatowy ORDER BY profil_id").Rows.Cast<DataRow>()
                .ToDictionary(r => (int)r["profil_id"], r => (string)r["nazwa"]);
        }

        public void SaveSettings(Dictionary<string, object> settings)
        {
            foreach (KeyValuePair<string, object> s in settings)
            {
                // The value is stored as text. For example, an int 0 becomes "0", which makes
                // ShowMigrator false.
                CLBaza.Wykonaj("INSERT INTO ecommerce_ustawienia (nazwa, wartosc) VALUES (@p0, @p1) ON CONFLICT (nazwa) DO UPDATE SET wartosc = EXCLUDED.wartosc", s.Key, Convert.ToString(s.Value));
                // Each write is followed by its cache update, so if a later write throws, the
                // earlier entries are already saved and cached.
                ustawienia[s.Key] = Convert.ToString(s.Value);
            }
        }
    }
}
