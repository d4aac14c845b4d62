// Stand-in for Syncfusion.Blazor (not served here): the field names a drop-down list reads from its data items.
using Microsoft.AspNetCore.Components;

namespace Syncfusion.Blazor.DropDowns
{
    public class DropDownListFieldSettings : ComponentBase
    {
        [CascadingParameter] private IDropDownListOwner Owner { get; set; }

        [Parameter] public string Value { get; set; }

        [Parameter] public string Text { get; set; }

        [Parameter] public string GroupBy { get; set; }

        protected override void OnParametersSet()
        {
            Owner?.SetFields(this);
        }
    }
}
