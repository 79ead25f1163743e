/*
 * A null Id fails both checks. A zero or negative Id counts as created but not as in Allaren,
 * because Id > 0 is false for it.
 */
namespace Allaren.Lite.Entities
{
    public static class LogicEntityExtensions
    {
        public static bool IsCreated(this ILogicEntity entity)
        {
            return entity.Id != null;
        }

        public static bool IsInAllaren(this ILogicEntity entity)
        {
            return entity.Id > 0;
        }
    }
}
