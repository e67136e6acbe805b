/*
 * Runs EnovaApi.exe under mono as a local HTTP server that answers GET /payments from a JSON file
 * only for the right token. It then checks that the background fetcher saves payments only with a
 * valid token and stores each payment once.
 */
using System;
using System.IO;
using System.Threading;
using SelroTro.MotoDB;
using SelroTro.Ogolne;
using SelroTro.ProfiBiznes.BackgroundWorkers;
using Xunit;

namespace SelroTro.ProfiBiznes.Tests
{
    public class EnovaTests : Pomocnik
    {
        private static int Platnosci()
        {
            // Starts the fetcher and then waits 2.5 seconds before counting, so the result depends
            // on the fetch finishing within that time.
            EnovaReckoningsAutoFetcher.Worker.StartCounter();
            Thread.Sleep(2500);
            return Convert.ToInt32(CLBaza.Wartosc("SELECT count(*) FROM platnosc"));
        }

        [Fact]
        public void Enova_ZapisujeKazdaPlatnoscRazIOdrzucaZlyToken()
        {
            string dane = Path.Combine(Path.GetTempPath(), "enova_test.json");
            // E1 refers to FA/1/2026, the only document inserted below. E2 refers to FA/9/2026,
            // which has none, so at most one payment can be saved.
            File.WriteAllText(dane, "[{\"Id\":\"E1\",\"Dokument\":\"FA/1/2026\",\"Kwota\":100.50,\"Data\":\"2026-12-01\"}," +
                "{\"Id\":\"E2\",\"Dokument\":\"FA/9/2026\",\"Kwota\":5,\"Data\":\"2026-12-02\"}]");
            Uruchom("mono", Path.Combine(Folder, "EnovaApi.exe") + " 5186 sekret " + dane);
            CLBaza.Wykonaj("INSERT INTO dokument (typ, numer) VALUES ('FA', 'FA/1/2026')");
            CLOgolne.EnovaAPIAddress = "http://127.0.0.1:5186";

            CLOgolne.EnovaAPIToken = "zly";
            // With a wrong token the server answers 401, and nothing is stored.
            Assert.Equal(0, Platnosci());

            CLOgolne.EnovaAPIToken = "sekret";
            Assert.Equal(1, Platnosci());
            Assert.Equal(100.50m, CLBaza.Wartosc("SELECT kwota FROM platnosc WHERE enova_id = 'E1'"));
            // A second fetch still leaves one row, so the same enova_id is not inserted twice.
            Assert.Equal(1, Platnosci());
        }
    }
}
