// Stand-in for Syncfusion.Blazor (not served here): a dialog shown while Visible, with an optional modal overlay and close icon.
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Syncfusion.Blazor.Popups
{
    /// <summary>
    /// Renders nothing while Visible is false; otherwise it draws an optional overlay that forwards
    /// clicks to the events set through SetEvents, then a fixed, centred box whose close button
    /// hides it and reports false through VisibleChanged, and cascades itself to the child content.
    /// </summary>
    public class SfDialog : ComponentBase
    {
        [Parameter] public string ID { get; set; }

        /// <summary>The element the real dialog is placed in; this one is centred in the window.</summary>
        [Parameter] public string Target { get; set; }

        [Parameter] public string Width { get; set; }

        [Parameter] public string Height { get; set; }

        /// <summary>
        /// Never read in this stub, so the box cannot be moved, unlike the real dialog, which lets
        /// the user drag it by its header.
        /// </summary>
        [Parameter] public bool AllowDragging { get; set; }

        [Parameter] public bool IsModal { get; set; }

        [Parameter] public bool ShowCloseIcon { get; set; }

        [Parameter] public bool Visible { get; set; } = true;

        [Parameter] public EventCallback<bool> VisibleChanged { get; set; }

        [Parameter] public RenderFragment ChildContent { get; set; }

        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

        private DialogEvents events;

        internal void SetEvents(DialogEvents value)
        {
            events = value;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (!Visible)
            {
                return;
            }
            if (IsModal)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "e-dlg-overlay");
                builder.AddAttribute(2, "style", "position:fixed;top:0;left:0;right:0;bottom:0;z-index:1000;background:rgba(0,0,0,0.4)");
                builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnOverlayClickAsync));
                builder.CloseElement();
            }

            var style = Html.Join(";",
                "position:fixed;top:50%;left:50%;transform:translate(-50%,-50%);z-index:1001;background:#fff;border:1px solid #ccc;padding:8px;overflow:auto",
                string.IsNullOrEmpty(Width) ? null : "width:" + Width,
                string.IsNullOrEmpty(Height) ? null : "height:" + Height,
                Html.Extra(AdditionalAttributes, "style"));

            builder.OpenElement(4, "div");
            builder.AddMultipleAttributes(5, AdditionalAttributes);
            builder.AddAttribute(6, "id", ID);
            builder.AddAttribute(7, "class", Html.Css("e-control e-dialog e-popup", Html.Extra(AdditionalAttributes, "class")));
            builder.AddAttribute(8, "role", "dialog");
            builder.AddAttribute(9, "style", style);
            builder.AddContent(10, LicenseNotice.Fragment);
            if (ShowCloseIcon)
            {
                builder.OpenElement(11, "button");
                builder.AddAttribute(12, "type", "button");
                builder.AddAttribute(13, "class", "e-dlg-closeicon-btn");
                builder.AddAttribute(14, "title", "Close");
                builder.AddAttribute(15, "style", "float:right");
                builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseAsync));
                builder.AddContent(17, "×");
                builder.CloseElement();
            }
            builder.OpenComponent<CascadingValue<SfDialog>>(18);
            builder.AddAttribute(19, "Value", this);
            builder.AddAttribute(20, "IsFixed", true);
            builder.AddAttribute(21, "ChildContent", ChildContent);
            builder.CloseComponent();
            builder.CloseElement();
        }

        private Task OnOverlayClickAsync(MouseEventArgs e)
        {
            return events != null ? events.OnOverlayClick.InvokeAsync(e) : Task.CompletedTask;
        }

        private async Task CloseAsync()
        {
            Visible = false;
            await VisibleChanged.InvokeAsync(false);
        }
    }
}
