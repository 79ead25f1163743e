/*
 * Generic view model wrapping a required entity. It exposes the entity and its type T through the
 * non-generic IEntityVM, so code can use it without knowing T.
 */
using System;
using TBS.UI.Attributes;
using TBS.Utils;

namespace Allaren.UI.ViewModels
{
    public abstract class EntityVM<T> : AllarenBaseVM, IEntityVM where T : class
    {
        [UIBrowsable(false)]
        public T Model { get; protected set; }

        object IEntityVM.Model
        {
            get
            {
                return this.Model;
            }
        }

        System.Type IEntityVM.ModelType
        {
            get
            {
                return typeof(T);
            }
        }

        public EntityVM(T model)
        {
            // A null model is rejected by Guard.ArgumentNotNull, so Model starts non-null;
            // subclasses can still reassign it.
            Guard.ArgumentNotNull(model, nameof(model));
            Model = model;
        }

        public override string ToString()
        {
            // The ?? covers a model later set to null, or one whose ToString returns null.
            return Model?.ToString() ?? base.ToString();
        }
    }
}
