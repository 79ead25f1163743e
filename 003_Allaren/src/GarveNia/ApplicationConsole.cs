namespace GarveNia;


/// <summary>
/// Commands typed into the login boxes: login = roles (e.g. "@CFI_DEV" or "@CFI_SERVICE@DB_SERVICE"),
/// password = "on" or "off". The modes of those roles are switched on or off and saved in the
/// user settings.
/// </summary>
public static class ApplicationConsole
{
    /// <returns>True when the pair was a command (and no login should follow).</returns>
    public static bool Execute(string login, string password)
    {
        var roles = login?.Trim();
        var command = password?.Trim().ToLowerInvariant();

        if (string.IsNullOrEmpty(roles) || roles[0] != '@' || (command != "on" && command != "off"))
            return false;
        if (!UserRoles.HasDeveloperRole(roles) && !UserRoles.HasServiceRole(roles) && !UserRoles.HasDBServiceRole(roles))
            return false;

        UserRoles.ApplayRoles(roles, command == "off", true);
        return true;
    }
}
