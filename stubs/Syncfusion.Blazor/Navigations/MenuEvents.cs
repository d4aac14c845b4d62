// Stand-in for Syncfusion.Blazor (not served here): the events of the context menu it sits in.
using Microsoft.AspNetCore.Components;

namespace Syncfusion.Blazor.Navigations
{
    public class MenuEvents<TValue> : ComponentBase
    {
        [CascadingParameter] private SfContextMenu<TValue> Menu { get; set; }

        [Parameter] public EventCallback<MenuEventArgs<TValue>> ItemSelected { get; set; }

        /// <summary>Raised before the menu shows.</summary>
        [Parameter] public EventCallback<BeforeOpenCloseMenuEventArgs<TValue>> OnOpen { get; set; }

        protected override void OnInitialized()
        {
            Menu?.SetEvents(this);
        }
    }
}
