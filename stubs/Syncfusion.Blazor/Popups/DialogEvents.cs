// Stand-in for Syncfusion.Blazor (not served here): the events of the dialog it sits in.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace Syncfusion.Blazor.Popups
{
    public class DialogEvents : ComponentBase
    {
        [CascadingParameter] private SfDialog Dialog { get; set; }

        /// <summary>Raised when the modal overlay is clicked.</summary>
        [Parameter] public EventCallback<MouseEventArgs> OnOverlayClick { get; set; }

        protected override void OnInitialized()
        {
            Dialog?.SetEvents(this);
        }
    }
}
