// Stand-in for Syncfusion.Blazor (not served here): one pane of a splitter, with its size and minimum width.
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Layouts
{
    public class SplitterPane : ComponentBase
    {
        [Parameter] public string Size { get; set; }

        [Parameter] public string Min { get; set; }

        [Parameter] public RenderFragment ContentTemplate { get; set; }

        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // In this stub Min always becomes min-width and the pane is always horizontal, whereas
            // Syncfusion applies Min along the splitter's own orientation.
            var style = Html.Join(";",
                string.IsNullOrEmpty(Size) ? "flex:1 1 0" : "flex:0 1 " + Size,
                string.IsNullOrEmpty(Min) ? null : "min-width:" + Min,
                "overflow:auto",
                Html.Extra(AdditionalAttributes, "style"));

            builder.OpenElement(0, "div");
            builder.AddMultipleAttributes(1, AdditionalAttributes);
            builder.AddAttribute(2, "class", Html.Css("e-pane e-pane-horizontal", Html.Extra(AdditionalAttributes, "class")));
            builder.AddAttribute(3, "style", style);
            builder.AddContent(4, ContentTemplate);
            builder.CloseElement();
        }
    }
}
