// Stand-in for Syncfusion.Blazor (not served here): a text input with two-way Value, read-only and disabled states.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Inputs
{
    public class SfTextBox : ComponentBase
    {
        [Parameter] public string Value { get; set; }

        [Parameter] public EventCallback<string> ValueChanged { get; set; }

        [Parameter] public Expression<Func<string>> ValueExpression { get; set; }

        [Parameter] public string Placeholder { get; set; }

        [Parameter] public string Width { get; set; }

        [Parameter] public FloatLabelType FloatLabelType { get; set; } = FloatLabelType.Never;

        [Parameter] public bool Readonly { get; set; }

        [Parameter] public bool Enabled { get; set; } = true;

        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Auto here shows the label only while Value is non-empty, while the real control also
            // floats it whenever the input has focus, which this stub does not track.
            var showLabel = !string.IsNullOrEmpty(Placeholder)
                && (FloatLabelType == FloatLabelType.Always || (FloatLabelType == FloatLabelType.Auto && !string.IsNullOrEmpty(Value)));

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", Html.Css("e-input-group e-control-wrapper", FloatLabelType == FloatLabelType.Never ? null : "e-float-input", Enabled ? null : "e-disabled"));
            builder.AddAttribute(2, "style", string.IsNullOrEmpty(Width) ? null : "width:" + Width);
            if (showLabel)
            {
                builder.OpenElement(3, "label");
                builder.AddAttribute(4, "class", "e-float-text e-label-top");
                builder.AddContent(5, Placeholder);
                builder.CloseElement();
            }
            builder.OpenElement(6, "input");
            builder.AddAttribute(7, "type", "text");
            builder.AddAttribute(8, "placeholder", Placeholder);
            builder.AddAttribute(9, "readonly", Readonly);
            builder.AddAttribute(10, "disabled", !Enabled);
            builder.AddMultipleAttributes(11, AdditionalAttributes);
            builder.AddAttribute(12, "class", Html.Css("e-control e-textbox e-input", Html.Extra(AdditionalAttributes, "class")));
            builder.AddAttribute(13, "value", Value);
            builder.AddAttribute(14, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnChangeAsync));
            builder.AddAttribute(15, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, OnChangeAsync));
            builder.CloseElement();
            builder.CloseElement();
        }

        private async Task OnChangeAsync(ChangeEventArgs e)
        {
            var value = e.Value?.ToString() ?? "";
            if (value == (Value ?? ""))
            {
                return;
            }
            Value = value;
            await ValueChanged.InvokeAsync(value);
        }
    }
}
