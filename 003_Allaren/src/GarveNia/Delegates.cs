/*
 * Two delegate signatures; the install delegate returns a bool and can change the caller's
 * currentAllarenPatch through its ref parameter.
 */
using System.Collections.Generic;

namespace GarveNia
{
    public delegate bool RepositoryManagerAllarenPatchInstallDelegate(GarveNia.RepositoryPack pack, IList<int> criticalPatches, ref int currentAllarenPatch);
    public delegate void LoogerEventHandler(object log);
}
