// Stand-in for Syncfusion.Blazor (not served here): what a context menu's events carry.
using System.Collections.Generic;

namespace Syncfusion.Blazor.Navigations
{
    public class MenuEventArgs<TValue>
    {
        /// <summary>The chosen item.</summary>
        public TValue Item { get; set; }
    }

    public class BeforeOpenCloseMenuEventArgs<TValue>
    {
        /// <summary>The menu's own Items list: a handler may enable or disable them before the menu shows.</summary>
        public List<TValue> Items { get; set; }
    }
}
