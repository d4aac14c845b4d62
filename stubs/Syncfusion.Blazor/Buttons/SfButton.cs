// Stand-in for Syncfusion.Blazor (not served here): a button; extra attributes such as onclick, title or disabled go onto the element.
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Buttons
{
    public class SfButton : ComponentBase
    {
        [Parameter] public string CssClass { get; set; }

        [Parameter] public RenderFragment ChildContent { get; set; }

        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "type", "button");
            builder.AddMultipleAttributes(2, AdditionalAttributes);
            builder.AddAttribute(3, "class", Html.Css("e-control e-btn", CssClass, Html.Extra(AdditionalAttributes, "class")));
            builder.AddContent(4, ChildContent);
            builder.CloseElement();
        }
    }
}
