/*
 * Represents one package file. The constructor splits its path into directory and full path and
 * parses the file name into a RepositoryPackName. The description is read lazily from a sibling
 * ".txt" file named after the encoded pack name.
 */
namespace GarveNia;


public class RepositoryPack
{
    string _description;


    public string Directory { get; private set; }

    public string FullPath { get; private set; }

    public string ResolvedFullPath => ApplicationInfo.ResolvePath(FullPath);

    public RepositoryPackName PackName { get; private set; }

    public ResourceLocationType LocationType => FileManager.GetLocationType(ResolvedFullPath);

    public string Description
    {
        get
        {
            if (_description == null)
            {
                string resourceDescFullName = Path.Combine(Directory, string.Format("{0}.{1}", PackName.PackName, "txt"));

                try
                {
                    _description = FileManager.ReadFile(resourceDescFullName);
                }
                catch
                {
                    // A missing or unreadable description is cached as an empty string, so later
                    // reads do not retry the file.
                    _description = "";
                }
            }

            return _description;
        }
    }

    public DateTime? AddedDateTime { get; private set; }


    public RepositoryPack(string fullPath, DateTime? addedDateTime = null)
    {
        // Either separator is accepted. The path must contain one: otherwise lastIndex is -1 and
        // Substring throws, which GetAllPackages catches to skip the item.
        int lastIndex = Math.Max(fullPath.LastIndexOf('\\'), fullPath.LastIndexOf('/'));

        Directory = fullPath.Substring(0, lastIndex);
        FullPath = fullPath;
        PackName = new RepositoryPackName(fullPath);
        AddedDateTime = addedDateTime;
    }


    public override string ToString() => PackName.ToString();
}
