// Stand-in for Syncfusion.Blazor (not served here): which tree node is being dragged, shared by the tree views of one circuit.
using System.Threading.Tasks;

namespace Syncfusion.Blazor.Navigations
{
    internal sealed class TreeViewDragState
    {
        public ITreeViewDragSource Source { get; set; }

        public string NodeId { get; set; }

        public void Clear()
        {
            Source = null;
            NodeId = null;
        }
    }

    /// <summary>A tree a node was dragged from, told where the node was dropped.</summary>
    internal interface ITreeViewDragSource
    {
        Task DragStoppedAsync(string draggedId, NodeData dropped, double left, double top);
    }
}
