/*
 * Each test reloads CLOgolne and then drives FmUstawienia against local services. These are an
 * SMTP debugging server run with Python, an HTTP server hosted in the test that serves a logo, and
 * KatalogMCO.exe run under mono for route synchronization. Message boxes are collected with
 * Komunikaty, so the checks can compare the texts that were shown.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using SelroTro.MotoDB;
using SelroTro.Ogolne;
using Xunit;

namespace SelroTro.ProfiBiznes.Tests
{
    public class UslugiTests : Pomocnik
    {
        public UslugiTests()
        {
            CLOgolne.Wczytaj();
        }

        [Fact]
        public void TestMaila_DocieraDoSerweraSmtp()
        {
            // -u turns off Python's output buffering, so the server's printout of each received
            // mail reaches the captured output promptly.
            StringWriter smtp = Uruchom("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:2526");
            var fm = new FmUstawienia();
            // With no test address set, the click only shows this message.
            Assert.Equal(new[] { "Nie podano testowego adresu email !" }, Komunikaty(() => Wywolaj(fm, "btMailTest_Click", null, EventArgs.Empty)));

            Pole<TextBox>(fm, "edSmtpAdresTestowy").Text = "odbiorca@example.com";
            Pole<TextBox>(fm, "edMailOdAdres").Text = "sklep@example.com";
            // With both addresses set but the server data still missing, one message is shown.
            Assert.Single(Komunikaty(() => Wywolaj(fm, "btMailTest_Click", null, EventArgs.Empty)));

            Pole<TextBox>(fm, "edMailOdNazwa").Text = "Sklep";
            Pole<TextBox>(fm, "edSmtpUzytkownik").Text = "sklep";
            Pole<TextBox>(fm, "edSmtpHaslo").Text = "haslo";
            Pole<TextBox>(fm, "edSmtpSerwer").Text = "127.0.0.1";
            // "25a" is not a number, so the click ends with a single message.
            Pole<ComboBox>(fm, "cbPortSmtp").Text = "25a";
            Assert.Single(Komunikaty(() => Wywolaj(fm, "btMailTest_Click", null, EventArgs.Empty)));
            Pole<ComboBox>(fm, "cbPortSmtp").Text = "2526";
            // The click is not wrapped in Komunikaty here, since the test expects the mail to be
            // sent.
            Wywolaj(fm, "btMailTest_Click", null, EventArgs.Empty);
            // The lock is needed because the output handlers in Uruchom write under the same lock.
            Czekaj(() => { lock (smtp) return smtp.ToString().Contains("Subject: Testowy mail ProfiBiznes"); });
            Assert.Contains("odbiorca@example.com", smtp.ToString());
            Assert.Contains("From: \"Sklep\" <sklep@example.com>", smtp.ToString());
        }

        [Fact]
        public void LogoWydrukowZAdresu_PokazujeSieWPodgladzie()
        {
            var serwer = new HttpListener();
            serwer.Prefixes.Add("http://127.0.0.1:5183/");
            serwer.Start();
            // Serves /logo.png as a freshly made 20x10 PNG and answers 404 for every other path.
            Task.Run(() =>
            {
                while (serwer.IsListening)
                {
                    HttpListenerContext ctx = serwer.GetContext();
                    if (ctx.Request.Url.AbsolutePath == "/logo.png")
                        using (var bmp = new Bitmap(20, 10))
                            bmp.Save(ctx.Response.OutputStream, ImageFormat.Png);
                    else
                        ctx.Response.StatusCode = 404;
                    ctx.Response.Close();
                }
            });
            try
            {
                CLConfig.ZapiszWartoscGlobal("logo_wydrukow_url", "http://127.0.0.1:5183/brak.png");
                var fm = new FmUstawienia();
                Wywolaj(fm, "btLoadUrlLogo_Click", null, EventArgs.Empty);
                // After the 404, the picture box holds a 16-pixel-wide image, which differs from
                // the served 20.
                Assert.Equal(16, Pole<PictureBox>(fm, "pbxLogoWydrukow").BackgroundImage.Width);

                CLConfig.ZapiszWartoscGlobal("logo_wydrukow_url", "http://127.0.0.1:5183/logo.png");
                fm = new FmUstawienia();
                // A new form reads the URL from the global setting into the text box.
                Assert.Equal("http://127.0.0.1:5183/logo.png", Pole<TextBox>(fm, "tbxURLLogoWydrukow").Text);
                Wywolaj(fm, "btLoadUrlLogo_Click", null, EventArgs.Empty);
                Assert.Equal(20, Pole<PictureBox>(fm, "pbxLogoWydrukow").BackgroundImage.Width);
            }
            finally
            {
                // Closing the listener stops the serving loop and frees the port, even when an
                // assertion fails.
                serwer.Close();
            }
        }

        [Fact]
        public void TrasyMCO_WysylaTrasyABladOdznaczaPole()
        {
            string plik = Path.Combine(Path.GetTempPath(), "trasy_mco_test.json");
            // Deleting the file first means KatalogMCO.exe never starts with a file left by an
            // earlier run.
            File.Delete(plik);
            Uruchom("mono", Path.Combine(Folder, "KatalogMCO.exe") + " 5184 " + plik);
            CLBaza.Wykonaj("INSERT INTO trasa (nazwa, opis) VALUES ('Trasa A', 'Wrocław'), ('Trasa B', NULL)");
            // It starts unchecked, so ticking the box counts as a change and sets off the
            // synchronization.
            CLOgolne.SynchronizacjaTrasMCO = false;
            CLOgolne.ExternalServicesAddress = "http://127.0.0.1:5184";

            var fm = new FmUstawienia();
            var pole = Pole<CheckBox>(fm, "chbTrasyMCO");
            Assert.Equal(new[] { "Nastąpi automatyczna synchronizacja tras z katalogiem MCO" }, Komunikaty(() => pole.Checked = true));
            Assert.True(pole.Checked);
            // Reads the routes back from the catalogue to check that both seeded names were sent.
            string lista = new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString("http://127.0.0.1:5184/routes");
            Assert.Contains("\"nazwa\":\"Trasa A\"", lista);
            Assert.Contains("\"nazwa\":\"Trasa B\"", lista);

            // Nothing listens on 5185, so ticking the box shows two messages and the box falls
            // back to unchecked.
            CLOgolne.ExternalServicesAddress = "http://127.0.0.1:5185";
            fm = new FmUstawienia();
            pole = Pole<CheckBox>(fm, "chbTrasyMCO");
            Assert.Equal(2, Komunikaty(() => pole.Checked = true).Count);
            Assert.False(pole.Checked);
        }
    }
}
