/*
 * Copies property values between objects by reflection, and extracts a property name from a lambda
 * expression.
 */
using ZenvaTor.Models.Contract;
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace ZenvaTor.Helpers
{
    public static class ExtensionHelper
    {
        public static void CopySameNameAndTypeProperties<T,S>(this T target,S source)
        {
            // Runtime types are used rather than T and S, so properties declared on derived types
            // are included. A null target or source throws here.
            var sourceProperties = source.GetType().GetProperties();
            var targetType = target.GetType();

            foreach (PropertyInfo sourceProp in sourceProperties)
            {
                // A match needs the same name and the exact same type, so an int property doesn't
                // match a long or int? one.
                var targetProperty = targetType.GetProperty(sourceProp.Name, sourceProp.PropertyType);
                if (targetProperty != null)
                {
                    //Property Names are same and also type are same
                    try
                    {
                        // Read-only targets, throwing getters and other failures for a single
                        // property are skipped silently.
                        targetProperty.SetValue(target, sourceProp.GetValue(source));
                    }
                    catch
                    {

                    }

                }
            }
        }
        public static string GetPropertyName<TPropertySource>(Expression<Func<TPropertySource, object>> expression)
        {
            // Value-type properties reach object through a Convert node, so x => x.Id (an int)
            // arrives as a UnaryExpression, while x => x.Name (a string) is a plain
            // MemberExpression. Accessing a field makes the PropertyInfo cast null and throws; any
            // other expression shape returns null.
            var body = expression.Body as UnaryExpression;
            if (object.ReferenceEquals(null, body))
            {
                var stringProperty = expression.Body as MemberExpression;
                if (object.ReferenceEquals(null, stringProperty) == false)
                {
                    return (stringProperty.Member as PropertyInfo).Name;
                }
                else
                {
                    return null;
                }
            }

            var propertyExpression = (body.Operand as MemberExpression);
            if (object.ReferenceEquals(null, propertyExpression) == false)
            {
                return (propertyExpression.Member as PropertyInfo).Name;
            }
            else
            {
                return null;
            }

        }


    }
}
