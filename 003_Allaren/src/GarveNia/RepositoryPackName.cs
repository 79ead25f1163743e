/*
 * Parses and builds package names made of bracketed fields, and maps type tokens to pack types and
 * display names. Parsing strips any directory and the ".vnopack" extension, then splits the
 * bracketed fields and decodes them. It then rebuilds PackName in an encoded form that sibling
 * file names are built from. CompareVersion provides the version ordering for the range checks
 * here and for the version searches in RepositoryManager.
 */
namespace GarveNia;


/// <summary>
/// Name format is bracketed fields: [type][from][to][extra][beta], e.g.
/// "[allaren_app_patch][5.2][7].vnopack" gives the type, Version "5.2" and VersionTo "7".
/// </summary>
public class RepositoryPackName
{
    public RepositoryPackType Type { get; private set; }


    public string Version { get; private set; }

    public string VersionTo { get; private set; }

    /// <summary>
    /// Optional third version field; ToString shows it as a priority.
    /// </summary>
    public string VersionAddidional { get; private set; }

    public bool IsVersionRange => !string.IsNullOrEmpty(VersionTo);

    public bool IsThreeVersionRange => !string.IsNullOrEmpty(VersionAddidional);


    public string TypeName => GetTypeName(Type);

    public string TypeShortName => GetShortTypeName(Type);

    public string PackName { get; private set; }

    public string PackNameWithExtension => string.Format("{0}.{1}", PackName, "vnopack");

    public bool IsBetaVersion => Flags.HasFlag(RepositoryPackFlags.Beta);

    public RepositoryPackFlags Flags { get; private set; }


    /// <summary>
    /// The field after Version decides the shape. "beta" sets the flag and ends parsing. Otherwise
    /// that field is VersionTo, and the fourth field is checked the same way. A fifth field counts
    /// only if it is "beta", and later fields are ignored. Example:
    /// "dir/[terminal][2.0][beta].vnopack" gives AllarenTerminal, Version "2.0", no VersionTo, the
    /// Beta flag, and PackName "[terminal][2.0][beta]".
    /// </summary>
    public RepositoryPackName(string packName)
    {
        int lastIndex = Math.Max(packName.LastIndexOf('\\'), packName.LastIndexOf('/'));

        packName = packName.Remove(0, lastIndex + 1);

        if (packName.EndsWith(".vnopack") == true)
        {
            // Removes the extension together with its dot.
            packName = packName.Substring(0, packName.Length - "vnopack".Length - 1);
        }

        var values = GetValuesFromParams(packName);

        if (values.Length < 2)
        {
            throw new ArgumentException("packName");
        }

        // An unknown token maps to None. GetShortTypeName(None) then throws
        // NotImplementedException when PackName is rebuilt below, so such names never produce an
        // object.
        Type = GetTypeFromShortTypeName(values[0]);
        Version = values[1];

        if (values.Length < 3)
        {
            this.PackName = GetParamsFromValues(GetShortTypeName(Type), Version);
        }
        else
        {
            if (values[2] == "beta")
            {
                this.PackName = GetParamsFromValues(GetShortTypeName(Type), Version, "beta");
                Flags = RepositoryPackFlags.Beta;
            }
            else
            {
                VersionTo = values[2];

                if (values.Length < 4)
                {
                    this.PackName = GetParamsFromValues(GetShortTypeName(Type), Version, VersionTo);
                }
                else
                {
                    if (values[3] == "beta")
                    {
                        this.PackName = GetParamsFromValues(GetShortTypeName(Type), Version, VersionTo, "beta");
                        Flags = RepositoryPackFlags.Beta;
                    }
                    else
                    {
                        VersionAddidional = values[3];

                        if ((values.Length >= 5) && (values[4] == "beta"))
                        {
                            this.PackName = GetParamsFromValues(GetShortTypeName(Type), Version, VersionTo, VersionAddidional, "beta");
                            Flags = RepositoryPackFlags.Beta;
                        }
                        else
                        {
                            this.PackName = GetParamsFromValues(GetShortTypeName(Type), Version, VersionTo, VersionAddidional);
                        }
                    }
                }
            }
        }
    }

    public RepositoryPackName(RepositoryPackType type, string version)
    {
        Type = type;
        Version = version;
        PackName = GetParamsFromValues(GetShortTypeName(Type), Version);
    }

    public RepositoryPackName(RepositoryPackType type, string versionFrom, string versionTo)
    {
        Type = type;
        Version = versionFrom;
        VersionTo = versionTo;
        PackName = GetParamsFromValues(GetShortTypeName(Type), versionFrom, versionTo);
    }

