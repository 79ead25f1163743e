/*
 * Base for app commands that only need to implement Execute. Group, order and an always-available
 * status come as defaults, and Caption and Image come from the display descriptor of the runtime
 * type.
 */
using System;
using TBS.App.Commands;
using TBS.UI;

namespace Allaren.Logic
{
    public abstract class AllarenAppCommandBase : IAppCommand
    {
        public abstract void Execute();

        public virtual Guid GroupId { get { return Guid.Empty; } }
        public virtual float Order { get { return 10000; } }
        public virtual string Caption
        {
            get
            {
                return UIMemberDisplayDescriptorProvider.GetDescriptor(GetType()).DisplayName;
            }
        }
        public virtual object Image
        {
            get
            {
                var desc = UIMemberDisplayDescriptorProvider.GetDescriptor(GetType());
                // Prefers the size 32 image and falls back to size 16, giving null when neither
                // exists.
                return desc.GetImage(32) ?? desc.GetImage(16);
            }
        }

        public virtual IUICommandStatus Status { get { return UICommandStatus.AvailableStatus; } }

        public event EventHandler CommandChanged;

        protected void OnCommandChanged()
        {
            if (CommandChanged != null)
                CommandChanged(this, EventArgs.Empty);
        }

        public override string ToString()
        {
            return Caption;
        }
    }
}
