/*
 * Gives the connection description shown to the user, and reads and writes the company, print and
 * KRD logos and the invoice print template. All database work goes through CLBaza.
 */
using System.Configuration;
using Npgsql;
using SelroTro.MotoDB;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Dto.Prints;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Połączenie, loga i szablon wydruku faktury.
    /// </summary>
    public class ZWInne
    {
        /// <summary>
        /// ["BD", serwer] albo, w kierunku webserwisu, ["WS", adres usługi, serwer].
        /// </summary>
        public string[] ZwrocPolaczenie()
        {
            // The Npgsql builder parses the MotoDB connection string, so Host, Port and Database
            // come out as separate values.
            var cs = new NpgsqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["MotoDB"].ConnectionString);
            string serwer = cs.Host + ":" + cs.Port + "/" + cs.Database;
            if (CLOgolne.KierunekDane == ZwrotnicaRodzaj.zwSelroTro)
                return new[] { "WS", ConfigurationManager.AppSettings["AdresWS"], serwer };
            return new[] { "BD", serwer };
        }

        public void ZapiszLogoFirmy(byte[] obraz)
        {
            ZapiszLogo("firma", obraz);
        }

        public void ZapiszLogoWydrukow(byte[] obraz)
        {
            ZapiszLogo("wydruki", obraz);
        }

        public void ZapiszLogoKrd(byte[] obraz)
        {
            ZapiszLogo("krd", obraz);
        }

        /// <summary>
        /// This is an upsert keyed on rodzaj, so each kind keeps one row and saving again replaces
        /// its image.
        /// </summary>
        private static void ZapiszLogo(string rodzaj, byte[] obraz)
        {
            CLBaza.Wykonaj("INSERT INTO logo (rodzaj, obraz) VALUES (@p0, @p1) ON CONFLICT (rodzaj) DO UPDATE SET obraz = EXCLUDED.obraz", rodzaj, obraz);
        }

        public PrintTemplateDTO GetInvoicePrintTemplate()
        {
            return new PrintTemplateDTO { Config = (string)CLBaza.Wartosc("SELECT config FROM szablon_wydruku WHERE rodzaj = 'FA'") };
        }

        public void UpdateInvoicePrintTemplate(PrintTemplateDTO szablon)
        {
            // If no 'FA' row exists, the update changes nothing and raises no error.
            CLBaza.Wykonaj("UPDATE szablon_wydruku SET config = @p0 WHERE rodzaj = 'FA'", szablon.Config);
        }
    }
}
