/*
 * Base for runtime-built classes, whose ToString shows each public instance property as Name=value
 * inside braces, e.g. {A=1, B=x}.
 */
using System.Reflection;
using System.Text;

namespace System.Linq.Dynamic
{
    public abstract class DynamicClass
    {
        protected DynamicClass()
        {
        }

        public override string ToString()
        {
            PropertyInfo[] properties = GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            var builder = new StringBuilder();
            builder.Append("{");
            for (int index = 0; index < properties.Length; index++)
            {
                // The separator goes before every property but the first, so no trailing comma is
                // left.
                if (index > 0)
                    builder.Append(", ");
                builder.Append(properties[index].Name);
                builder.Append("=");
                // A null property value appends nothing, giving {A=1, B=}.
                builder.Append(properties[index].GetValue(this, null));
            }
            builder.Append("}");
            return builder.ToString();
        }
    }
}
