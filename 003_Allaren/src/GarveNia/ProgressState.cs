/*
 * Tracks a step-counted operation and nests operations automatically. A new instance attaches as
 * child to the earliest-registered instance on the same thread that has an active step and no
 * child. Steps are begun and finished under one static lock, raising events on the instance,
 * forwarding notifications to the parent and logging titled steps. Cancellation is a flag spread
 * along parent and child links, and it is observed as an OperationCanceledException when a step on
 * the current thread begins or finishes. Finish or Dispose removes the instance from the static
 * registry and detaches it from its parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using GarveNia.Resources;

namespace GarveNia
{
    public class ProgressState : IDisposable
    {
        public event EventHandler OnStepBegin;
        public event EventHandler OnStepFinisthed;
        public event EventHandler OnFinished;

        public event EventHandler OnChildProgressStepBegin;
        public event EventHandler OnChildProgressStepFinished;
        public event EventHandler OnChildProgressFinished;

        public static event EventHandler ProcessCreated;

        public string CurrentStepTitle { get; private set; }
        public int CurrentStep { get; private set; }
        public int MaxSteps { get; private set; }

        public bool ActiveStep { get; private set; }
        public bool Finished { get; private set; }
        public bool CancellationPending { get; private set; }
        public bool FinishedWithError { get; private set; }

        public string ProcessName { get; private set; }

        public ProgressState ParentProgress { get; private set; }
        public ProgressState ChildProgress { get; private set; }

        public bool KillThreadOnCancel { get; set; }
        public Thread Thread { get; private set; }

        /// <summary>
        /// Registry of unfinished instances on all threads, read and changed only while m_thisLock
        /// is held.
        /// </summary>
        static List<ProgressState> s_instances = new List<ProgressState>();
        private static object m_thisLock = new object();

        /// <summary>
        /// A maxSteps of -1 means the step count is open-ended, and anything below -1 is rejected.
        /// The creating thread is recorded so that parent matching and cancellation checks can be
        /// tied to it.
        /// </summary>
        public ProgressState(int maxSteps = -1, string processName = null, bool killThreadOnCancel = false)
        {
            if (maxSteps < -1)
                throw new ArgumentOutOfRangeException("maxSteps");

            CurrentStep = 0;
            MaxSteps = maxSteps;

            KillThreadOnCancel = killThreadOnCancel;

            Thread = Thread.CurrentThread;

            lock (m_thisLock)
            {
                s_instances.Add(this);

                // Scans in registration order, so with several candidates the earliest wins. This
                // instance is already in the list but cannot match itself, because its ActiveStep
                // is still false.
                foreach (ProgressState pr in s_instances)
                {
                    if (pr.ActiveStep && pr.ChildProgress == null && pr.Thread == Thread)
                    {
                        pr.ChildProgress = this;
                        ParentProgress = pr;
                        break;
                    }
                }

                ProcessName = processName;

                // Subscribers run while the static lock is held.
                if (ProcessCreated != null)
                    ProcessCreated(this, EventArgs.Empty);
            }
        }

        ~ProgressState()
        {
            Dispose();
        }

        public void Step(string stepTitle, Action step)
        {
            BeginStep(stepTitle);
            step();
            FinishStep();
        }

        /// <summary>
        /// Begins a step here before the child is created, so the child's constructor can pick this
        /// instance as parent. The child's OnFinished then finishes this step, so finishing the
        /// child closes it.
        /// </summary>
        public ProgressState BeginChildProgressAsStep(int maxSteps, string stepTitle)
        {
            BeginStep(stepTitle);
            var childProgress = new ProgressState(maxSteps);
            childProgress.OnFinished += ChildProgressStepFinish;
            return childProgress;
        }

        public IDisposable Step()
        {
            return Step(null);
        }

        public IDisposable Step(string stepTitle)
        {
            return new ProgressStateStep(this, stepTitle);
        }

        public void SkipStep()
        {
            SkipStep(1);
        }

        /// <summary>
        /// Each skipped step runs a full begin/finish pair, so events fire and CurrentStep grows by
        /// count. A count of zero or less does nothing.
        /// </summary>
        public void SkipStep(int count)
        {
            while (--count >= 0)
            {
                BeginStep();
                FinishStep();
            }
        }

        protected void BeginStep()
        {
            BeginStep(null);
        }

        protected void BeginStep(string stepTitle)
        {
            lock (m_thisLock)
            {
                // Checks the first registered instance on the calling thread, which need not be
                // this instance.
                ThrowOnCurrentCancellationPending();

                if (ActiveStep)
                    throw new Exception("Attempt to begin a new steep before finish the last one.");

                // A fixed-length operation that is already at its last count grows instead of
                // failing. For example, MaxSteps 3 with CurrentStep 3 becomes MaxSteps 4 before
                // the step begins.
                if (CurrentStep == MaxSteps && MaxSteps != -1)
                    MaxSteps++;

                CurrentStepTitle = stepTitle;

                ActiveStep = true;

                if (OnStepBegin != null)
                    OnStepBegin(this, EventArgs.Empty);

                if (ParentProgress != null)
                    ParentProgress.CallParent_ChildProgressStepBegin(this);

                if (!string.IsNullOrEmpty(stepTitle))
                    Logger.Log(new LoggerProgressMessage() { Message = stepTitle });
            }
        }

        protected void FinishStep()
        {
            lock (m_thisLock)
            {
                ThrowOnCurrentCancellationPending();

                if (!ActiveStep)
                    throw new Exception("Attempt to finish unstarted steep.");

                CurrentStep++;

                ActiveStep = false;
                // Clearing the child link lets the next step adopt a new child.
                ChildProgress = null;

                if (OnStepFinisthed != null)
                    OnStepFinisthed(this, EventArgs.Empty);

                if (ParentProgress != null)
                    ParentProgress.CallParent_ChildProgressStepFinished(this);

                // Only titled steps log a finish message, and the title is cleared afterwards.
                if (!string.IsNullOrEmpty(CurrentStepTitle))
                    Logger.Log(new LoggerProgressMessage() { Message = TranslationHelper.Format(Names.FinishF, CurrentStepTitle) + Environment.NewLine });

                CurrentStepTitle = null;
            }
        }

        public void Finish()
        {
            lock (m_thisLock)
            {
                // Finished is set first, so a Dispose reached from an OnFinished handler does not
                // finish again.
                Finished = true;
                s_instances.Remove(this);

                if (OnFinished != null)
                    OnFinished(this, EventArgs.Empty);

                if (ParentProgress != null)
                {
                    ProgressState parent = ParentProgress;
                    // The parent's link is cleared only if it still points here. The parent
                    // reference is dropped before the parent is notified.
                    if (ParentProgress.ChildProgress == this)
                        ParentProgress.ChildProgress = null;
                    ParentProgress = null;

                    parent.CallParent_ChildProgressFinished(this);
                }
            }
        }

        public void Cancel()
        {
            // Returning early on an already set flag stops parent and child from calling Cancel on
            // each other endlessly. The flag is set without taking the lock.
            if (CancellationPending)
                return;

            CancellationPending = true;

            if (ParentProgress != null)
                ParentProgress.Cancel();

            if (ChildProgress != null)
                ChildProgress.Cancel();
        }

        private void CallParent_ChildProgressStepBegin(ProgressState caller)
        {
            if (OnChildProgressStepBegin != null)
                OnChildProgressStepBegin(caller, EventArgs.Empty);
        }

        private void CallParent_ChildProgressStepFinished(ProgressState caller)
        {
            if (OnChildProgressStepFinished != null)
                OnChildProgressStepFinished(caller, EventArgs.Empty);
        }

        private void CallParent_ChildProgressFinished(ProgressState caller)
        {
            if (OnChildProgressFinished != null)
                OnChildProgressFinished(caller, EventArgs.Empty);
        }

        private void ChildProgressStepFinish(object sender, EventArgs e)
        {
            FinishStep();
        }

        /// <summary>
        /// Uses the first registered instance whose thread is the calling thread. It is false when
        /// that thread has no registered instance.
        /// </summary>
        private static bool CurrentCancellationPending
        {
            get
            {
                lock (m_thisLock)
                {
                    ProgressState current = s_instances.FirstOrDefault(pr => pr.Thread == Thread.CurrentThread);
                    return current != null && current.CancellationPending;
                }
            }
        }

        /// <summary>
        /// Begins the step on construction and finishes it on Dispose, so a using block brackets
        /// exactly one step.
        /// </summary>
        private class ProgressStateStep : IDisposable
        {
            public ProgressState Progress { get; private set; }

            public ProgressStateStep(ProgressState progress, string stepTitle)
            {
                Progress = progress;
                progress.BeginStep(stepTitle);
            }

            public void Dispose()
            {
                Progress.FinishStep();
            }
        }

        public void Dispose()
        {
            // Dispose does nothing more on an instance that has already finished, whether the
            // second call is explicit or comes from the finalizer. For example, MaxSteps 5 with
            // CurrentStep 3 sets FinishedWithError, while MaxSteps -1 never does.
            if (Finished == false)
            {
                // When MaxSteps is known, the operation is flagged as failed if it is disposed
                // before the step count reaches MaxSteps.
                FinishedWithError = MaxSteps != -1 && CurrentStep != MaxSteps;
                Finish();
            }
        }

        /// <summary>
        /// Any caller can use this on the calling thread to stop work once cancellation is pending,
        /// outside step boundaries too.
        /// </summary>
        public static void ThrowOnCurrentCancellationPending()
        {
            if (CurrentCancellationPending)
                throw new OperationCanceledException();
        }

        /// <summary>
        /// Counts instances that have not finished, across all threads.
        /// </summary>
        public static int ActiveProcessCount
        {
            get
            {
                lock (m_thisLock)
                    return s_instances.Count;
            }
        }
    }
}
