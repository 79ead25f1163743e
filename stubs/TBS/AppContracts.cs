// Stand-in for the maker's framework (TBS.App.Commands, TBS.App.Windows): the command and window contracts that
// the product's export attributes name and its window base class implements.
using System;
using TBS.UI;

namespace TBS.App.Commands
{
    public interface IAppCommand
    {
        void Execute();
        Guid GroupId { get; }
        float Order { get; }
        string Caption { get; }
        object Image { get; }
        IUICommandStatus Status { get; }
        event EventHandler CommandChanged;
    }
}

namespace TBS.App.Windows
{
    public enum AppWindowType
    {
        Child
    }

    /// <summary>The host a window's content is created in.</summary>
    public interface IAppWindowContainer
    {
    }

    /// <summary>Identifies one window a custom provider offers.</summary>
    public class AppWindowIdentity
    {
    }

    public interface IAppWindowDefinition
    {
        string Caption { get; }
        AppWindowType WindowType { get; }
        object CreateContent(IAppWindowContainer container);
        Guid GroupId { get; }
        float Order { get; }
        object Image { get; }
        bool Available { get; }
    }
}
