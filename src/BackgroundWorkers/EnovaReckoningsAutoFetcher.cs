using PBR.Enova.Export;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SelroTro.MotoDB;
using SelroTro.Zwrotnica;
using SelroTro.Ogolne;

namespace SelroTro.ProfiBiznes.BackgroundWorkers
{
    /// <summary>
    /// Runs the accounting-system payment fetch on a background thread. No timer is set up here, so
    /// a fetch happens only when StartCounter or StartCounterEvent is called.
    /// </summary>
    public class EnovaReckoningsAutoFetcher
    {
        #region core

        private static EnovaReckoningsAutoFetcher _instance = new EnovaReckoningsAutoFetcher();
        private EnovaService _enovaService;
        private static object myLock = new object();
        private BackgroundWorker _backgroundWorker;

        /// <summary>
        /// One shared instance, created when the type is first used.
        /// </summary>
        public static EnovaReckoningsAutoFetcher Worker
        {
            get
            {
                lock (myLock)
                {
                    if (_instance == null)
                        _instance = new EnovaReckoningsAutoFetcher();
                }

                return _instance;
            }
        }

        private EnovaReckoningsAutoFetcher()
        {
            _enovaService = new EnovaService();
            InitializeBackgroundWorker();
            InitializeTimer();
        }

        private void InitializeBackgroundWorker()
        {
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.DoWork += backgroundWorker_DoWork;
            _backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
        }

        private void InitializeTimer()
        {
            
        }

        public void StartCounter()
        {
            lock (myLock)
                if (!_backgroundWorker.IsBusy)
                    _backgroundWorker.RunWorkerAsync();
        }

        public void StartCounterEvent(object sender, EventArgs e)
        {
            // Matches the EventHandler signature so it can be wired to a timer or control event.
            // The busy check, under the lock, keeps a second run from starting while one is in
            // progress.
            lock (myLock)
                if (!_backgroundWorker.IsBusy)
                    _backgroundWorker.RunWorkerAsync();
        }

        #endregion core

        #region workers region

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            _enovaService.EnovaPaymentsService();
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork ends in this handler, which records it in the error log.
            if (e.Error != null)
                new SVLog().ZapiszBlad("EnovaPaymentsService", "Pobieranie płatności Enova", e.Error);
        }

        #endregion workers region
    }
}
