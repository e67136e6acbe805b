/*
 * Seeds settings, articles, discount groups and documents, then opens the main window and waits
 * for its counter labels to fill. Once those first values show, the test checks that the settings
 * were loaded into CLOgolne and that the labels have the expected text, colour and KSeF count. It
 * then changes the data and checks that the periodic refresh picks up the changes and sets label
 * colours on the test's own thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SelroTro.MotoDB;
using SelroTro.Ogolne;
using Xunit;

namespace SelroTro.ProfiBiznes.Tests
{
    public class StartTests : Pomocnik
    {
        [Fact]
        public void Start_WczytujeUstawieniaIPokazujeLiczniki()
        {
            CLConfig.ZapiszWartoscGlobal("marza_minimalna", "12.50");
            CLConfig.ZapiszWartoscGlobal("licznik_nowosci_ile_godzin", "25");
            CLConfig.ZapiszWartoscGlobal("nowosc_ile_dni", "7");
            // Only 'nowy' falls within the 7-day novelty window; 'stary' is 10 days old, so the
            // expected count is 1.
            CLBaza.Wykonaj("INSERT INTO artykul (nazwa, data_dodania) VALUES ('nowy', now()), ('stary', now() - interval '10 days')");
            CLBaza.Wykonaj("INSERT INTO grupa_rabatowa (nazwa) VALUES ('a'), ('b'), ('c')");
            // Three rows are ODRZUCONY and one has a NULL status; the label is expected to show 2.
            CLBaza.Wykonaj("INSERT INTO dokument (typ, numer, ksef_status) VALUES ('FA', 'FA/1', 'ODRZUCONY'), ('FK', 'FK/1', 'ODRZUCONY'), ('PZ', 'PZ/1', 'ODRZUCONY'), ('FA', 'FA/2', NULL)");

            var fm = new FmMain();
            fm.Show();
            Label artLiczba = Pole<Label>(fm, "lbNoweArtykulyLiczba"), grupyLiczba = Pole<Label>(fm, "lbNoweGrupyLiczba"), ksef = Pole<Label>(fm, "lbBledyKsefLiczba");
            // The counters fill after the window is shown, so the test polls instead of reading
            // the labels at once.
            Czekaj(() => artLiczba.Text == "1" && grupyLiczba.Text == "3" && ksef.Visible);

            Assert.Equal(12.50m, CLOgolne.MarzaMinimalna);
            Assert.Equal(25, CLOgolne.LicznikNowosciIleGodzin);
            // With a count of 1 the label text is singular; after the count reaches 2 it becomes
            // plural.
            Assert.Equal("Nowy artykuł", Pole<Label>(fm, "lbNoweArtykulyTekst").Text);
            Assert.Equal(Color.Red, artLiczba.ForeColor);
            Assert.Equal("Nowe grupy rabatowe", Pole<Label>(fm, "lbNoweGrupyTekst").Text);
            Assert.Equal("2", ksef.Text);

            // Above 24 hours the counters refresh every 5 seconds.
            CLBaza.Wykonaj("INSERT INTO artykul (nazwa) VALUES ('jeszcze jeden')");
            Czekaj(() => artLiczba.Text == "2");
            Assert.Equal("Nowe artykuły", Pole<Label>(fm, "lbNoweArtykulyTekst").Text);

            // The timer's refresh sets the colours on the window's thread.
            var watki = new List<int>();
            // Records the thread of every colour change made by the refresh.
            artLiczba.ForeColorChanged += (s, e) => watki.Add(Thread.CurrentThread.ManagedThreadId);
            grupyLiczba.ForeColorChanged += (s, e) => watki.Add(Thread.CurrentThread.ManagedThreadId);
            CLBaza.Wykonaj("DELETE FROM artykul; DELETE FROM grupa_rabatowa");
            Czekaj(() => artLiczba.Text == "0" && grupyLiczba.Text == "0");
            Assert.Equal(Color.Gray, grupyLiczba.ForeColor);
            // Exactly two colour changes are expected, both on the thread that pumps events in
            // Czekaj.
            Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId, Thread.CurrentThread.ManagedThreadId }, watki);
        }
    }
}
