/*
 * Declares a covariant holder exposing a read-only model of type TEntity.
 */
namespace Allaren.Entities
{
    public interface IEntityContainer<out TEntity>
    {
        TEntity Model { get; }
    }
}
