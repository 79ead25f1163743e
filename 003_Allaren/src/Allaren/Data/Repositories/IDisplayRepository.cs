/*
 * Declares a covariant repository that returns an array of entities for any number of keys.
 */
using Allaren.Lite.Entities;

namespace Allaren.Data.Repositories
{
    public interface IDisplayRepository<out TEntity> where TEntity : ILogicEntity
    {
        TEntity[] GetDisplays(params object[] keys);
    }
}
