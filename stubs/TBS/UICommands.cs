// Stand-in for the maker's framework (TBS.UI command status, TBS.UI.UIManager): whether a command can run and is
// shown, and the user-facing exception sink (without a UI, exceptions go to standard error).
using System;

namespace TBS.UI
{
    public interface IUICommandStatus
    {
        bool IsEnabled { get; }
        bool IsVisible { get; }
    }

    public class UICommandStatus : IUICommandStatus
    {
        public bool IsEnabled { get; private set; }
        public bool IsVisible { get; private set; }

        public static IUICommandStatus CreateStatus(bool enabled, bool visible)
        {
            return new UICommandStatus { IsEnabled = enabled, IsVisible = visible };
        }
    }

    public static class UIManager
    {
        public static void ShowException(object context, Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }
}
