/*
 * Returns the name of the property that a lambda such as x => x.Prop selects, for callers that
 * want a property name without a string literal. The public generic overload checks for null and
 * passes the lambda body to a private overload. That overload unwraps an optional conversion node
 * and accepts the result only when it is a member access to a property. Any other shape raises
 * ArgumentException.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace SigMonPropertyComparer
{
    internal class PropertyNameStaticAccessor
    {
        /// <summary>
        /// Accesses to the property name of the given propertyRefExpr. <br/>
        /// Usage: TypeRefername.GetPropertyName(x => x.Property.SubProperty)
        /// </summary>
        public static string GetPropertyName<TObject>(Expression<Func<TObject, object>> propertyRefExpr)
        {
            // The null check has to come before Body is read, or a null lambda would fail with
            // NullReferenceException instead of ArgumentNullException.
            CheckPropertyRefExpr(propertyRefExpr);
            return GetPropertyName(propertyRefExpr.Body);
        }

        /// <summary>
        /// For x =&gt; x.Property.SubProperty the outermost node is the access to SubProperty, so
        /// only "SubProperty" is returned, never a dotted path.
        /// </summary>
        private static string GetPropertyName(Expression propertyRefExpr)
        {
            CheckPropertyRefExpr(propertyRefExpr);

            var memberExpr = propertyRefExpr as MemberExpression;

            if (memberExpr == null)
            {
                // A lambda typed to return object gets a Convert node around a value-type
                // property, so x => x.Count with an int Count has body Convert(x.Count).
                var unaryExpr = propertyRefExpr as UnaryExpression;

                if (
                        (unaryExpr != null) &&
                        (unaryExpr.NodeType == ExpressionType.Convert)
                    )
                {
                    // Only one Convert layer is unwrapped. If the operand is not a member access,
                    // memberExpr stays null and the method throws below.
                    memberExpr = unaryExpr.Operand as MemberExpression;
                }
            }

            // Field accesses are MemberExpressions too, but the MemberType check rejects them, so
            // x => x.someField throws.
            if ((memberExpr != null) &&
                    (memberExpr.Member.MemberType == MemberTypes.Property)
                )
            {
                return memberExpr.Member.Name;
            }

            throw new ArgumentException("No property reference expression was found.", nameof(propertyRefExpr));
        }

        private static void CheckPropertyRefExpr(Expression propertyRefExpr)
        {
            if (propertyRefExpr == null)
            {
                throw new ArgumentNullException(nameof(propertyRefExpr), @"propertyRefExpr is null.");
            }
        }
    }
}
