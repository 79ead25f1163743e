/*
 * Interface that returns a list of AppWindowIdentity values through GetIdentities.
 */
using System.Collections.Generic;
using TBS.App.Windows;

namespace Allaren
{
    public interface IAppWindowCustomProvider
    {
        IList<AppWindowIdentity> GetIdentities();
    }
}
