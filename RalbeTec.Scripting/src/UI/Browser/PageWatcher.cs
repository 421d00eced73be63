using System;
using System.Timers;

namespace RalbeTec.Scripting.UI.AddonControls
{
    /// <summary>
    /// PageWatcher wraps the functionality of a timer task in order to provide a simple way 
    /// to keep track of the tasks executing on a web page. 
    /// </summary>
    public class PageWatcher
    {
        private Timer watchTimer;
        private TimeSpan timeout;
        private DateTime startTime;

        /// <summary>
        /// Called when the watcher timer has elapsed.
        /// </summary>
        public event EventHandler Elapsed;

        /// <summary>
        /// Called when the specified timeout has been exceeded.
        /// </summary>
        public event EventHandler TimedOut;

        /// <summary>
        /// Creates a new instance of Page Watcher with the timer synchronized to the browser's main form.
        /// </summary>
        /// <param name="owner"></param>
        public PageWatcher(Browser owner, EventHandler elapsedHandler)
        {
            watchTimer = new Timer();
            watchTimer.AutoReset = true;
            // SynchronizingObject sends Elapsed to the browser's UI thread, so handlers can touch
            // the browser safely.
            watchTimer.SynchronizingObject = owner.WebBrowser;
            watchTimer.Elapsed += new ElapsedEventHandler(watchTimer_Elapsed);

            this.Elapsed += elapsedHandler;
        }

        /// <summary>
        /// Starts the timer.
        /// </summary>
        /// <param name="newInterval"></param>
        /// <param name="newTimeout"></param>
        public void StartTimer(double newInterval, double newTimeout)
        {
            if (this.watchTimer.Enabled)
                watchTimer.Stop();

            watchTimer.Interval = newInterval;
            // A timeout of 0 means the watcher polls until StopTimer is called. For example,
            // interval 500 and timeout 10000 fires about 20 times, then TimedOut.
            if (newTimeout != 0)
            {
                timeout = TimeSpan.FromMilliseconds(newTimeout);
            }
            else
            {
                timeout = TimeSpan.Zero;
            }
            // The timeout is counted from each StartTimer call, so a restart resets it.
            startTime = DateTime.Now;
            watchTimer.Start();
        }

        /// <summary>
        /// Stops the timer.
        /// </summary>
        public void StopTimer()
        {
            watchTimer.Stop();
        }

        private void watchTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Enabled is checked because a tick already queued before StopTimer can still arrive.
            if (Elapsed != null && watchTimer.Enabled == true)
            {
                Elapsed(null, new EventArgs());
            }

            // The timeout is checked after the handler runs, so the last tick still gets one
            // Elapsed call before TimedOut.
            if (watchTimer.Enabled && timeout != TimeSpan.Zero && (DateTime.Now - startTime) > timeout)
            {
                watchTimer.Stop();
                if (TimedOut != null)
                {
                    TimedOut(null, new EventArgs());
                }
            }
        }
    }
}
