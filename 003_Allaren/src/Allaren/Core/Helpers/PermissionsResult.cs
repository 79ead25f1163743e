/*
 * Combines several per-permission results into one and classifies them as all granted, all denied
 * or mixed.
 */
using System.Linq;

namespace Allaren.Core.Helpers
{
    public class PermissionsResult
    {
        public PermissionsResultStatus Status { get; set; }

        public PermissionResult[] Permissions { get; set; }

        public PermissionsResult(PermissionResult[] permissions)
        {
            Permissions = permissions;
            // AllGranted is tested first, so an empty array counts as AllGranted. Any mix, or any
            // status other than Granted or Denied, gives PartiallyGranted; for example Granted
            // plus Denied. A null array throws from All.
            Status = permissions.All(x => x.Status == PermissionStatus.Granted)
                ? PermissionsResultStatus.AllGranted
                : (permissions.All(x => x.Status == PermissionStatus.Denied)
                    ? PermissionsResultStatus.AllDenied
                    : PermissionsResultStatus.PartiallyGranted);
        }
    }
}
