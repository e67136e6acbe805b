/*
 * Shows the count of new discount groups on two labels, turning them red when the count is above
 * zero and gray otherwise. One shared instance does the counting on a BackgroundWorker, which
 * StartCounter starts, as does a timer whose period comes from the configured number of hours.
 * DoWork stores the result in a field, and the completed handler reads it to set the colour, the
 * capped number and a Polish noun form through Invoke. Both handlers do nothing until
 * SetCounterFields has supplied both labels.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SelroTro.Zwrotnica;
using SelroTro.Ogolne;

namespace SelroTro.ProfiBiznes.BackgroundWorkers
{
    class NewDiscountGroupsCounter
    {
        #region core

        /// <summary>
        /// The static initializer builds this instance eagerly, so the getter's null branch runs
        /// only if the field is cleared.
        /// </summary>
        private static NewDiscountGroupsCounter _instance = new NewDiscountGroupsCounter();

        private static object myLock = new object();

        private BackgroundWorker _backgroundWorker;

        private int _newDiscountGroupsNumber;

        private Label _discountGroupsCounterText;

        private Label _discountGroupsCounterNumber;

        public static NewDiscountGroupsCounter Worker
        {
            get
            {
                lock (myLock)
                {
                    if (_instance == null)
                        _instance = new NewDiscountGroupsCounter();
                }

                return _instance;
            }
        }

        private NewDiscountGroupsCounter()
        {
            InitializeBackgroundWorker();
            InitializeTimer();
        }

        /// <summary>
        /// Stores the labels only; nothing is drawn until the next completed run, and both labels
        /// must be non-null for a run to count.
        /// </summary>
        public void SetCounterFields(ref Label counterText, ref Label counterNumber)
        {
            _discountGroupsCounterText = counterText;
            _discountGroupsCounterNumber = counterNumber;
        }

        private void InitializeBackgroundWorker()
        {
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.DoWork += backgroundWorker_DoWork;
            _backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
        }

        /// <summary>
        /// Hours become milliseconds, so 24 gives 86,400,000; any value above 24 falls back to 5000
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
        /// Matches the shape the timer's Elapsed event needs; the lock and busy check drop a tick
        /// while a count is still running.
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
        /// Executes on a worker thread and only stores the count; it touches no UI control.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (_discountGroupsCounterNumber == null || _discountGroupsCounterText == null)
                return;

            var slowniki = new ZWSlowniki();
            _newDiscountGroupsNumber = slowniki.CountNewDiscountGroups();
        }

        /// <summary>
        /// Without a UI synchronization context this handler can run off the UI thread when the
        /// timer started the run, so every label update is sent through Invoke.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_discountGroupsCounterNumber == null || _discountGroupsCounterText == null)
                return;

            _discountGroupsCounterNumber.Invoke(new Action(SetNewInformationColor));
            UpdateThreadedText(_discountGroupsCounterNumber, GetCounterNumber());
            UpdateThreadedText(_discountGroupsCounterText, GetCounterText());
        }

        #endregion workers region

        #region text/color refresh methods

        /// <summary>
        /// Runs through Invoke on the number label's thread because it sets ForeColor on both
        /// labels; a count of 0 gives gray, and 1 or more gives red.
        /// </summary>
        private void SetNewInformationColor()
        {
            if (_newDiscountGroupsNumber > 0)
            {
                _discountGroupsCounterNumber.ForeColor = System.Drawing.Color.Red;
                _discountGroupsCounterText.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                _discountGroupsCounterNumber.ForeColor = System.Drawing.Color.Gray;
                _discountGroupsCounterText.ForeColor = System.Drawing.Color.Gray;
            }
        }

        private void UpdateThreadedText(Label control, string text)
        {
            control.Invoke(new Action(() => control.Text = text));
        }

        private string GetCounterNumber()
        {
            if (_newDiscountGroupsNumber < 1000)
                return _newDiscountGroupsNumber.ToString();
            else
                return "+999";
        }

        /// <summary>
        /// Picks the Polish noun form: 1 gets the singular, 2 to 4 get the second form, and 0 and 5
        /// or more, 12 and 22 included, get the third.
        /// </summary>
        private string GetCounterText()
        {
            if (_newDiscountGroupsNumber == 1)
                return "Nowa grupa rabatowa";
            else if (1 < _newDiscountGroupsNumber && _newDiscountGroupsNumber < 5)
                return "Nowe grupy rabatowe";
            else
                return "Nowych grup rabatowych";
        }

        #endregion text/color refresh methods
    }
}
