// Stand-in for Syncfusion.Blazor (not served here): where the toast it sits in appears (Left/Center/Right or a CSS length; Top/Bottom or a CSS length).
using Microsoft.AspNetCore.Components;

namespace Syncfusion.Blazor.Notifications
{
    public class ToastPosition : ComponentBase
    {
        [CascadingParameter] private SfToast Toast { get; set; }

        [Parameter] public string X { get; set; }

        [Parameter] public string Y { get; set; }

        protected override void OnParametersSet()
        {
            Toast?.SetPosition(this);
        }
    }
}
