// Stand-in for Syncfusion.Blazor (not served here): one button in a dialog's footer.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Syncfusion.Blazor.Popups
{
    public class DialogButton : ComponentBase
    {
        [Parameter] public string Content { get; set; }

        [Parameter] public bool IsPrimary { get; set; }

        [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "type", "button");
            builder.AddAttribute(2, "class", Html.Css("e-control e-btn e-flat", IsPrimary ? "e-primary" : null));
            builder.AddAttribute(3, "onclick", OnClick);
            builder.AddContent(4, Content);
            builder.CloseElement();
        }
    }
}
