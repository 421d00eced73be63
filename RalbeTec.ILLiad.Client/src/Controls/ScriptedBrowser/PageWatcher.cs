using System;
using log4net;
using System.Reflection;
using System.Threading;

namespace RalbeTec.ILLiad.Client.Controls.ScriptedBrowser
{
    /// <summary>
    /// A wrapper for a <see cref="System.Timers.Timer"/> setup specifically for monitoring pages and for a <see cref="ScriptedBrowserControl"/>.
    /// </summary>
    public class PageWatcher : IDisposable
    {
        /// <summary>
        /// The timer used for the page watcher.
        /// </summary>
        private System.Timers.Timer watchTimer;

        /// <summary>
        /// The timeout specified for a <see cref="PageWatcher"/>.
        /// </summary>
        private System.TimeSpan timeout;

        /// <summary>
        /// The time that the <see cref="PageWatcher"/> started its timer.
        /// </summary>
        private DateTime startTime;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The method called each time the PageWatcher's timer elapses.
        /// </summary>
        private event EventHandler elapsed;
        /// <summary>
        /// The method called if the timeout for the PageWatcher's watch time expires.
        /// </summary>
        private event EventHandler timedout;

        /// <summary>
        /// Create and store a new PageTimer
        /// </summary>
        /// <param name="owner">The <see cref="ScriptedBrowserControl"/> whose main thread is used when the timer runs.</param>
        /// <param name="elapsedHandler">The handler called each time the timer elapses.</param>
        public PageWatcher(ScriptedBrowserControl owner, EventHandler elapsedHandler)
        {
            // AutoReset keeps the timer firing until a timeout or StopTimer stops it.
            watchTimer = new System.Timers.Timer();
            watchTimer.AutoReset = true;
            // Elapsed is marshalled onto the owner control's UI thread, so handlers may touch the
            // browser directly.
            watchTimer.SynchronizingObject = owner;
            watchTimer.Elapsed += watchTimer_Elapsed;

            elapsed += elapsedHandler;
        }

        /// <summary>
        /// Raises the elapsed event and stops the timer once the timeout has passed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void watchTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Guards against ticks already queued before Dispose set the timer to null.
            if (elapsed == null || watchTimer == null)
            {
                return;
            }

            // Handler exceptions are logged and swallowed so that one bad tick does not stop the
            // watching.
            if (watchTimer.Enabled)
            {
                try
                {
                    elapsed(null, new EventArgs());
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("An error occurred when the page watcher was triggered. {0}", ex.Message);
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                }
            }

            // The timeout is checked only on a tick. For example, with a 500 ms interval and a
            // 1200 ms timeout, it fires on the tick near 1500 ms.
            if (watchTimer.Enabled && timeout != TimeSpan.Zero && DateTime.Now - startTime > timeout)
            {
                watchTimer.Stop();
                if (timedout != null)
                {
                    timedout(null, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Event handler for when the page watch has elapsed a given amount of time.
        /// </summary>
        public event EventHandler Elapsed
        {
            add { elapsed += value; }
            remove { elapsed -= value; }
        }

        /// <summary>
        /// Event handler for when the page watch has timed out.
        /// </summary>
        public event EventHandler TimedOut
        {
            add { timedout += value; }
            remove { timedout -= value; }
        }

        /// <summary>
        /// Perform standard Dispose operations
        /// </summary>
        public void Dispose()
        {
            // After Dispose, StartTimer and StopTimer throw because the timer is null.
            if (watchTimer != null)
            {
                watchTimer.Stop();
                watchTimer.Dispose();
                watchTimer = null;
            }
        }

        #region Timer Management
        /// <summary>
        /// Interval and session timeout management of the <see cref="watchTimer"/>.
        /// </summary>
        /// <param name="newInterval">The new interval in MS.</param>
        /// <param name="newTimeout">The timeout in MS; 0 for no timeout.</param>
        public void StartTimer(double newInterval, double newTimeout)
        {
            // Stopping first lets the interval and start time be reset without a stale tick.
            if (watchTimer.Enabled)
            {
                watchTimer.Stop();
            }
            watchTimer.Interval = newInterval;

            if (newTimeout != 0.0)
            {
                timeout = TimeSpan.FromMilliseconds(newTimeout);
            }
            else
            {
                timeout = TimeSpan.Zero;
            }
            // The timeout is measured from this restart and not from construction.
            startTime = DateTime.Now;
            watchTimer.Start();
        }

        /// <summary>
        /// Terminates watch timer operation.
        /// </summary>
        public void StopTimer()
        {
            watchTimer.Stop();
        }
        #endregion
    }
}
