using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using SelroTro.MotoDB;
using SelroTro.Ogolne;

namespace PBR.Enova.Export
{
    /// <summary>
    /// Płatność w API Enova.
    /// </summary>
    public class EnovaPlatnosc
    {
        public string Id { get; set; }
        public string Dokument { get; set; }
        public decimal Kwota { get; set; }
        public string Data { get; set; }
    }

    /// <summary>
    /// Pobieranie płatności z API Enova.
    /// </summary>
    public class EnovaService
    {
        /// <summary>
        /// Pobiera płatności (GET {EnovaAPIAddress}/payments z tokenem) i zapisuje każdą raz, przy jej dokumencie.
        /// Płatność dokumentu, którego nie ma w bazie, jest pomijana.
        /// </summary>
        public void EnovaPaymentsService()
        {
            string json;
            using (var klient = new WebClient())
            {
                klient.Encoding = Encoding.UTF8;
                klient.Headers[HttpRequestHeader.Authorization] = "Bearer " + CLOgolne.EnovaAPIToken;
                json = klient.DownloadString(CLOgolne.EnovaAPIAddress.TrimEnd('/') + "/payments");
            }
            foreach (EnovaPlatnosc p in new JavaScriptSerializer().Deserialize<List<EnovaPlatnosc>>(json))
                CLBaza.Wykonaj("INSERT INTO platnosc (enova_id, dok_id, kwota, data) SELECT @p0, dok_id, @p2, @p3 FROM dokument WHERE numer = @p1 ON CONFLICT (enova_id) DO NOTHING",
                    p.Id, p.Dokument, p.Kwota, DateTime.ParseExact(p.Data, "yyyy-MM-dd", CultureInfo.InvariantCulture));
        }
    }
}
