/*
 * Shows the number of new articles on two labels, red when there are any and gray otherwise. One
 * shared instance runs the count on a BackgroundWorker, which StartCounter starts, as does a timer
 * whose period comes from the configured hour count. DoWork stores the result in a field, and the
 * completed handler then sets the colour, the number and a Polish noun form on the labels through
 * Invoke. Until SetCounterFields supplies both labels, every run does nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SelroTro.Zwrotnica;
using SelroTro.Ogolne;

namespace SelroTro.ProfiBiznes.BackgroundWorkers
{
    class NewArticlesCounter
    {
        #region core

        private static NewArticlesCounter _instance = new NewArticlesCounter();

        private static object myLock = new object();

        private BackgroundWorker _backgroundWorker;

        private int _newArticlesNumber;

        private Label _articlesCounterText;

        private Label _articlesCounterNumber;

        public static NewArticlesCounter Worker
        {
            get
            {
                lock (myLock)
                {
                    if (_instance == null)
                        _instance = new NewArticlesCounter();
                }

                return _instance;
            }
        }

        private NewArticlesCounter()
        {
            InitializeBackgroundWorker();
            InitializeTimer();
        }

        /// <summary>
        /// Only stores the labels; the next completed run applies their colour and text.
        /// </summary>
        public void SetCounterFields(ref Label counterText, ref Label counterNumber)
        {
            _articlesCounterText = counterText;
            _articlesCounterNumber = counterNumber;
        }

        private void InitializeBackgroundWorker()
        {
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.DoWork += backgroundWorker_DoWork;
            _backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
        }

        /// <summary>
        /// Hours become milliseconds, so 2 gives 7,200,000; a value above 24 is replaced by 5000
        /// ms, and zero or less creates no timer, which leaves StartCounter as the only trigger.
        /// </summary>
        private void InitializeTimer()
        {
            if (CLOgolne.LicznikNowosciIleGodzin > 0)
            {
                int hours2Miliseconds = CLOgolne.LicznikNowosciIleGodzin * (3600 * 1000);
                if (CLOgolne.LicznikNowosciIleGodzin > 24)
                    hours2Miliseconds = 5000;

                var timer = new System.Timers.Timer()
                {
                    Interval = hours2Miliseconds,
                    Enabled = true
                };

                timer.Elapsed += StartCounterEvent;
            }
        }

        public void StartCounter()
        {
            lock (myLock)
                if (!_backgroundWorker.IsBusy)
                    _backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// EventHandler-shaped twin of StartCounter for the timer's Elapsed event; a tick that
        /// arrives while a run is busy is skipped.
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
        /// Runs off the UI thread and only writes the count field, which the completed handler
        /// reads later.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (_articlesCounterText == null || _articlesCounterNumber == null)
                return;

            var articles = new ZWArtykul();
            _newArticlesNumber = articles.CountNewArticles();
        }

        /// <summary>
        /// A run started from the timer thread has no UI context, so this handler may run off the
        /// UI thread; colour and text changes are therefore marshalled with Invoke.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_articlesCounterText == null || _articlesCounterNumber == null)
                return;

            _articlesCounterNumber.Invoke(new Action(SetNewInformationColor));
            UpdateThreadedText(_articlesCounterNumber, GetCounterNumber());
            UpdateThreadedText(_articlesCounterText, GetCounterText());
        }

        #endregion workers region

        #region text/color refresh methods

        private void SetNewInformationColor()
        {
            if (_newArticlesNumber > 0)
            {
                _articlesCounterNumber.ForeColor = System.Drawing.Color.Red;
                _articlesCounterText.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                _articlesCounterNumber.ForeColor = System.Drawing.Color.Gray;
                _articlesCounterText.ForeColor = System.Drawing.Color.Gray;
            }
        }

        private void UpdateThreadedText(Label control, string text)
        {
            control.Invoke(new Action(() => control.Text = text));
        }

        /// <summary>
        /// Counts of 999 or fewer print as they are; 1000 and more print as "+999".
        /// </summary>
        private string GetCounterNumber()
        {
            if (_newArticlesNumber < 1000)
                return _newArticlesNumber.ToString();
            else
                return "+999";
        }

        /// <summary>
        /// Picks the Polish noun form: 1 gets the singular, 2 to 4 get the second form, and 0, 5 or
        /// more (22 included) get the third.
        /// </summary>
        private string GetCounterText()
        {
            if (_newArticlesNumber == 1)
                return "Nowy artykuł";
            else if (1 < _newArticlesNumber && _newArticlesNumber < 5)
                return "Nowe artykuły";
            else
                return "Nowych artykułów";
        }

        #endregion text/color refresh methods
    }
}
