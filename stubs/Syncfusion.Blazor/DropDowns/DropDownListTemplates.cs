// Stand-in for Syncfusion.Blazor (not served here): a drop-down list's templates; the chosen item is shown through ValueTemplate.
using Microsoft.AspNetCore.Components;
using Syncfusion.Blazor.Lists;

namespace Syncfusion.Blazor.DropDowns
{
    public class DropDownListTemplates<TItem> : ComponentBase
    {
        [CascadingParameter] private IDropDownListOwner<TItem> Owner { get; set; }

        /// <summary>Accepted; a native option holds text only, so options show the Text field.</summary>
        [Parameter] public RenderFragment<TItem> ItemTemplate { get; set; }

        [Parameter] public RenderFragment<TItem> ValueTemplate { get; set; }

        /// <summary>Accepted; a native optgroup holds text only, so groups show the GroupBy value.</summary>
        [Parameter] public RenderFragment<ComposedItemModel<TItem>> GroupTemplate { get; set; }

        protected override void OnInitialized()
        {
            Owner?.SetTemplates(this);
        }
    }
}
