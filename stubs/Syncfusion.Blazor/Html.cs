// Stand-in for Syncfusion.Blazor (not served here): joins a component's own CSS with the caller's extra attributes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Syncfusion.Blazor
{
    internal static class Html
    {
        public static string Join(string separator, params string[] parts)
        {
            return string.Join(separator, parts.Where(p => !string.IsNullOrWhiteSpace(p)));
        }

        public static string Css(params string[] classes)
        {
            return Join(" ", classes);
        }

        /// <summary>The caller's own value of an attribute (e.g. class or style), to merge with the component's.</summary>
        public static string Extra(IReadOnlyDictionary<string, object> attributes, string name)
        {
            return attributes != null && attributes.TryGetValue(name, out var value) ? Convert.ToString(value, CultureInfo.InvariantCulture) : null;
        }

        public static string Px(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture) + "px";
        }
    }
}
