/*
 * Static helpers that wrap UIManager and platform calls for progress, dialogs and messages. Quick
 * API actions run one at a time behind a one-slot semaphore on a background task. They warn the
 * user when the slot is busy or the action takes over half a second, and post results back through
 * UIManager.Post. Progress windows wrap an action in an ExecutionPlan and route its outcome to
 * success or failure callbacks; the async forms are built on TaskCompletionSource. Dialog helpers
 * treat a dialog as accepted on a true result or when the model's saved version rose.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using TBS;
using TBS.App;
using TBS.App.Applications;
using TBS.App.Windows;
using TBS.Logging;
using TBS.Threading;
using TBS.UI;
using TBS.Utils;
using TBS.Utils.Reflection;
using Allaren.UI.ViewModels;

namespace Allaren.UI
{
    public static class AllarenUIManager
    {
        /// <summary>
        /// One-slot gate, so at most one quick API action runs at a time. It is released only from
        /// the plan's Completed handler.
        /// </summary>
        static readonly Semaphore s_quickApiActionSemaphore = new Semaphore(1, 1);
        static readonly Semaphore s_actionLoadingSemaphore = new Semaphore(1, 1);

        /// <summary>
        /// Does not wait for the action. Returns false when another quick action still holds the
        /// slot, and true once the work is started.
        /// </summary>
        public static bool ShowQuickApiActionProgress(object context, string actionTitle, Action action, Action onSuccess = null, Action onFail = null)
        {
            var task = ShowQuickApiActionProgressCore(context, actionTitle, action, onSuccess, onFail);

            if (task == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same start rules as ShowQuickApiActionProgress, but awaits the background task, so true
        /// means the action has run and any callbacks have been posted.
        /// </summary>
        public static async Task<bool> ShowQuickApiActionProgressAsync(object context, string actionTitle, Action action, Action onSuccess = null, Action onFail = null)
        {
            var task = ShowQuickApiActionProgressCore(context, actionTitle, action, onSuccess, onFail);

            if (task == null)
            {
                return false;
            }

            await task;

            return true;
        }

        /// <summary>
        /// Returns null after showing the waiting message when the slot stays busy; otherwise
        /// returns the running task.
        /// </summary>
        static Task ShowQuickApiActionProgressCore(object context, string actionTitle, Action action, Action onSuccess = null, Action onFail = null)
        {
            Guard.ArgumentNotNull(actionTitle, nameof(actionTitle));
            var message = $"Oczekiwanie na zakończenie operacji: {actionTitle}.";
            // Waits at most 100 ms. For example, a second call made while the first action runs
            // gets the warning and null.
            if (!s_quickApiActionSemaphore.WaitOne(100))
            {
                UIManager.ShowMessage(context, TBS.Data.DataStateType.Warning, message);
                return null;
            }
            // Flag shared with the delayed check. Completed sets it, so actions that finish within
            // 500 ms show no warning.
            var executed = false;
            // Schedules the waiting message for 500 ms later; it is skipped if the plan has
            // completed by then.
            UIManager.Post(context, 500, () =>
            {
                if (!executed)
                {
                    UIManager.ShowMessage(context, TBS.Data.DataStateType.Warning, message);
                }
            });
            var plan = new ExecutionPlan();
            plan.Steps.Add(actionTitle, action);
            // The slot is freed only here, so later calls stay blocked until the plan raises
            // Completed.
            plan.Completed += (s, e) =>
            {
                executed = true;
                s_quickApiActionSemaphore.Release();
            };
            return Task.Run(() =>
            {
                plan.Execute();
                // A Completed status picks onSuccess; any other status picks onFail.
                var onCompleted = plan.Status == ExecutionStatus.Completed ? onSuccess : onFail;
                // The UI is posted to only when there is an exception to show or a callback to
                // run. The exception is shown before the callback.
                if (plan.Exception != null || onCompleted != null)
                {
                    UIManager.Post(context, () =>
                    {
                        if (plan.Exception != null)
                        {
                            UIManager.ShowException(context, plan.Exception);
                        }
                        onCompleted?.Invoke();
                    });
                }
            });
        }

        /// <summary>
        /// Wraps the action to return null and drops that null before calling onSuccess.
        /// </summary>
        public static void ShowActionLoading(object context, Action action, Action onSuccess = null, Action onFail = null)
        {
            ShowActionLoading<object>(context, () => { action(); return null; }, x => onSuccess?.Invoke(), onFail);
        }

        /// <summary>
        /// The action's result is captured in a closure. It reaches onSuccess only when the
        /// progress callback reports true; false and null both go to onFail.
        /// </summary>
        public static void ShowActionLoading<T>(object context, Func<T> action, Action<T> onSuccess = null, Action onFail = null) where T : class
        {
            T result = null;
            UIManager.ShowProgress(context, UIAction.Create("", () => { result = action(); }), UIActionCallback.Create(x =>
            {
                if (x == true)
                {
                    onSuccess?.Invoke(result);
                }
                else
                {
                    onFail?.Invoke();
                }
            }));
        }

        /// <summary>
        /// The task completes on success and faults with the plan exception on failure. It also
        /// faults at once if showing the window throws. Cancel is off. If the progress callback
        /// reports null, neither callback runs and the task stays pending.
        /// </summary>
        public static Task ShowProgressWindowAsync(object context, string title, Action action)
        {
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
            try
            {
                ShowProgressWindow(context, title, action, () =>
                {
                    tcs.TrySetResult(true);
                }, (ex) =>
                {
                    tcs.TrySetException(ex);
                }, false);
            }
            catch (Exception e)
            {
                tcs.TrySetException(e);
            }

            return tcs.Task;
        }

        /// <summary>
        /// Builds a one-step plan that uses title both as the plan title and as the step name.
        /// </summary>
        public static void ShowProgressWindow(object context, string title, Action action, Action onSuccess = null, Action<Exception> onFail = null, bool allowCancel = false)
        {
            var plan = new ExecutionPlan(title);
            plan.Steps.Add(title, action);
            ShowProgressWindow(context, plan, onSuccess, onFail, allowCancel);
        }

        /// <summary>
        /// False calls onFail with the plan exception, or shows the exception if no onFail is
        /// given. True calls onSuccess, or shows a success message with the plan title. Null does
        /// nothing.
        /// </summary>
        public static void ShowProgressWindow(object context, ExecutionPlan plan, Action onSuccess = null, Action<Exception> onFail = null, bool allowCancel = false)
        {
            try
            {
                UIManager.ShowProgress(context, UIAction.Create(plan, allowCancel), UIActionCallback.Create(x =>
                {
                    if (x == false)
                    {
                        if (onFail != null)
                        {
                            onFail(plan.Exception);
                        }
                        else
                        {
                            UIManager.ShowException(context, plan.Exception);
                        }
                    }
                    else if (x == true)
                    {
                        if (onSuccess != null)
                        {
                            onSuccess();
                        }
                        else
                        {
                            UIManager.ShowMessage(context, TBS.Data.DataStateType.Info, $"Zakończono powodzeniem: {plan.Title ?? string.Empty}");
                        }
                    }
                }));
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                // A bare throw keeps the original stack trace after the console write.
                throw;
            }
        }

        /// <summary>
        /// Always allows cancel and passes the raw nullable result to the caller.
        /// </summary>
        public static void ShowProgressWindow(object context, ExecutionPlan plan, Action<bool?> onCompledAction)
        {
            UIManager.ShowProgress(context, UIAction.Create(plan, true), UIActionCallback.Create(x =>
            {
                {
                    onCompledAction?.Invoke(x);
                }
            }));
        }

        /// <summary>
        /// Gives onOk the model only when the view returns true, otherwise null. An exception
        /// thrown by onOk is caught and shown with a null context.
        /// </summary>
        public static void ShowSelectDialog<T>(T model, Action<T> onOk, object controller = null)
            where T : class
        {
            UIManager.ShowView(model, controller, (result) =>
            {
                try
                {
                    var onOkAction = onOk;
                    if (onOkAction == null)
                        return;
                    onOkAction(result == true ? model : default);
                }
                catch (Exception ex)
                {
                    TryShowException(null, ex);
                }
            });
        }

        /// <summary>
        /// Completes with the model or null, as ShowDialog decides. A throw while opening faults
        /// the task instead.
        /// </summary>
        public static Task<T> ShowDialogAsync<T>(T model, object controller = null) where T : class
        {
            var tcs = new TaskCompletionSource<T>();
            try
            {
                ShowDialog(model, controller, (x) => tcs.TrySetResult(x));
            }
            catch (Exception e)
            {
                tcs.TrySetException(e);
            }

            return tcs.Task;
        }

        public static void ShowDialog<T>(T model, object controller = null, Action<T> onOk = null) where T : class
        {
            // Saved version before the dialog opens; null when the model is not a AllarenBaseVM.
            var modelSaveVersion = (model as AllarenBaseVM)?.SavedVersion;
            UIManager.ShowView(
                model,
                controller,
                (result) =>
                {
                    var modelVersion = (model as AllarenBaseVM)?.SavedVersion;
                    // A model saved during the dialog counts as accepted even if the dialog was
                    // closed some other way; for non-AllarenBaseVM models only a true result
                    // counts.
                    var versionUpdated = (result == true) || (modelVersion > modelSaveVersion);
                    if (onOk == null)
                    {
                        return;
                    }

                    // Special processing for ViewModel saving
                    onOk(versionUpdated ? model : default);
                });
        }

        /// <summary>
        /// Clears the platform history before the view is shown.
        /// </summary>
        public static void ShowMainPage(object model, object controller = null)
        {
            var application = AllarenAppPlatformCore.Current;
            application.ClearHistory();
            UIManager.ShowView(model, controller);
        }

        /// <summary>
        /// Hands the context and result to the current platform and returns its answer unchanged.
        /// </summary>
        public static bool Close(object context, bool? result)
        {
            var platform = AllarenAppPlatformCore.Current;
            return platform.Close(context, result);
        }

        /// <summary>
        /// Returns whether the exception could be shown. Anything thrown while showing it is
        /// swallowed and gives false.
        /// </summary>
        public static bool TryShowException(object context, Exception ex)
        {
            try
            {
                UIManager.ShowException(context, ex);
                return true;
            }
            catch
            {

            }
            return false;
        }

        public static async Task<bool> ShowConfirmation(string title, string message)
        {
            return await AllarenAppPlatformCore.Current.ShowConfirmation(title, message);
        }


    }
}
