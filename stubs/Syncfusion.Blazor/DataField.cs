// Stand-in for Syncfusion.Blazor (not served here): reads a data item's field by name, as the field settings give it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Syncfusion.Blazor
{
    internal static class DataField
    {
        public static object Get(object item, string field)
        {
            if (item == null || string.IsNullOrEmpty(field))
            {
                return null;
            }
            if (item is IDictionary<string, object> values)
            {
                return values.TryGetValue(field, out var value) ? value : null;
            }
            return item.GetType().GetProperty(field)?.GetValue(item);
        }

        public static string GetText(object item, string field)
        {
            return Convert.ToString(Get(item, field), CultureInfo.InvariantCulture) ?? "";
        }

        public static bool GetBool(object item, string field)
        {
            return Get(item, field) is bool value && value;
        }
    }
}
