// Stand-in for Syncfusion.Blazor (not served here): a tree view built from a flat data source, with selection, expand/collapse, drag and drop between trees and a context menu.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Syncfusion.Blazor.Navigations
{
    public class SfTreeView<TValue> : ComponentBase, ITreeViewMenuHost, ITreeViewDragSource
    {
        [Inject] private TreeViewDragState DragState { get; set; }

        [Parameter] public bool AllowDragAndDrop { get; set; }

        [Parameter] public string[] SelectedNodes { get; set; }

        [Parameter] public EventCallback<string[]> SelectedNodesChanged { get; set; }

        [Parameter] public RenderFragment ChildContent { get; set; }

        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

        private TreeViewFieldsSettings<TValue> fields;
        private TreeViewEvents<TValue> events;
        private IContextMenu menu;
        private readonly Dictionary<string, bool> expandedState = new Dictionary<string, bool>();
        private string[] selected = Array.Empty<string>();
        private int depthLimit;

        internal void SetFields(TreeViewFieldsSettings<TValue> value)
        {
            fields = value;
            StateHasChanged();
        }

        internal void SetEvents(TreeViewEvents<TValue> value)
        {
            events = value;
        }

        void ITreeViewMenuHost.SetContextMenu(IContextMenu value)
        {
            menu = value;
            StateHasChanged();
        }

        /// <summary>The data items whose Id field is the given id.</summary>
        public List<TValue> GetTreeData(string id)
        {
            return Items().Where(item => IdOf(item) == id).ToList();
        }

        protected override void OnParametersSet()
        {
            if (SelectedNodes != null)
            {
                selected = SelectedNodes;
            }
        }

        private List<TValue> Items() => fields?.DataSource?.Where(item => item != null).ToList() ?? new List<TValue>();

        private string IdOf(TValue item) => DataField.GetText(item, fields?.Id);

        private string TextOf(TValue item) => DataField.GetText(item, fields?.Text);

        private NodeData DataOf(TValue item) => new NodeData { Id = IdOf(item), Text = TextOf(item) };

        private bool IsExpanded(string id, TValue item) => expandedState.TryGetValue(id, out var expanded) ? expanded : DataField.GetBool(item, fields?.Expanded);

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            var items = Items();
            var ids = new HashSet<string>(items.Select(IdOf));
            // Children by parent id; a node whose parent is empty or not in the data is a root (key null).
            var children = items.ToLookup(item =>
            {
                var parent = DataField.GetText(item, fields?.ParentID);
                return parent != "" && ids.Contains(parent) ? parent : null;
            });
            depthLimit = items.Count;

            builder.OpenElement(0, "div");
            builder.AddMultipleAttributes(1, AdditionalAttributes);
            builder.AddAttribute(2, "class", Html.Css("e-control e-treeview", Html.Extra(AdditionalAttributes, "class")));
            builder.AddAttribute(3, "role", "tree");
            builder.AddAttribute(4, "oncontextmenu", EventCallback.Factory.Create<MouseEventArgs>(this, e => menu?.OpenAsync(e.ClientX, e.ClientY) ?? Task.CompletedTask));
            builder.AddEventPreventDefaultAttribute(5, "oncontextmenu", menu != null);

            builder.OpenComponent<CascadingValue<SfTreeView<TValue>>>(6);
            builder.AddAttribute(7, "Value", this);
            builder.AddAttribute(8, "IsFixed", true);
            builder.AddAttribute(9, "ChildContent", ChildContent);
            builder.CloseComponent();

            builder.AddContent(10, LicenseNotice.Fragment);

            builder.OpenElement(11, "ul");
            builder.AddAttribute(12, "class", "e-list-parent e-ul");
            builder.AddContent(13, NodeList(children[null], children, 0));
            builder.CloseElement();
            builder.CloseElement();
        }

        private RenderFragment NodeList(IEnumerable<TValue> nodes, ILookup<string, TValue> children, int depth) => builder =>
        {
            foreach (var node in nodes)
            {
                builder.AddContent(0, Node(node, children, depth));
            }
        };

        private RenderFragment Node(TValue item, ILookup<string, TValue> children, int depth) => builder =>
        {
            var id = IdOf(item);
            var kids = children[id].ToList();
            var hasChildren = kids.Count > 0 || DataField.GetBool(item, fields?.HasChildren);
            var expanded = hasChildren && IsExpanded(id, item);
            var isSelected = selected.Contains(id);
            var attributes = DataField.Get(item, fields?.HtmlAttributes) as IReadOnlyDictionary<string, object>;

            builder.OpenElement(0, "li");
            builder.AddMultipleAttributes(1, attributes);
            builder.AddAttribute(2, "class", Html.Css("e-list-item", hasChildren ? (expanded ? "e-node-expanded" : "e-node-collapsed") : null, isSelected ? "e-active" : null, Html.Extra(attributes, "class")));
            builder.AddAttribute(3, "data-uid", id);
            builder.AddAttribute(4, "role", "treeitem");
            builder.AddAttribute(5, "aria-selected", isSelected ? "true" : "false");

            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "e-text-content");
            builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectAsync(item)));
            builder.AddAttribute(9, "oncontextmenu", EventCallback.Factory.Create<MouseEventArgs>(this, e => ContextMenuAsync(item, e)));
            builder.AddEventPreventDefaultAttribute(10, "oncontextmenu", menu != null);
            builder.AddEventStopPropagationAttribute(11, "oncontextmenu", true);
            if (AllowDragAndDrop)
            {
                builder.AddAttribute(12, "draggable", "true");
                builder.AddAttribute(13, "ondragstart", EventCallback.Factory.Create<DragEventArgs>(this, () => StartDrag(id)));
                builder.AddAttribute(14, "ondragend", EventCallback.Factory.Create<DragEventArgs>(this, EndDrag));
                builder.AddEventPreventDefaultAttribute(15, "ondragover", true);
                builder.AddAttribute(16, "ondrop", EventCallback.Factory.Create<DragEventArgs>(this, e => DropAsync(item, e)));
                builder.AddEventPreventDefaultAttribute(17, "ondrop", true);
            }
            if (hasChildren)
            {
                builder.OpenElement(18, "span");
                builder.AddAttribute(19, "class", expanded ? "e-icons e-icon-collapsible" : "e-icons e-icon-expandable");
                builder.AddAttribute(20, "role", "button");
                builder.AddAttribute(21, "title", expanded ? "Collapse" : "Expand");
                builder.AddAttribute(22, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Toggle(id, item)));
                builder.AddEventStopPropagationAttribute(23, "onclick", true);
                builder.AddContent(24, expanded ? "▾ " : "▸ ");
                builder.CloseElement();
            }
            builder.OpenElement(25, "span");
            builder.AddAttribute(26, "class", "e-list-text");
            builder.AddContent(27, TextOf(item));
            builder.CloseElement();
            builder.CloseElement();

            if (expanded && kids.Count > 0 && depth < depthLimit)
            {
                builder.OpenElement(28, "ul");
                builder.AddAttribute(29, "class", "e-list-parent e-ul");
                builder.AddAttribute(30, "role", "group");
                builder.AddContent(31, NodeList(kids, children, depth + 1));
                builder.CloseElement();
            }
            builder.CloseElement();
        };

        /// <summary>
        /// Toggling only flips expandedState and raises none of the real tree's NodeExpanding,
        /// NodeExpanded, NodeCollapsing or NodeCollapsed events.
        /// </summary>
        private void Toggle(string id, TValue item)
        {
            expandedState[id] = !IsExpanded(id, item);
        }

        /// <summary>
        /// Only one node is ever selected, while the real tree also offers multiple selection
        /// through AllowMultiSelection, which this stub has no parameter for.
        /// </summary>
        private async Task SelectAsync(TValue item)
        {
            var node = DataOf(item);
            if (!(selected.Length == 1 && selected[0] == node.Id))
            {
                selected = new[] { node.Id };
                await SelectedNodesChanged.InvokeAsync(selected);
                if (events != null)
                {
                    await events.NodeSelected.InvokeAsync(new NodeSelectEventArgs { NodeData = node });
                }
            }
            if (events != null)
            {
                await events.NodeClicked.InvokeAsync(new NodeClickEventArgs { NodeData = node });
            }
        }

        private async Task ContextMenuAsync(TValue item, MouseEventArgs e)
        {
            await SelectAsync(item);
            if (menu != null)
            {
                await menu.OpenAsync(e.ClientX, e.ClientY);
            }
        }

        private void StartDrag(string id)
        {
            DragState.Source = this;
            DragState.NodeId = id;
        }

        private void EndDrag()
        {
            if (ReferenceEquals(DragState.Source, this))
            {
                DragState.Clear();
            }
        }

        private async Task DropAsync(TValue target, DragEventArgs e)
        {
            var source = DragState.Source;
            var draggedId = DragState.NodeId;
            DragState.Clear();
            // Drops onto the tree the node came from are ignored here, while the real tree also
            // reorders nodes within itself.
            if (source == null || ReferenceEquals(source, this))
            {
                return;
            }
            // OnNodeDragStop is raised on the tree the node came from, but no node moves in either
            // tree, whereas the real tree moves the dragged node itself unless the handler
            // cancels.
            await source.DragStoppedAsync(draggedId, DataOf(target), e.ClientX, e.ClientY);
        }

        async Task ITreeViewDragSource.DragStoppedAsync(string draggedId, NodeData dropped, double left, double top)
        {
            var dragged = GetTreeData(draggedId);
            var args = new DragAndDropEventArgs
            {
                DraggedNodeData = new NodeData { Id = draggedId, Text = dragged.Count > 0 ? TextOf(dragged[0]) : null },
                DroppedNodeData = dropped,
                Left = left,
                Top = top
            };
            if (events != null)
            {
                await events.OnNodeDragStop.InvokeAsync(args);
            }
        }
    }
}
