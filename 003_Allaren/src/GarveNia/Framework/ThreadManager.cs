using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace GarveNia
{
    /// <summary>
    /// Uruchamianie operacji w tle i z opóźnieniem. Zakończenie wraca do wątku, który zlecił
    /// operację (wątku okna), więc obsługa wyniku może zmieniać kontrolki.
    /// </summary>
    public static class ThreadManager
    {
        public static void RunAtBackground(DoWorkEventHandler work, RunWorkerCompletedEventHandler completed)
        {
            RunAtBackground(null, work, completed);
        }

        /// <param name="argument">Trafia do DoWorkEventArgs.Argument.</param>
        public static void RunAtBackground(object argument, DoWorkEventHandler work, RunWorkerCompletedEventHandler completed)
        {
            // BackgroundWorker raises RunWorkerCompleted through the synchronization context of
            // the calling thread, which on the UI thread is the window's message loop.
            var worker = new BackgroundWorker();
            worker.DoWork += work;
            if (completed != null)
                worker.RunWorkerCompleted += completed;
            worker.RunWorkerCompleted += (s, e) => worker.Dispose();
            worker.RunWorkerAsync(argument);
        }

        /// <summary>
        /// Wykonuje akcję po podanej liczbie milisekund w wątku wywołującym (jeśli ma kontekst
        /// synchronizacji, jak wątek okna), w przeciwnym razie w puli wątków.
        /// </summary>
        public static void RunAfter(int milliseconds, Action action)
        {
            var context = SynchronizationContext.Current;
            Task.Delay(Math.Max(0, milliseconds)).ContinueWith(_ =>
            {
                // Posting to the window's context lets an exception reach Application.ThreadException
                // like any other UI error.
                if (context != null)
                    context.Post(x => action(), null);
                else
                    action();
            });
        }

        public static void RunAfter<T>(int milliseconds, Action<T> action, T argument)
        {
            RunAfter(milliseconds, () => action(argument));
        }
    }
}
