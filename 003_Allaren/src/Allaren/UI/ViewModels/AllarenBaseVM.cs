/*
 * Base view model over TreeRelationModel that tracks unsaved edits and save count. IsChanged reads
 * the inherited Version. UpdateSavedVersion resets that version and increments SavedVersion, which
 * dialog code compares before and after to detect a save.
 */
using Newtonsoft.Json;
using System;
using TBS.ComponentModel;
using TBS.UI.Attributes;

namespace Allaren.UI.ViewModels
{
    [UIDisplay(typeof(Resources.Names))]
    public class AllarenBaseVM : TreeRelationModel
    {
        [UIBrowsable(false)]
        [JsonIgnore]
        public bool IsChanged => Version > 0;

        [UIBrowsable(false)]
        [JsonIgnore]
        public int SavedVersion { get; private set; }

        [UIBrowsable(false)]
        public void UpdateSavedVersion()
        {
            ResetVersion();
            SavedVersion++;
        }

        /// <summary>
        /// When condition is false, the field is left untouched and null is returned without
        /// calling the initializer.
        /// </summary>
        protected T GetOrCreateChild<T>(ref T field, Func<T> initilizer, bool condition) where T : TreeRelationObject
        {
            if (!condition)
            {
                return default(T);
            }
            return GetOrCreateChild(ref field, initilizer);
        }
    }
}
