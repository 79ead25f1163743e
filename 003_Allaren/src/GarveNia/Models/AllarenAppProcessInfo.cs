/*
 * Data-contract record for one running application process and the profile it runs under, with its
 * version, type, process id, start time and whether it was auto-started.
 */
using System;
using System.Runtime.Serialization;
using GarveNia.Framework;

namespace GarveNia.Models;

/// <summary>
/// With DataContract serialization only members marked DataMember are written, and the explicit
/// names keep the stored names fixed even if a property is renamed.
/// </summary>
[DataContract]
public class AllarenAppProcessInfo : Model
{
    [DataMember(Name = "ProfileIdentityHash")]
    public string ProfileIdentityHash { get; set;}

    [DataMember(Name="ProfileName")]
    public string ProfileName { get; set; }

    [DataMember(Name="ProfileConfigFileLocation")]
    public string ProfileConfigFileLocation { get; set; }

    [DataMember(Name ="InitialAllarenUserName")]
    public string InitialAllarenUserName { get; set; }

    [DataMember(Name="Version")]
    public string Version { get; set; }

    /// <summary>
    /// Nullable, so a record can carry no application type at all.
    /// </summary>
    [DataMember(Name = "AppType")]
    public AllarenApplicationType? AppType { get; set; }

    [DataMember(Name="ProcessId")]
    public int ProcessId { get; set; }

    [DataMember(Name="ProcessStartDateTime")]
    public DateTime ProcessStartDateTime { get; set; }

    [DataMember(Name="AutoStarted")]
    public bool AutoStarted { get; set; }
}
