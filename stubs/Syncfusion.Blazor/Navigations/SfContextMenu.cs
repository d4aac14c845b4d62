// Stand-in for Syncfusion.Blazor (not served here): a context menu that the tree view it sits in opens on right-click.
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Syncfusion.Blazor.Navigations
{
    public class SfContextMenu<TValue> : ComponentBase, IContextMenu
    {
        [CascadingParameter] private ITreeViewMenuHost Host { get; set; }

        /// <summary>The area the menu serves; here that is the node area of the tree view the menu sits in.</summary>
        [Parameter] public string Target { get; set; }

        [Parameter] public List<TValue> Items { get; set; }

        [Parameter] public RenderFragment ChildContent { get; set; }

        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

        private MenuEvents<TValue> events;
        private bool open;
        private double left;
        private double top;

        internal void SetEvents(MenuEvents<TValue> value)
        {
            events = value;
        }

        /// <summary>
        /// Target is never read, so the menu opens only when a tree view it sits in calls
        /// OpenAsync, whereas the real SfContextMenu attaches to the elements that Target selects.
        /// </summary>
        protected override void OnInitialized()
        {
            Host?.SetContextMenu(this);
        }

        async Task IContextMenu.OpenAsync(double x, double y)
        {
            var args = new BeforeOpenCloseMenuEventArgs<TValue> { Items = Items ?? new List<TValue>() };
            // Nothing the OnOpen handler sets on args is read back, so it cannot cancel the
            // opening as it can on the real menu.
            if (events != null)
            {
                await events.OnOpen.InvokeAsync(args);
            }
            left = x;
            top = y;
            open = true;
            StateHasChanged();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<SfContextMenu<TValue>>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "IsFixed", true);
            builder.AddAttribute(3, "ChildContent", ChildContent);
            builder.CloseComponent();
            if (!open)
            {
                return;
            }

            // A clear layer under the menu: a click or right-click beside it closes it.
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "e-menu-overlay");
            builder.AddAttribute(6, "style", "position:fixed;top:0;left:0;right:0;bottom:0;z-index:1003");
            builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            builder.AddAttribute(8, "oncontextmenu", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            builder.AddEventPreventDefaultAttribute(9, "oncontextmenu", true);
            builder.AddEventStopPropagationAttribute(10, "oncontextmenu", true);
            builder.CloseElement();

            builder.OpenElement(11, "ul");
            builder.AddMultipleAttributes(12, AdditionalAttributes);
            builder.AddAttribute(13, "class", Html.Css("e-contextmenu e-menu-parent", Html.Extra(AdditionalAttributes, "class")));
            builder.AddAttribute(14, "role", "menu");
            builder.AddAttribute(15, "style", "position:fixed;left:" + Html.Px(left) + ";top:" + Html.Px(top)
                + ";z-index:1004;list-style:none;margin:0;padding:4px 0;background:#fff;border:1px solid #ccc");
            builder.AddEventStopPropagationAttribute(16, "oncontextmenu", true);
            // Only one level is drawn and sub-items are not shown, unlike the real menu's nested
            // submenus.
            foreach (var item in Items ?? new List<TValue>())
            {
                var disabled = DataField.GetBool(item, "Disabled");
                builder.OpenElement(17, "li");
                builder.AddAttribute(18, "class", Html.Css("e-menu-item", disabled ? "e-disabled" : null));
                builder.AddAttribute(19, "role", "menuitem");
                builder.AddAttribute(20, "aria-disabled", disabled ? "true" : "false");
                builder.AddAttribute(21, "style", disabled ? "padding:4px 12px;color:#999;cursor:default" : "padding:4px 12px;cursor:pointer");
                if (!disabled)
                {
                    builder.AddAttribute(22, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectAsync(item)));
                }
                builder.AddContent(23, DataField.GetText(item, "Text"));
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        private void Close()
        {
            open = false;
        }

        private async Task SelectAsync(TValue item)
        {
            open = false;
            StateHasChanged();
            if (events != null)
            {
                await events.ItemSelected.InvokeAsync(new MenuEventArgs<TValue> { Item = item });
            }
        }
    }

    /// <summary>A context menu as the tree view it sits in sees it.</summary>
    internal interface IContextMenu
    {
        Task OpenAsync(double x, double y);
    }

    /// <summary>A component that opens the context menu placed in it.</summary>
    internal interface ITreeViewMenuHost
    {
        void SetContextMenu(IContextMenu menu);
    }
}
