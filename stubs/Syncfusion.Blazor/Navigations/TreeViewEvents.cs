// Stand-in for Syncfusion.Blazor (not served here): the events of the tree view it sits in.
using Microsoft.AspNetCore.Components;

namespace Syncfusion.Blazor.Navigations
{
    public class TreeViewEvents<TValue> : ComponentBase
    {
        [CascadingParameter] private SfTreeView<TValue> Tree { get; set; }

        [Parameter] public EventCallback<NodeSelectEventArgs> NodeSelected { get; set; }

        [Parameter] public EventCallback<NodeClickEventArgs> NodeClicked { get; set; }

        /// <summary>Raised on the tree a node was dragged from, when it is dropped on a node of another tree.</summary>
        [Parameter] public EventCallback<DragAndDropEventArgs> OnNodeDragStop { get; set; }

        protected override void OnInitialized()
        {
            Tree?.SetEvents(this);
        }
    }
}
