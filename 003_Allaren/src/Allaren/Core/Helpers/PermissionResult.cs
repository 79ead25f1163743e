/*
 * Carries the outcome for one permission: an untyped native object, the requested permission if
 * known, and its status.
 */
namespace Allaren.Core.Helpers
{
    public class PermissionResult
    {
        public object NativePermission { get; set; }

        public SystemPermissions? Permission { get; set; }

        public PermissionStatus Status { get; set; }
    }
}
