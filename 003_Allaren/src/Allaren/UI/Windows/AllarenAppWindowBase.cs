/*
 * Default window definition for IAppWindowDefinition. Subclasses supply Caption and content, and
 * get a child window with an empty group id, order 10000, no image and constant availability.
 */
using System;
using TBS.App.Windows;

namespace Allaren.UI.Windows
{
    public abstract class AllarenAppWindowBase : IAppWindowDefinition
    {
        public abstract string Caption { get; }

        public virtual AppWindowType WindowType => AppWindowType.Child;

        public abstract object CreateContent(IAppWindowContainer container);

        public virtual Guid GroupId => Guid.Empty;

        public virtual float Order => 10000;

        public virtual object Image => null;

        public virtual bool Available => true;
    }
}
