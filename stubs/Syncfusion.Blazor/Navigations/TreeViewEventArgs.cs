// Stand-in for Syncfusion.Blazor (not served here): what a tree view's events carry.
namespace Syncfusion.Blazor.Navigations
{
    public class NodeData
    {
        public string Id { get; set; }

        public string Text { get; set; }
    }

    public class NodeSelectEventArgs
    {
        public NodeData NodeData { get; set; }
    }

    public class NodeClickEventArgs
    {
        public NodeData NodeData { get; set; }
    }

    public class DragAndDropEventArgs
    {
        public NodeData DraggedNodeData { get; set; }

        public NodeData DroppedNodeData { get; set; }

        /// <summary>The drop point's distance from the window's top (clientY).</summary>
        public double Top { get; set; }

        /// <summary>The drop point's distance from the window's left (clientX).</summary>
        public double Left { get; set; }

        /// <summary>Set by a handler to refuse the tree's own drop; this tree moves no node itself.</summary>
        public bool Cancel { get; set; }
    }
}
