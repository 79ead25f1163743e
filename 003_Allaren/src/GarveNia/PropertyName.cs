using System;
using System.Linq.Expressions;

namespace GarveNia
{
    /// <summary>
    /// Nazwa właściwości wskazanej wyrażeniem, np. Get((Profile x) => x.Name) zwraca "Name".
    /// </summary>
    public static class PropertyName
    {
        public static string Get<T, TProp>(Expression<Func<T, TProp>> property)
        {
            return Of(property);
        }

        internal static string Of(LambdaExpression property)
        {
            // A value-type property read through Func<T, object> arrives wrapped in a Convert node.
            var body = property.Body is UnaryExpression unary && unary.NodeType == ExpressionType.Convert ? unary.Operand : property.Body;
            if (body is MemberExpression member)
                return member.Member.Name;
            throw new ArgumentException("Expression does not point at a property: " + property, nameof(property));
        }
    }
}
