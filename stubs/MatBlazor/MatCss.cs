// Stand-in for MatBlazor (not served here): joins a component's own CSS classes with the caller's.
using System.Collections.Generic;
using System.Linq;

namespace MatBlazor
{
    internal static class MatCss
    {
        public static string Join(params string[] classes)
        {
            return string.Join(" ", classes.Where(c => !string.IsNullOrWhiteSpace(c)));
        }

        public static string Extra(IDictionary<string, object> attributes)
        {
            return attributes != null && attributes.TryGetValue("class", out var value) ? value?.ToString() : null;
        }
    }
}
