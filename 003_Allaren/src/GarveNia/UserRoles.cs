/*
 * Tests role strings for role tokens and switches the matching application modes on or off. It can
 * also write the resulting set of roles back to the user configuration. Matching upper-cases the
 * input and does a substring search, so "@cfi_dev" matches Developer.
 */
namespace GarveNia;


public static class UserRoles
{
    public const string
        Developer = "@CFI_DEV",
        Service = "@CFI_SERVICE",
        DBService = "@DB_SERVICE";

    public static bool HasDeveloperRole(string roles) => HasRole(roles, Developer);

    public static bool HasServiceRole(string roles) => HasRole(roles, Service);

    public static bool HasDBServiceRole(string roles) => HasRole(roles, DBService);

    public static bool HasRole(string roles, string roleID)
        => roles != null && roles.ToUpper().Contains(roleID);

    /// <summary>
    /// Only the modes whose role appears are changed, off when off is true and on otherwise. The
    /// other modes keep their current values.
    /// </summary>
    public static void ApplayRoles(string roles, bool off, bool saveToUserCFG)
    {
        ApplicationInfo.IsDeveloperMode = HasDeveloperRole(roles) ? !off : ApplicationInfo.IsDeveloperMode;

        ApplicationInfo.IsServiceMode = HasServiceRole(roles) ? !off : ApplicationInfo.IsServiceMode;

        ApplicationInfo.IsDBServiceMode = HasDBServiceRole(roles) ? !off : ApplicationInfo.IsDBServiceMode;

        if (saveToUserCFG == true)
        {
            // Built from the resulting modes, so it holds every active role, not only the ones
            // passed in. Tokens are joined with no separator, for example "@CFI_DEV@DB_SERVICE",
            // which HasRole still finds by substring.
            var s = (ApplicationInfo.IsDeveloperMode ? Developer : string.Empty) +
                (ApplicationInfo.IsServiceMode ? Service : string.Empty) +
                (ApplicationInfo.IsDBServiceMode ? DBService : string.Empty);

            Settings.ApplicationUserConfig.Config.UserRole = s;

            Settings.ApplicationUserConfig.Config.Commit();
        }
    }
}
