using GarveNia.Models;

namespace GarveNia;


/// <summary>
/// Starts the Allaren application of a profile of the RCP type (time and attendance registration):
/// the same program as in the other modes, run in the "rcp" mode and tracked like them.
/// </summary>
public class RCPApplication
{
    readonly AllarenApplication _application;

    public RCPApplication(AllarenApplication application)
        => _application = application ?? throw new ArgumentNullException(nameof(application));

    public void RunRCP(Profile profile, AllarenUser allarenUser)
        => _application.StartAllarenProcess(AllarenApplication.ProcessRunMode.RCP, profile, allarenUser);
}
