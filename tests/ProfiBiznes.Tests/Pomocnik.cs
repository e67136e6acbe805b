/*
 * Gives every test class the same starting point: an emptied database, the current user as an
 * administrator, and the settings plugin file copied next to the program. Dispose then kills any
 * helper processes, disposes open forms and puts the configuration file back as it was. The
 * helpers drive private form code by reflection, pump window events while polling a condition, and
 * answer message boxes automatically. Test parallelization is turned off for the assembly because
 * every class shares one database, one configuration file and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SelroTro.MotoDB;
using SelroTro.ObiektyDanych.CLUzytkownik;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelroTro.ProfiBiznes.Tests
{
    /// <summary>
    /// Wspólne przygotowanie testów: pusta baza testowa, bieżący użytkownik jako administrator,
    /// plugins/Ustawienia.xml w folderze programu (tu: folderze hosta testów).
    /// </summary>
    public abstract class Pomocnik : IDisposable
    {
        protected static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Processes started by Uruchom, so Dispose can kill them.
        /// </summary>
        private readonly List<Process> procesy = new List<Process>();
        /// <summary>
        /// The configuration file's text is captured at construction so that Dispose can write it
        /// back.
        /// </summary>
        private readonly string konfiguracja = File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

        protected Pomocnik()
        {
            // Truncates every table in the public schema with RESTART IDENTITY CASCADE, so serial
            // ids start at 1 again; for example, the second kontrahent a test inserts gets
            // Kontr_id 2.
            CLBaza.Wykonaj("DO $$ DECLARE t text; BEGIN FOR t IN SELECT tablename FROM pg_tables WHERE schemaname = 'public' LOOP " +
                "EXECUTE 'TRUNCATE ' || t || ' RESTART IDENTITY CASCADE'; END LOOP; END $$");
            CLBaza.Wykonaj("INSERT INTO uzytkownik (login, admin, form_storage) VALUES (@p0, true, 1)", Environment.UserName);
            // This must come after the INSERT, because it loads the row that was just added.
            Uzytkownik.Zaladuj(Environment.UserName);
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "plugins"));
            // The copy overwrites any file left by an earlier test.
            File.Copy(Path.Combine(Folder, "plugins", "Ustawienia.xml"), Path.Combine(Application.StartupPath, "plugins", "Ustawienia.xml"), true);
        }

        public void Dispose()
        {
            foreach (Process p in procesy)
                p.Kill();
            // ToList takes a snapshot, so disposing a form does not change OpenForms while it is
            // being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            // FmUstawienia saves SciezkaZdjeciaArtykulu into the configuration file.
            File.WriteAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, konfiguracja);
            // Without this, ConfigurationManager.AppSettings would keep serving cached values
            // instead of the restored file.
            System.Configuration.ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// Uruchamia program z folderu testów (zastępnik) i zwraca jego wyjście.
        /// </summary>
        protected StringWriter Uruchom(string plik, string argumenty)
        {
            var wyjscie = new StringWriter();
            // Redirecting output needs UseShellExecute set to false.
            var p = new Process { StartInfo = new ProcessStartInfo(plik, argumenty) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true } };
            // The handlers run on pool threads, so they lock the writer, and readers such as
            // Czekaj callers must take the same lock.
            p.OutputDataReceived += (s, e) => { lock (wyjscie) wyjscie.WriteLine(e.Data); };
            p.ErrorDataReceived += (s, e) => { lock (wyjscie) wyjscie.WriteLine(e.Data); };
            p.Start();
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            procesy.Add(p);
            // A fixed pause gives the started server time to begin listening; nothing checks that
            // it is ready.
            Thread.Sleep(1500);
            return wyjscie;
        }

        /// <summary>
        /// Przetwarza zdarzenia okien, aż warunek będzie spełniony (najdłużej 15 s).
        /// </summary>
        protected static void Czekaj(Func<bool> warunek)
        {
            var zegar = Stopwatch.StartNew();
            // The condition is checked first, so one that is already true returns at once.
            // Otherwise the loop pumps events every 50 ms so timers and BeginInvoke calls can run,
            // and it fails the test after 15 s.
            while (!warunek())
            {
                Assert.True(zegar.Elapsed.TotalSeconds < 15, "Nie doczekano się warunku.");
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        protected static T Pole<T>(object obiekt, string nazwa)
        {
            // Only non-public instance fields of the runtime type are found; a wrong name gives a
            // null FieldInfo and a NullReferenceException.
            return (T)obiekt.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obiekt);
        }

        protected static void Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            // Used to call event handlers such as btZapisz_Click with a null sender; exceptions
            // thrown inside arrive wrapped in TargetInvocationException.
            obiekt.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obiekt, argumenty);
        }

        /// <summary>
        /// Zamyka każde okno komunikatu, które otworzy akcja, odpowiadając odpowiedz, i zwraca ich teksty.
        /// </summary>
        protected static List<string> Komunikaty(Action akcja, DialogResult odpowiedz = DialogResult.OK)
        {
            var teksty = new List<string>();
            var zamkniete = new HashSet<Form>();
            TimerCallback zamknij = stan =>
            {
                try
                {
                    // Runs on a timer thread every 100 ms. A box is answered only once, even if a
                    // later tick sees it again before it closes.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible && f.IsHandleCreated).ToList())
                        if (zamkniete.Add(f))
                            f.BeginInvoke(new Action(() =>
                            {
                                // Runs on the window thread. Reading the text and setting
                                // DialogResult there closes the modal box, so the action can
                                // continue.
                                teksty.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                                f.DialogResult = odpowiedz;
                            }));
                }
                catch (InvalidOperationException)
                {
                }
            };
            using (new System.Threading.Timer(zamknij, null, 100, 100))
            {
                akcja();
                // This pumps any answers still queued by BeginInvoke, so their texts reach teksty
                // before the timer is disposed.
                Application.DoEvents();
            }
            return teksty;
        }
    }
}
