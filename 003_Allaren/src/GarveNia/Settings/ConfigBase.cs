/*
 * Base for registry-backed settings: Commit saves through RegistrySerializer and then raises
 * Commited, while Rollback reloads the stored values. Subclasses supply the key.
 */
using System;
using GarveNia;

namespace GarveNia.Settings
{
    public abstract class ConfigBase : ICommitRollback
    {
        public event EventHandler Commited;

        public void Commit()
        {
            var rs = new RegistrySerializer(this, GetRegistryKey());
            rs.Save();
            Commited?.Invoke(this, EventArgs.Empty);
        }

        public void Rollback()
        {
            var rs = new RegistrySerializer(this, GetRegistryKey());
            rs.Load();
        }

        protected abstract string GetRegistryKey();
    }
}
