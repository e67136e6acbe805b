/*
 * Maps message numbers to HTML-marked texts and shows them in message boxes. Every overload, by
 * number or by text, passes the text through BezZnacznikow before MessageBox.Show, so callers may
 * also pass their own marked-up text.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Teksty komunikatów według numeru i okna z nimi; znaczniki (&lt;b&gt;, &lt;br&gt;, &amp;quot;) jako zwykły tekst.
    /// </summary>
    public class CLKomunikaty
    {
        /// <summary>
        /// Only these numbers exist; any other number makes ZwrocTekst throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<int, string> Teksty = new Dictionary<int, string>
        {
            { 1198, "Wybrany katalog grafiki nie istnieje." },
            { 1620, "Pokazuj firmowe logo na ekranie startowym" },
            { 1621, "Wczytaj z pliku" },
            { 1622, "<b>Nie można wyświetlić niezaimportowanego logo!</b><br>Wczytaj logo firmy w zakładce <i>&quot;Ogólne&quot;</i>" }
        };

        public string ZwrocTekst(int numer)
        {
            return BezZnacznikow(Teksty[numer]);
        }

        public void Uwaga(int numer)
        {
            Uwaga(ZwrocTekst(numer));
        }

        public void Uwaga(string tekst)
        {
            MessageBox.Show(BezZnacznikow(tekst), "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void Blad(int numer)
        {
            Blad(ZwrocTekst(numer));
        }

        public void Blad(string tekst)
        {
            MessageBox.Show(BezZnacznikow(tekst), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void Informacja(string tekst)
        {
            MessageBox.Show(BezZnacznikow(tekst), "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static string BezZnacznikow(string tekst)
        {
            // Order matters: br tags become line breaks, the remaining tags are removed, and
            // entities are decoded last so that decoded angle brackets are not taken for tags; a
            // null text throws.
            return WebUtility.HtmlDecode(Regex.Replace(tekst.Replace("<br>", Environment.NewLine), "<[^>]+>", ""));
        }
    }
}
