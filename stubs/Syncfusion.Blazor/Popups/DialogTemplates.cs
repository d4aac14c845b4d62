// Stand-in for Syncfusion.Blazor (not served here): a dialog's header and content.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Popups
{
    public class DialogTemplates : ComponentBase
    {
        [Parameter] public RenderFragment Header { get; set; }

        [Parameter] public RenderFragment Content { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (Header != null)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "e-dlg-header-content");
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "class", "e-dlg-header");
                builder.AddContent(4, Header);
                builder.CloseElement();
                builder.CloseElement();
            }
            if (Content != null)
            {
                builder.OpenElement(5, "div");
                builder.AddAttribute(6, "class", "e-dlg-content");
                builder.AddContent(7, Content);
                builder.CloseElement();
            }
        }
    }
}
