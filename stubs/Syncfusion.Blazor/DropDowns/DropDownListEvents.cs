// Stand-in for Syncfusion.Blazor (not served here): the events of the drop-down list it sits in.
using Microsoft.AspNetCore.Components;

namespace Syncfusion.Blazor.DropDowns
{
    public class DropDownListEvents<TValue, TItem> : ComponentBase
    {
        [CascadingParameter] private SfDropDownList<TValue, TItem> Owner { get; set; }

        /// <summary>Raised after ValueChanged when the user picks another item.</summary>
        [Parameter] public EventCallback<ChangeEventArgs<TValue, TItem>> ValueChange { get; set; }

        protected override void OnInitialized()
        {
            Owner?.SetEvents(this);
        }
    }
}
