/*
 * Resolves a service by taking the first export of type T from the application's export manager,
 * and returns default(T), which is null for reference types, when nothing is exported.
 */
using System.Composition.Hosting;
using System.Linq;
using TBS.ComponentModel.Composition;
using Allaren.Framework.Attributes;

namespace Allaren.Framework
{
    public static class AllarenDependencyManager
    {
        public static T Get<T>()
        {
            var export = AppComponentsManager.ExportManager.GetExports<T>().FirstOrDefault();
            if (export == null)
                return default(T);
            return export.Instance;
        }
    }
}
