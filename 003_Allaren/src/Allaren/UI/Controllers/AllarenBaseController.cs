/*
 * Base for controllers whose display text comes from the Names resources. CreateStatus passes one
 * condition as both arguments of UICommandStatus.CreateStatus.
 */
using TBS.App;
using TBS.App.Applications;
using TBS.App.Help;
using TBS.UI;
using TBS.UI.Attributes;
using TBS.UI.Common;
using TBS.UI.Controllers;
using TBS.Utils;
using TBS.Logging;
using Allaren.UI.ViewModels;

namespace Allaren.UI.Controllers
{
    [UIDisplay(typeof(Resources.Names))]
    public class AllarenBaseController
    {
        public IUICommandStatus CreateStatus(bool condition)
        {
            return UICommandStatus.CreateStatus(condition, condition);
        }
    }
}
