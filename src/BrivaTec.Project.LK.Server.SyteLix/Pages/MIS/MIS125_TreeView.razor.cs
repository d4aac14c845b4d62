/*
 * Code-behind for a Blazor page that shows departments as a tree with a right-click menu. Units
 * load when the page starts, and changing the unit reloads the department list. GetMisDepts builds
 * the tree data from the two dropdown values and adds a root node. Selecting or clicking a node
 * records its id, its matching data and its display name. The context menu then enables items
 * based on whether that node is the root, a direct child of the root, or deeper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Syncfusion.Blazor.Navigations;
using Syncfusion.Blazor.Layouts;
using Syncfusion.Blazor.DropDowns;
using BrivaTec.Framework;
using BrivaTec.Project.LK.Server.SyteLix.Services.MIS;
using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;

namespace BrivaTec.Project.LK.Server.SyteLix.Pages.MIS
{
    [Route("/MIS/MIS125_TreeView")]
    public partial class MIS125_TreeView
    {
        [Inject] private IJSRuntime JsRuntime { get; set; }
        [Inject] private IMisService MisService { get; set; }
        /// <summary>
        /// Filled once during initialization.
        /// </summary>
        private List<MisUnit> misUnits { get; set; } = new List<MisUnit>();
        /// <summary>
        /// Refilled each time the unit dropdown changes, filtered by the chosen unit.
        /// </summary>
        private List<MisDept> misDepts { get; set; } = new List<MisDept>();

        /// <summary>
        /// Bound dropdown values; GetMisDepts reads both to build its query.
        /// </summary>
        public string drpMisUnitVal;
        public string drpMisDeptVal;

        private SfDropDownList<string, MisUnit> drpMisUnit { get; set; }
        private SfDropDownList<string, MisDept> drpMisDept { get; set; }

        private SfTreeView<TreeItem> treeLeft;
        public string[] selectedNodes { get; set; }
        /// <summary>
        /// A flat list: nesting comes from each item's ParentId, and the node with Id "0" is the
        /// root.
        /// </summary>
        private List<TreeItem> treeLeft_ds = new List<TreeItem>();
        private string selectedId;
        private string selectedName;
        /// <summary>
        /// The entries of treeLeft_ds whose Id equals selectedId; the first entry's ParentId
        /// decides which menu items apply.
        /// </summary>
        private List<TreeItem> selectedNodeInfo;

        private SfContextMenu<MenuItem> menuTreeLeft;
        /// <summary>
        /// BeforeOpenHandler addresses these by position (0 edit, 1 remove, 2 add), so reordering
        /// the list changes which item each rule affects.
        /// </summary>
        public List<MenuItem> MenuItems = new List<MenuItem>() {
            new MenuItem() { Text = "編輯", Disabled = true },
            new MenuItem() { Text = "移除", Disabled = true },
            new MenuItem() { Text = "新增", Disabled = true },
        };
        private bool disableState = false;

        protected override async Task OnInitializedAsync()
        {
            base.OnInitialized();

            MisUnit _misUnit = new MisUnit();

            misUnits = await Task.Run(() => MisService.RetriveAsync_MisUnit(_misUnit, 1));
        }


        /// <summary>
        /// Chooses a branch by comparing item Text, so these strings must match the ones in
        /// MenuItems exactly.
        /// </summary>
        public async void MenuSelect(MenuEventArgs<MenuItem> args)
        {
            var _selectedText = args.Item.Text;

            if (_selectedText == "移除")
            {
                if (selectedNodeInfo?.FirstOrDefault()?.ParentId == "0")
                {
                }
                else
                {
                }
            }
            else if (_selectedText == "編輯")
            {
                if (selectedNodeInfo?.FirstOrDefault()?.ParentId == "0")
                {
                }
            }

            else if (_selectedText == "新增")
            {
                if (selectedId == "0")
                {
                }
            }
        }
        public void OntreeLeftSelect(NodeSelectEventArgs args)
        {
            selectedId = args.NodeData.Id;
            selectedNodeInfo = treeLeft_ds.Where(x => x.Id == selectedId).ToList();
            // Drops the first Id.Length + 2 characters of the text, e.g. Id "A1" with text "A1:
            // Sales" gives "Sales"; text shorter than that is kept whole.
            selectedName = args.NodeData.Text.Length >= args.NodeData.Id.Length + 2 ? args.NodeData.Text.Remove(0, args.NodeData.Id.Length + 2) : args.NodeData.Text;
        }
        /// <summary>
        /// Keeps the same state as OntreeLeftSelect, so a click and a selection leave identical
        /// values.
        /// </summary>
        public void OntreeLeftClicked(NodeClickEventArgs args)
        {
            selectedId = args.NodeData.Id;
            selectedNodeInfo = treeLeft_ds.Where(x => x.Id == selectedId).ToList();
            selectedName = args.NodeData.Text.Length >= args.NodeData.Id.Length + 2 ? args.NodeData.Text.Remove(0, args.NodeData.Id.Length + 2) : args.NodeData.Text;

        }

        /// <summary>
        /// Root selected: only add is enabled. Direct child of the root: edit and remove. Any other
        /// case, including no selection (both fields null): only remove.
        /// </summary>
        private void BeforeOpenHandler(BeforeOpenCloseMenuEventArgs<MenuItem> e)
        {
            if (selectedId == "0")
            {
                e.Items[0].Disabled = true;
                e.Items[1].Disabled = true;
                e.Items[2].Disabled = false;
            }
            else if (selectedNodeInfo?.FirstOrDefault()?.ParentId == "0")
            {
                e.Items[0].Disabled = false;
                e.Items[1].Disabled = false;
                e.Items[2].Disabled = true;
            }
            else
            {
                e.Items[0].Disabled = true;
                e.Items[1].Disabled = false;
                e.Items[2].Disabled = true;
            }
        }

        protected void GetMisDepts()
        {
            MisDept _misDept = new MisDept();

            _misDept.FacNo = drpMisUnitVal;
            _misDept.DepNo = drpMisDeptVal;


            treeLeft_ds = MisService.Retrive_MisDeptTree(_misDept, 4);

            // Resets every service item to collapsed with the same class and icon before the root
            // is added.
            treeLeft_ds.ToList().ForEach(x => x.Expanded = false);
            treeLeft_ds.ToList().ForEach(x => x.HasSubFolders = false);
            treeLeft_ds.ToList().ForEach(x => x.htmlAttribute = new System.Collections.Generic.Dictionary<string, object>() { { "class", "tree_1" } });
            treeLeft_ds.ToList().ForEach(x => x.IconCss = "e-icons e-list-settings");

            // Appended last with a null ParentId; service items whose ParentId is "0" appear under
            // it.
            treeLeft_ds.Add(new TreeItem()
            {
                Id = "0",
                ParentId = null,
                FolderName = "組織",
                Expanded = true,
                HasSubFolders = false,
                htmlAttribute = new System.Collections.Generic.Dictionary<string, object>() { { "class", "tree_1" } },
                value = "",
                IconCss = "e-icons e-list-settings"
            });
        }

        /// <summary>
        /// Ignores args and reads the bound drpMisUnitVal, so only the unit filters this query.
        /// </summary>
        private void OndrpMisUnitChange(ChangeEventArgs<string, MisUnit> args)
        {
            MisDept _misDept = new MisDept();
            _misDept.FacNo = drpMisUnitVal;
            misDepts = MisService.Retrive_MisDept(_misDept, 2);
        }
    }
}
