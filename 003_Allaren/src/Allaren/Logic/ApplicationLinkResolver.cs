/*
 * Turns link data into an action that subclasses can resolve, and falls back to opening the
 * address with the operating system. Errors raised when the action runs are shown to the user,
 * unwrapped from a TargetInvocationException.
 */
using System;
using System.Reflection;
using TBS.UI;

namespace Allaren.Logic
{
    public abstract class ApplicationLinkResolver
    {
        protected abstract Action ResolveCore(Uri url);

        public Action Resolve(object linkData)
        {
            Action action = null;
            Uri uri = null;

            if (linkData is Uri)
                uri = (Uri)linkData;
            else if (linkData is string)
                Uri.TryCreate((string)linkData, UriKind.RelativeOrAbsolute, out uri);

            // Only text containing a colon, such as "scheme:path", goes to ResolveCore, while
            // "docs/page" skips it. A null returned by ResolveCore also leads to the fallback.
            if (uri != null && uri.ToString().Contains(":"))
            {
                action = ResolveCore(uri);
            }

            return () =>
            {
                try
                {
                    // On Linux through xdg-open: Mono no longer hands an address to the desktop's opener.
                    (action ?? (() => System.Diagnostics.Process.Start(Environment.OSVersion.Platform == PlatformID.Unix
                        ? new System.Diagnostics.ProcessStartInfo("xdg-open", "\"" + uri + "\"") { UseShellExecute = false }
                        : new System.Diagnostics.ProcessStartInfo(uri.ToString()) { UseShellExecute = true })))();
                }
                catch (Exception e )
                {
                    UIManager.ShowException(null, e is TargetInvocationException ? e.InnerException : e);
                }
            };
        }
    }
}
