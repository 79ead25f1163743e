/*
 * Scans codes with the phone camera through a ZXing scanner page shown as a dialog. A call without
 * skipCheckingPermissions only requests camera permission and, once it is granted, calls Scan
 * again on the UI thread with the check skipped; that second call opens the page. IsScanning, set
 * and cleared under a static lock, rejects a new scan while a page is open and is cleared when the
 * dialog closes. Each result reaches onResult on the UI thread: true closes the page, false keeps
 * scanning. Exceptions thrown by onError itself are written to the console, not propagated.
 */
using System;
using TBS.ComponentModel.Composition;
using TBS.UI;
using Allaren.Device;
using Allaren.Framework;
using Allaren.UI;

namespace Allaren.Core.Helpers
{
    public class PhoneScanner : IScanner
    {
        /// <summary>
        /// The lock is static and shared by all instances, while IsScanning belongs to each
        /// instance; ScannerHelper hands out a single instance.
        /// </summary>
        private static object s_scannerLocker = new object();

        public bool IsScanning { get; private set; }

        public void Scan(Func<string, bool> onResult, Action<Exception> onError = null, bool skipCheckingPermissions = false)
        {
            TBS.Utils.Guard.ArgumentNotNull(onResult, nameof(onResult));

            if (!skipCheckingPermissions)
            {
                try
                {
                    PermissionsHelper.Current.RequestPermissions(SystemPermissions.Camera).
                        ContinueWith(t =>
                        {
                            // A faulted permission task reports its AggregateException and stops.
                            if (t.Exception != null)
                            {
                                try
                                {
                                    onError?.Invoke(t.Exception);

                                }
                                catch (Exception e)
                                {
                                    Console.WriteLine(e);
                                }
                                return;
                            }
                            if (t.Result.Status != PermissionsResultStatus.Granted)
                            {
                                try
                                {
                                    onError?.Invoke(new Exception("Aplikacja nie ma uprawnień do użycia aparatu"));
                                }
                                catch (Exception e)
                                {
                                    Console.WriteLine(e);
                                }
                                return;
                            }
                            // The real scan is posted to the UI thread, where the page is shown.
                            UIManager.Post(null, () => Scan(onResult, onError, true));

                        });
                }
                catch (Exception e)
                {

                    try
                    {
                        onError?.Invoke(e);

                    }
                    catch (Exception e2)
                    {
                        Console.WriteLine(e2);
                    }
                }
                // Every branch of the permission path ends here; scanning starts only in the
                // posted call.
                return;
            }
            lock (s_scannerLocker)
            {
                if (IsScanning)
                {
                    try
                    {
                        onError?.Invoke(new Exception("Scanning in progress already"));

                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                    return;
                }

                // The flag is set inside the lock so that two calls cannot both pass the check.
                IsScanning = true;

            }

            var scanPage = new ZXing.Net.Mobile.Forms.ZXingScannerPage();
            ZXing.Net.Mobile.Forms.ZXingScannerPage.ScanResultDelegate handler = null;
            // Set when a result is taken. Together with the unsubscribe, it drops further results
            // the page reports before the posted callback finishes.
            bool hit = false;
            handler = result =>
            {
                if (hit) return;
                hit = true;

                scanPage.OnScanResult -= handler;

                UIManager.Post(null, () =>
                {
                    bool disable = false;
                    try
                    {
                        // If onResult throws, disable stays false and scanning continues.
                        disable = onResult.Invoke(result.Text);
                    }
                    catch (Exception e)
                    {
                        try
                        {
                            onError?.Invoke(e);
                        }
                        catch (Exception e2)
                        {
                            Console.WriteLine(e2);
                        }
                    }
                    finally
                    {
                        if (disable)
                        {
                            AllarenUIManager.Close(scanPage);
                        }
                        else
                        {
                            // The handler is subscribed again before hit is cleared, so the next
                            // result is accepted while the page stays open.
                            scanPage.OnScanResult += handler;
                            hit = false;
                        }
                    }

                });

            };
            scanPage.OnScanResult += handler;
            // Clearing IsScanning in onClose, rather than after onResult, ties the flag to the
            // page's lifetime.
            AllarenUIManager.ShowDialog(scanPage, parentView: null, onClose: x =>
            {
                lock (s_scannerLocker)
                {
                    IsScanning = false;

                }
            });
        }
    }
}
