// Stand-in for Syncfusion.Blazor (not served here): the footer holding a dialog's buttons.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Popups
{
    public class DialogButtons : ComponentBase
    {
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "e-footer-content");
            builder.AddContent(2, ChildContent);
            builder.CloseElement();
        }
    }
}
