/*
 * Keeps a pair of labels showing how many documents have KSeF errors, and refreshes the count off
 * the UI thread. One shared instance owns a BackgroundWorker and a five-minute timer, and both the
 * timer and StartCounter go through the same busy-checked start. DoWork stores the count in a
 * field, and the completed handler reads it to set the labels' text and visibility through Invoke.
 * Nothing happens until SetCounterFields supplies the labels, because both handlers return early
 * while either one is null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SelroTro.Zwrotnica;
using SelroTro.Ogolne;

namespace SelroTro.ProfiBiznes.BackgroundWorkers
{
    class KsefBledyCounter
    {
        #region core

        /// <summary>
        /// The static initializer creates this instance, so the getter's null check matters only if
        /// the field is ever cleared.
        /// </summary>
        private static KsefBledyCounter _instance = new KsefBledyCounter();

        private static object myLock = new object();

        private BackgroundWorker _backgroundWorker;

        private int _ileBledowKsef;

        private Label _bledyKsefText;

        private Label _bledyKsefNumber;

        private bool ksefNumberVisible;

        private bool ksefIleVisible;

        public static KsefBledyCounter Worker
        {
            get
            {
                lock (myLock)
                {
                    if (_instance == null)
                        _instance = new KsefBledyCounter();
                }

                return _instance;
            }
        }

        private KsefBledyCounter()
        {
            InitializeBackgroundWorker();
            InitializeTimer();
        }

        /// <summary>
        /// Must be called before counting has any effect; both labels are set to red here once, and
        /// this class never changes their colour afterwards.
        /// </summary>
        public void SetCounterFields(ref Label counterText, ref Label counterNumber)
        {
            _bledyKsefText = counterText;
            _bledyKsefNumber = counterNumber;
            _bledyKsefNumber.ForeColor = System.Drawing.Color.Red;
            _bledyKsefText.ForeColor = System.Drawing.Color.Red;
        }

        private void InitializeBackgroundWorker()
        {
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.DoWork += backgroundWorker_DoWork;
            _backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
        }

        private void InitializeTimer()
        {
            // 5 * 60 * 1000 = 300,000 ms, so a count is attempted every five minutes; Elapsed is
            // raised on a thread-pool thread.
            var timer = new System.Timers.Timer()
            {
                Interval = 5 * 60 * 1000,
                Enabled = true
            };

            timer.Elapsed += StartCounterEvent;
        }

        public void StartCounter()
        {
            lock (myLock)
                if (!_backgroundWorker.IsBusy)
                    _backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Has the same busy check as StartCounter, with an EventHandler-compatible signature so
        /// the timer's Elapsed event can call it.
        /// </summary>
        public void StartCounterEvent(object sender, EventArgs e)
        {
            lock (myLock)
                if (!_backgroundWorker.IsBusy)
                    _backgroundWorker.RunWorkerAsync();
        }

        #endregion core

        #region workers region

        /// <summary>
        /// Runs on a worker thread, so it only fills the count field and never touches the labels.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (_bledyKsefNumber == null || _bledyKsefText == null)
                return;

            var dokument = new ZWDokument();
            _ileBledowKsef = dokument.ZliczBledyKsef();
        }

        /// <summary>
        /// A run started from the timer thread has no UI synchronization context, so this handler
        /// may run off the UI thread, and every label change goes through Invoke.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_bledyKsefNumber == null || _bledyKsefText == null)
                return;

            SetKsefBledyVisible();
            UpdateThreadedText(_bledyKsefNumber, GetCounterNumber());
            UpdateThreadedText(_bledyKsefText, GetCounterText());
            UpdateThreadedVisible(_bledyKsefText, ksefIleVisible);
            UpdateThreadedVisible(_bledyKsefNumber, ksefNumberVisible);
        }

        #endregion workers region

        #region text/color refresh methods

        /// <summary>
        /// Any count above zero shows both labels, and zero hides them, so nothing is displayed
        /// when there are no errors.
        /// </summary>
        private void SetKsefBledyVisible()
        {
            if (_ileBledowKsef > 0)
            {
                ksefIleVisible = true;
                ksefNumberVisible = true;
            }
            else
            {
                ksefIleVisible = false;
                ksefNumberVisible = false;
            }
        }

        private void UpdateThreadedText(Label control, string text)
        {
            control.Invoke(new Action(() => control.Text = text));
        }

        private void UpdateThreadedVisible(Label control, bool visible)
        {
            control.Invoke(new Action(() => control.Visible = visible));
        }

        /// <summary>
        /// Caps the display: a count of 999 shows as "999", and 1000 or 1500 show as "+999".
        /// </summary>
        private string GetCounterNumber()
        {
            if (_ileBledowKsef < 1000)
                return _ileBledowKsef.ToString();
            else
                return "+999";
        }

        private string GetCounterText()
        {
            return "FA/FK KSeF błąd";
        }

        #endregion text/color refresh methods
    }
}