    /// <summary>
    /// PackName always gets four fields, plus "[beta]" when the flags carry Beta.
    /// </summary>
    public RepositoryPackName(RepositoryPackType type, string versionFrom, string versionTo, string versionAddidional, RepositoryPackFlags flags)
    {
        Type = type;
        Version = versionFrom;
        VersionTo = versionTo;
        VersionAddidional = versionAddidional;
        Flags = flags;
        PackName = IsBetaVersion == false ?
            GetParamsFromValues(GetShortTypeName(Type), Version, VersionTo, VersionAddidional) :
            GetParamsFromValues(GetShortTypeName(Type), Version, VersionTo, VersionAddidional, "beta");
    }


    /// <summary>
    /// Without a range, the test is equality by CompareVersion. With a range, both ends are
    /// inclusive. Example: for the range "5.2" to "7", the value "6" is read as 6.0, which lies
    /// between 5.2 and 7.0, so it is in range.
    /// </summary>
    public bool IsVersionInRange(string version)
    {
        if (IsVersionRange == false)
        {
            return CompareVersionTo(version) == 0;
        }
        else
        {
            return (CompareVersion(Version, version) <= 0) && (CompareVersion(version, VersionTo) <= 0);
        }
    }

    public int CompareVersionTo(string version) => CompareVersion(Version, version);

    /// <summary>
    /// Beta is sticky: once set, it stays even if the new flags leave it out. "[beta]" is appended
    /// to PackName only the first time.
    /// </summary>
    public void SetFlags(RepositoryPackFlags flags)
    {
        if (IsBetaVersion == false && flags.HasFlag(RepositoryPackFlags.Beta))
            this.PackName += "[beta]";

        Flags = flags | (IsBetaVersion ? RepositoryPackFlags.Beta : 0);
    }

    public override string ToString()
    {
        // Example output: "Allaren Terminal (2.0) [beta]". Names of application-related types
        // depend on ApplicationInfo.
        var result = IsVersionRange ?
            IsThreeVersionRange ?
                string.Format("{0} ({1} - {2}) [Priority: {3}]", TypeName, Version, VersionTo, VersionAddidional) :
                string.Format("{0} ({1} - {2})", TypeName, Version, VersionTo) :
            string.Format("{0} ({1})", TypeName, Version);

        if (IsBetaVersion)
            result += " [beta]";

        return result;
    }


    /// <summary>
    /// The '[' check rejects names cheaply without parsing. Any parse exception becomes a null
    /// result instead of propagating.
    /// </summary>
    public static RepositoryPackName TryParse(string path)
    {
        if (!Path.GetFileName(path).StartsWith("["))
            return null;

        try
        {
            var rpn = new RepositoryPackName(path);

            if (rpn.Type != RepositoryPackType.None)
                return rpn;
        }
        catch { }

        return null;
    }

    /// <summary>
    /// Every constructor calls this, so a type outside this list, including None, makes
    /// construction throw. The reverse lookup below returns None for unknown tokens instead of
    /// throwing.
    /// </summary>
    public static string GetShortTypeName(RepositoryPackType type)
    {
        switch (type)
        {
            case RepositoryPackType.AllarenApplication: return "allaren_app";
            case RepositoryPackType.AllarenApplicationPDB: return "allaren_app_pdb";
            case RepositoryPackType.AllarenApplicationPatch: return "allaren_app_patch";
            case RepositoryPackType.AllarenApplicationTranslation: return "allaren_app_lang";
            case RepositoryPackType.PostgreSQLTools: return "psql_tools";
            case RepositoryPackType.GarveNia: return "garvenia";
            case RepositoryPackType.DotNetRuntime: return "dotnet_runtime";
            case RepositoryPackType.AllarenTerminal: return "terminal";
            case RepositoryPackType.AllarenLogViewer: return "vlv";
            default: throw new NotImplementedException();
        }
    }

    public static RepositoryPackType GetTypeFromShortTypeName(string name)
    {
        switch (name)
        {
            case "allaren_app": return RepositoryPackType.AllarenApplication;
            case "allaren_app_pdb": return RepositoryPackType.AllarenApplicationPDB;
            case "allaren_app_patch": return RepositoryPackType.AllarenApplicationPatch;
            case "allaren_app_lang": return RepositoryPackType.AllarenApplicationTranslation;
            case "psql_tools": return RepositoryPackType.PostgreSQLTools;
            case "garvenia": return RepositoryPackType.GarveNia;
            case "dotnet_runtime": return RepositoryPackType.DotNetRuntime;
            case "terminal": return RepositoryPackType.AllarenTerminal;
            case "vlv": return RepositoryPackType.AllarenLogViewer;
            default: return RepositoryPackType.None;
        }
    }

