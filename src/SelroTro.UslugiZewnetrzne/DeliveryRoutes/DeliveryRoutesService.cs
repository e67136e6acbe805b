using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using SelroTro.MotoDB;
using SelroTro.Ogolne;

namespace SelroTro.UslugiZewnetrzne.DeliveryRoutes
{
    /// <summary>
    /// Wysyła trasy dostaw (tabela trasa) do katalogu MCO (POST {adres}/routes).
    /// </summary>
    public class DeliveryRoutesService
    {
        private string adres;
        private List<Dictionary<string, object>> trasy;

        /// <summary>
        /// adres null: CLOgolne.ExternalServicesAddress.
        /// </summary>
        public DeliveryRoutesService(string adres)
        {
            this.adres = adres;
        }

        /// <summary>
        /// Odczytuje trasy z bazy.
        /// </summary>
        public void Init()
        {
            adres = adres ?? CLOgolne.ExternalServicesAddress;
            if (String.IsNullOrEmpty(adres) || adres == "NULL")
                throw new InvalidOperationException("Nie podano adresu usług zewnętrznych (katalog MCO).");
            trasy = CLBaza.Pobierz("SELECT trasa_id, nazwa, opis FROM trasa ORDER BY trasa_id").Rows.Cast<DataRow>()
                .Select(r => new Dictionary<string, object> { { "id", r["trasa_id"] }, { "nazwa", r["nazwa"] }, { "opis", r["opis"] as string } })
                .ToList();
        }

        /// <summary>
        /// Błąd połączenia lub odpowiedź inna niż 2xx to wyjątek.
        /// </summary>
        public void WyslijDane()
        {
            using (var klient = new WebClient())
            {
                klient.Encoding = Encoding.UTF8;
                klient.Headers[HttpRequestHeader.ContentType] = "application/json";
                klient.UploadString(adres.TrimEnd('/') + "/routes", new JavaScriptSerializer().Serialize(trasy));
            }
        }
    }
}
