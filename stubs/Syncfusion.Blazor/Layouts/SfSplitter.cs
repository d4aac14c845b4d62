// Stand-in for Syncfusion.Blazor (not served here): a splitter laying its panes side by side.
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Layouts
{
    public class SfSplitter : ComponentBase
    {
        [Parameter] public string CssClass { get; set; }

        [Parameter] public string Height { get; set; }

        [Parameter] public string Width { get; set; }

        /// <summary>The gap between panes, in pixels.</summary>
        [Parameter] public double SeparatorSize { get; set; } = 1;

        [Parameter] public RenderFragment ChildContent { get; set; }

        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Panes sit in a row with a fixed gap of SeparatorSize pixels and cannot be resized,
            // unlike the real splitter's draggable separator bar and its vertical orientation.
            var style = Html.Join(";",
                "display:flex",
                "flex-direction:row",
                string.IsNullOrEmpty(Width) ? null : "width:" + Width,
                string.IsNullOrEmpty(Height) ? null : "height:" + Height,
                "gap:" + Html.Px(SeparatorSize),
                Html.Extra(AdditionalAttributes, "style"));

            builder.OpenElement(0, "div");
            builder.AddMultipleAttributes(1, AdditionalAttributes);
            builder.AddAttribute(2, "class", Html.Css("e-splitter e-splitter-horizontal", CssClass, Html.Extra(AdditionalAttributes, "class")));
            builder.AddAttribute(3, "style", style);
            builder.AddContent(4, ChildContent);
            builder.CloseElement();
        }
    }
}
