// Stand-in for Syncfusion.Blazor (not served here): a toast that Show() displays for Timeout milliseconds.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.Blazor.Notifications
{
    public class SfToast : ComponentBase, IDisposable
    {
        [Parameter] public string Title { get; set; }

        [Parameter] public string Content { get; set; }

        [Parameter] public string CssClass { get; set; }

        /// <summary>How long the toast stays, in milliseconds; 0 keeps it until the next Show().</summary>
        [Parameter] public int Timeout { get; set; } = 5000;

        [Parameter] public RenderFragment ChildContent { get; set; }

        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

        private ToastPosition position;
        private bool shown;
        private CancellationTokenSource hideTimer;

        internal void SetPosition(ToastPosition value)
        {
            position = value;
        }

        /// <summary>Shows the toast with the Title, Content and CssClass it has now; it hides itself after Timeout.</summary>
        public async Task Show()
        {
            // Each Show() replaces the single toast and restarts its timer, while the real SfToast
            // stacks a new toast beside any still shown and also offers Hide(). Here the toast
            // goes away only when its timer runs out.
            hideTimer?.Cancel();
            hideTimer = new CancellationTokenSource();
            shown = true;
            await InvokeAsync(StateHasChanged);
            if (Timeout > 0)
            {
                _ = HideAfterAsync(Timeout, hideTimer.Token);
            }
        }

        private async Task HideAfterAsync(int milliseconds, CancellationToken token)
        {
            try
            {
                await Task.Delay(milliseconds, token);
            }
            catch (TaskCanceledException)
            {
                return;
            }
            shown = false;
            await InvokeAsync(StateHasChanged);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<SfToast>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "IsFixed", true);
            builder.AddAttribute(3, "ChildContent", ChildContent);
            builder.CloseComponent();
            if (!shown)
            {
                return;
            }
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "e-toast-container");
            builder.AddAttribute(6, "style", Html.Join(";", "position:fixed", "z-index:1002", PositionStyle()));
            builder.OpenElement(7, "div");
            builder.AddMultipleAttributes(8, AdditionalAttributes);
            builder.AddAttribute(9, "class", Html.Css("e-toast", CssClass, Html.Extra(AdditionalAttributes, "class")));
            builder.AddAttribute(10, "role", "alert");
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "e-toast-title");
            builder.AddContent(13, Title);
            builder.CloseElement();
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "e-toast-content");
            builder.AddContent(16, Content);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        private string PositionStyle()
        {
            var x = position?.X ?? "Left";
            var y = position?.Y ?? "Top";
            var horizontal = x.ToLowerInvariant() switch
            {
                "left" => "left:10px",
                "right" => "right:10px",
                "center" => "left:50%;transform:translateX(-50%)",
                _ => "left:" + x
            };
            var vertical = y.ToLowerInvariant() switch
            {
                "top" => "top:10px",
                "bottom" => "bottom:10px",
                _ => "top:" + y
            };
            return horizontal + ";" + vertical;
        }

        public void Dispose()
        {
            hideTimer?.Cancel();
        }
    }
}
