using System;
using System.Net;
using System.Net.Mail;

namespace SelroTro.UslugiZewnetrzne
{
    /// <summary>
    /// Wysyłka poczty przez SMTP.
    /// </summary>
    public class CLUslugaEmail
    {
        /// <summary>
        /// Wysyła wiadomość; dw i udw mogą być puste, zalacznik to ścieżka pliku (null: bez załącznika).
        /// Konto (uzytkownik, haslo) używane jest, gdy podano użytkownika.
        /// </summary>
        public void WyslijMail(string doAdres, string temat, string tresc, string dw, string udw, string zalacznik, string nazwaZalacznika,
            string odAdres, string odNazwa, string uzytkownik, string haslo, string serwer, bool ssl, int port)
        {
            using (var wiadomosc = new MailMessage(new MailAddress(odAdres, odNazwa), new MailAddress(doAdres)))
            using (var klient = new SmtpClient(serwer, port))
            {
                wiadomosc.Subject = temat;
                wiadomosc.Body = tresc;
                if (!String.IsNullOrEmpty(dw))
                    wiadomosc.CC.Add(dw);
                if (!String.IsNullOrEmpty(udw))
                    wiadomosc.Bcc.Add(udw);
                if (!String.IsNullOrEmpty(zalacznik))
                    wiadomosc.Attachments.Add(new Attachment(zalacznik) { Name = nazwaZalacznika ?? System.IO.Path.GetFileName(zalacznik) });
                klient.EnableSsl = ssl;
                if (!String.IsNullOrEmpty(uzytkownik))
                    klient.Credentials = new NetworkCredential(uzytkownik, haslo);
                klient.Send(wiadomosc);
            }
        }
    }
}
