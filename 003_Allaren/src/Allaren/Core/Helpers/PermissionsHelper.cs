/*
 * Abstract entry point for asking the system for permissions, as one combined result or as one
 * result per permission. Callers reach an implementation through the settable static Current.
 */
using System.Threading.Tasks;

namespace Allaren.Core.Helpers
{
    public abstract class PermissionsHelper
    {
        public abstract Task<PermissionsResult> RequestPermissions(params SystemPermissions[] permissions);

        public abstract Task<PermissionResult[]> RequestRawPermissions(params SystemPermissions[] permissions);

        public static PermissionsHelper Current { get; set; }
    }
}
