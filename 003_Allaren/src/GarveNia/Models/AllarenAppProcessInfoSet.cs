using System.IO;
using GarveNia.Framework;
using GarveNia.Settings;

namespace GarveNia.Models;

/// <summary>
/// Represent the list of running application processes, stored in the config directory
/// </summary>
public class AllarenAppProcessInfoSet : ModelSetXML<AllarenAppProcessInfo>
{
    /// <summary>
    /// The file name is fixed inside the config directory, so every instance reads and writes the
    /// same process list.
    /// </summary>
    public override string DataFileLocation
    {
        get
        {
            return Path.Combine(ApplicationInfo.ConfigDirectory, "Processes.xml");
        }
    }
}
