// Stand-in for the maker's framework (TBS.Threading.SmartTaskBase): a worker loop run on its own background thread.
using System;
using System.Diagnostics;
using System.Threading;

namespace TBS.Threading
{
    public abstract class SmartTaskBase
    {
        readonly object _lock = new object();
        readonly ManualResetEvent _stopEvent = new ManualResetEvent(false);
        Thread _thread;

        /// <summary>True from Start until Execute has returned.</summary>
        public bool IsRunning => _thread != null;

        /// <summary>A stop was asked for and Execute has not returned yet.</summary>
        public bool IsWaitingToStop => _thread != null && _stopEvent.WaitOne(0);

        /// <summary>Raised on the worker thread once Execute has returned (stopped or finished).</summary>
        public event EventHandler Stopped;

        protected abstract void Execute();

        public void Start()
        {
            lock (_lock)
            {
                if (_thread != null)
                    return;
                _stopEvent.Reset();
                _thread = new Thread(Run) { IsBackground = true, Name = GetType().Name };
                _thread.Start();
            }
        }

        /// <summary>
        /// Asks the loop to end: Sleep returns false at once. With withException the worker is also
        /// interrupted (a blocking wait throws ThreadInterruptedException) and the call waits for it to end.
        /// </summary>
        public void Stop(bool withException = false)
        {
            Thread thread;
            lock (_lock)
            {
                thread = _thread;
                if (thread == null)
                    return;
                _stopEvent.Set();
            }
            if (withException && thread != Thread.CurrentThread)
            {
                thread.Interrupt();
                thread.Join(TimeSpan.FromSeconds(30));
            }
        }

        /// <summary>Waits the given time; false when a stop is requested, which should end the loop.</summary>
        protected bool Sleep(TimeSpan timeout)
        {
            try
            {
                return !_stopEvent.WaitOne(timeout);
            }
            catch (ThreadInterruptedException)
            {
                return false;
            }
        }

        void Run()
        {
            try
            {
                Execute();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
            finally
            {
                lock (_lock)
                    _thread = null;
                Stopped?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