    public static string GetTypeName(RepositoryPackType type)
    {
        switch (type)
        {
            case RepositoryPackType.AllarenApplication: return ApplicationInfo.InstanceInfo.MainAssemblyShortName;
            case RepositoryPackType.AllarenApplicationPDB: return ApplicationInfo.InstanceInfo.MainAssemblyShortName + " PDB";
            case RepositoryPackType.AllarenApplicationPatch: return ApplicationInfo.InstanceInfo.MainAssemblyShortName + " Patch";
            case RepositoryPackType.AllarenApplicationTranslation: return ApplicationInfo.InstanceInfo.MainAssemblyShortName + " Language Pack";
            case RepositoryPackType.PostgreSQLTools: return "PostgreSQL - Tools";
            case RepositoryPackType.GarveNia: return "Allaren Starter";
            case RepositoryPackType.DotNetRuntime: return ".Net Runtime";
            case RepositoryPackType.AllarenTerminal: return "Allaren Terminal";
            case RepositoryPackType.AllarenLogViewer: return "Allaren Log Viewer";
            default: throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Collects the text between each '[' and the next ']'. Text outside brackets is dropped, and
    /// scanning stops at the first '[' with no ']' after it. Trace for "[a][b]": indices 0 and 2
    /// give "a", indices 3 and 5 give "b", then no '[' remains.
    /// </summary>
    static string[] GetValuesFromParams(string value)
    {
        List<string> result = new List<string>();

        int startCharIndex = value.IndexOf('[', 0);
        int endCharIndex = value.IndexOf(']', 1);

        while ((startCharIndex != -1) && (endCharIndex != -1) && (startCharIndex < endCharIndex))
        {
            result.Add(FromParam(value.Substring(startCharIndex + 1, endCharIndex - startCharIndex - 1)));

            startCharIndex = value.IndexOf('[', endCharIndex + 1);

            if (startCharIndex != -1)
            {
                endCharIndex = value.IndexOf(']', startCharIndex);
            }
        }

        return result.ToArray();
    }

    /// <summary>
    /// Example: ("terminal", "2.0") gives "[terminal][2.0]".
    /// </summary>
    static string GetParamsFromValues(params string[] values)
        => string.Format("[{0}]", string.Join("][", values.Select(x => ToParam(x))));

    /// <summary>
    /// Inverse of FromParam only for values that do not already contain ".." or "__". Example:
    /// "10:30" becomes "10..30".
    /// </summary>
    static string ToParam(string value)
        => value.Replace(":", "..").Replace(" ", "__");

    static string FromParam(string value)
        => value.Replace("..", ":").Replace("__", " ");

    /// <summary>
    /// Order of preference: System.Version (a bare number as major.0) if both parse, otherwise
    /// DateTime if both parse, otherwise culture string comparison. Throws if versionA is null
    /// and neither parse succeeds.
    /// </summary>
    public static int CompareVersion(string versionA, string versionB)
    {
        // Both kinds of parse are tried for both sides before any branch is chosen.
        bool versionParsedA = TryParseVersion(versionA, out System.Version v1);
        bool versionParsedB = TryParseVersion(versionB, out System.Version v2);

        bool dateParsedA = DateTime.TryParse(versionA, out DateTime d1);
        bool dateParsedB = DateTime.TryParse(versionB, out DateTime d2);

        if (versionParsedA && versionParsedB)
        {
            return v1.CompareTo(v2);
        }
        else if (dateParsedA && dateParsedB)
        {
            return DateTime.Compare(d1, d2);
        }

        // Reached when at most one side parses as a version or a date, so "10" against "9a" is
        // ordered as text.
        return versionA.CompareTo(versionB);
    }

    static bool TryParseVersion(string value, out System.Version version)
    {
        // System.Version.TryParse needs at least major.minor, so "7" fails here.
        if (System.Version.TryParse(value, out version))
            return true;

        // A bare non-negative integer is accepted as major.0, so "7" against "5.2" compares 7.0
        // with 5.2 and is greater.
        if (int.TryParse(value, out int major) && major >= 0)
        {
            version = new System.Version(major, 0);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns the display text from ToString, or null if the name cannot be parsed.
    /// </summary>
    public static string TryGetFriendlyFileNameDefault(string fileName)
    {
        try
        {
            var rpn = new RepositoryPackName(fileName);

            if (rpn.Type != RepositoryPackType.None)
                return rpn.ToString();
        }
        catch { }

        return null;
    }

}
