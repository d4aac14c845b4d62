/*
 * Runs a Blazor page for maintaining groups and their member users, with a group tree on the left
 * and a user search with its own tree on the right. Startup loads the group tree and the unit list
 * from IMisService; choosing a unit reloads the departments, and the query button rebuilds the
 * user tree from the unit, department and name filters. Selecting a group-tree node records
 * selectedId, selectedName and selectedNodeInfo, which the context menu, the add/edit dialog and
 * the remove paths all read later, so a node must be selected before those actions do anything.
 * Dragging a user onto a group writes the membership through the service and then appends a
 * matching node to misGrpsTree. Every service write goes through SaveAsync, and each outcome is
 * reported by setting the toast fields and showing the shared SfToast.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

using BrivaTec.Project.LK.Server.SyteLix.Services.MIS;
using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;

using Syncfusion.Blazor.Navigations;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Popups;
using Syncfusion.Blazor.Notifications;

namespace BrivaTec.Project.LK.Server.SyteLix.Pages.MIS
{
    [Route("/MIS/MIS126_TreeView")]

    public class MIS126_TreeView : ComponentBase
    {
        //註冊服務
        [Inject]
        private IMisService MisService { get; set; }

        [Inject]
        private IJSRuntime JsRuntime { get; set; }



        // 定義TreeView元件
        SfTreeView<TreeItem> treeMisGrp;
        /// <summary>
        /// Both tree references are filled by AddComponentReferenceCapture while rendering, so they
        /// are null until the first render completes; the handlers that call GetTreeData on them
        /// can only run after that.
        /// </summary>
        SfTreeView<SecUserTreeItem> treeSecUser;

        // 選中之節點ID,Name,清單
        private string selectedId;
        private string selectedName;
        /// <summary>
        /// selectedId, selectedName and selectedNodeInfo are always set together by the group
        /// tree's select and click handlers. selectedNodeInfo is the list GetTreeData returns for
        /// selectedId, and the ParentId of its first item tells the other handlers whether the node
        /// is a group (ParentId "0") or a member user; the root is recognised by selectedId being
        /// "0".
        /// </summary>
        private List<TreeItem> selectedNodeInfo;

        // 右鍵選單元件
        private SfContextMenu<MenuItem> menuMisGrp;
        private bool disableState;

        // 下拉式選單選中值
        public string drpMisUnitVal;
        /// <summary>
        /// Bound two-way to the unit and department dropdowns. Both values feed the user query in
        /// GetSecUsers, and the unit value also chooses which departments OndrpMisUnitChange loads.
        /// </summary>
        public string drpMisDeptVal;

        /// <summary>
        /// Kept in step with the group tree's selection through SelectedNodesChanged, so each
        /// render passes back the selection the tree already holds.
        /// </summary>
        public string[] selectedNodes { get; set; }
        public object drag { get; set; }


        /// <summary>
        /// Used by the drag handler to call a browser function registered as "treeview1" with the
        /// drop position; its boolean result decides whether the drop is handled as a join to a
        /// group.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        public IJSRuntime JSRuntime { get; set; }

        // 宣告ListComponent
        private SfDropDownList<string, MisUnit> drpMisUnit { get; set; }
        private SfDropDownList<string, MisDept> drpMisDept { get; set; }

        // 彈出式視窗-群組編號,群組名稱
        public string grpNo { get; set; }
        /// <summary>
        /// Dialog inputs. In edit mode MenuSelect fills grpNo from selectedId and grpName from
        /// selectedName, and the number box is locked; in add mode OpenDialog clears both.
        /// </summary>
        public string grpName { get; set; }


        // 宣告List集合
        private List<MisGrp> misGrps { get; set; } = new List<MisGrp>();
        private List<SecUser> secUsers { get; set; } = new List<SecUser>();
        /// <summary>
        /// Flat list behind the group tree, linked by ParentId: the root has Id "0", groups have
        /// ParentId "0", and member users have their group's Id as ParentId. The handlers add and
        /// remove items here directly after each successful service write.
        /// </summary>
        private List<TreeItem> misGrpsTree = new List<TreeItem>();
        /// <summary>
        /// Flat list behind the user tree; GetSecUsers replaces it in full on each query.
        /// </summary>
        private List<SecUserTreeItem> secUsersTree = new List<SecUserTreeItem>();
        /// <summary>
        /// Units are loaded once in OnInitializedAsync; departments are replaced every time the
        /// unit dropdown changes.
        /// </summary>
        private List<MisUnit> misUnits { get; set; } = new List<MisUnit>();
        private List<MisDept> misDepts { get; set; } = new List<MisDept>();

        // 宣告文字方塊文字
        public string txtUserName { get; set; } = "";

        //彈出式視窗
        private bool IsVisibleParent { get; set; } = false;
        // 格式限制文字
        private string ErrorMessage { get; set; } = "";
        // 修改群組:true 新增群組:false
        private bool _isEdit = false;

        //增刪改/右鍵選單控制
        public List<MenuItem> MenuItems = new List<MenuItem>
        {
            new MenuItem { Text = "編輯", Disabled=true},
            new MenuItem { Text = "移除", Disabled=true},
            new MenuItem { Text = "新增", Disabled=true}
        };

        // 提示視窗
        private string ToastCssClass { get; set; } = "";
        /// <summary>
        /// MenuSelect and the drag handler use index 1 for success and index 2 for the
        /// duplicate-user warning, while SaveAsync uses index 3 together with that entry's own
        /// Content text. ShowToast can pick any index passed to it.
        /// </summary>
        private ToastOption[] Toasts = new ToastOption[]
        {
            new ToastOption() {
                Title = "Information !",
                Content = "Please read the comments carefully.",
                CssClass = "e-toast-info"
            },
            new ToastOption() {
                Title = "Success !",
                Content = "Your message has been sent successfully.",
                CssClass = "e-toast-success"
            },
            new ToastOption() {
                Title = "Warning !",
                Content = "There was a problem with your network connection.",
                CssClass = "e-toast-warning"
            },
            new ToastOption() {
                Title = "Error !",
                Content = "A problem has been occurred while submitting your data.",
                CssClass = "e-toast-danger"
            }
        };
        /// <summary>
        /// ToastTitle, ToastContent and ToastCssClass are handed to the SfToast on every render.
        /// Handlers set them and then await a short delay, so a render carries the new values to
        /// the toast before Show is called.
        /// </summary>
        private string ToastTitle = "SfToast";
        private string ToastContent { get; set; } = "";
        /// <summary>
        /// Captured toast reference, null until the first render; every Show call goes through it.
        /// </summary>
        SfToast ToastObj;
        /// <summary>
        /// Messages chosen by index: 0 user added to group, 1 group removed, 2 group member
        /// removed, 3 user number already in the group, 4 group number already exists.
        /// </summary>
        private string[] Contents = new string[]
        {
            "使用者加入群組成功",
            "移除群組成功",
            "移除群組使用者成功",
            "群組之使用者編號重複",
            "群組編號重複"
        };


        // 畫面配置
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals shared by this method and the three helpers
            // without overlap (0–21, 22–52, 53–57, 58–154, 155, 156–202, 203–215), so the
            // renderer's diff can match frames between renders; any new frame needs a number not
            // already used.
            builder.AddMarkupContent(0, "<h3>群組維護</h3>\r\n");
            builder.OpenElement(1, "div");
            // The dialog's Target is "#target", so the modal overlay and dialog dragging are
            // confined to this div; PageStyle gives it a 400px minimum height and relative
            // positioning.
            builder.AddAttribute(2, "id", "target");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-lg-12 control-section");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "control_wrapper");
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "pane1");
            builder.AddMarkupContent(9, "<div id=\"pane-heading\"></div>\r\n");

            // 左右分割視窗
            builder.OpenComponent<Syncfusion.Blazor.Layouts.SfSplitter>(10);
            builder.AddAttribute(11, "CssClass", "out-splitter");
            builder.AddAttribute(12, "Height", "100%");
            builder.AddAttribute(13, "Width", "100%");
            builder.AddAttribute(14, "SeparatorSize", 4d);
            // Two splitter panes: 35% on the left for the group tree and its menu, 65% on the
            // right for the user search. Each pane's content is built by a helper method passed in
            // as a RenderFragment.
            builder.AddAttribute(15, "ChildContent", (RenderFragment)(splitter =>
            {
                splitter.OpenComponent<Syncfusion.Blazor.Layouts.SplitterPanes>(16);
                splitter.AddAttribute(17, "ChildContent", (RenderFragment)(panes =>
                {
                    panes.OpenComponent<Syncfusion.Blazor.Layouts.SplitterPane>(18);
                    panes.AddAttribute(19, "Size", "35%");
                    panes.AddAttribute(20, "Min", "60px");
                    panes.AddAttribute(21, "ContentTemplate", (RenderFragment)BuildMisGrpPane);
                    panes.CloseComponent();
                    panes.AddMarkupContent(53, "\r\n");
                    panes.OpenComponent<Syncfusion.Blazor.Layouts.SplitterPane>(54);
                    panes.AddAttribute(55, "Size", "65%");
                    panes.AddAttribute(56, "Min", "60px");
                    panes.AddAttribute(57, "ContentTemplate", (RenderFragment)BuildSecUserPane);
                    panes.CloseComponent();
                }));
                splitter.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(155, "\r\n");

            // The dialog is emitted inside the pane1 div, before the three CloseElement calls
            // below unwind the inner divs.
            BuildDialog(builder);

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(203, "\r\n");

            // 提示視窗
            builder.OpenComponent<SfToast>(204);
            builder.AddAttribute(205, "Title", ToastTitle);
            // Timeout is in milliseconds, so each toast closes itself after five seconds.
            builder.AddAttribute(206, "Timeout", 5000);
            builder.AddAttribute(207, "Content", ToastContent);
            builder.AddAttribute(208, "CssClass", ToastCssClass);
            builder.AddAttribute(209, "ChildContent", (RenderFragment)(toast =>
            {
                toast.OpenComponent<ToastPosition>(210);
                toast.AddAttribute(211, "X", "Right");
                toast.AddAttribute(212, "Y", "Bottom");
                toast.CloseComponent();
            }));
            builder.AddComponentReferenceCapture(213, value => ToastObj = (SfToast)value);
            builder.CloseComponent();
            // Closes the outermost #target div opened at the top, which means the toast also sits
            // inside #target. Four elements are opened and four closed, so adding or removing a
            // div means keeping these calls balanced.
            builder.CloseElement();
            builder.AddMarkupContent(214, "\r\n\r\n");
            // The style block is emitted as raw markup last, after the toast, on every render.
            builder.AddMarkupContent(215, PageStyle);
        }

        // 左側:群組樹狀與右鍵選單
        private void BuildMisGrpPane(RenderTreeBuilder builder)
        {
            // The inner div id "treeview" is the context menu's Target selector, so a right-click
            // anywhere in it opens the menu; changing the id requires changing the Target string
            // further down.
            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", "splitter-default-content");
            builder.OpenElement(24, "div");
            builder.AddAttribute(25, "id", "treeview");
            builder.OpenComponent<SfTreeView<TreeItem>>(26);
            builder.AddAttribute(27, "AllowDragAndDrop", true);
            builder.AddAttribute(28, "SelectedNodes", selectedNodes);
            builder.AddAttribute(29, "SelectedNodesChanged", EventCallback.Factory.Create<string[]>(this, value => selectedNodes = value));
            builder.AddAttribute(30, "ChildContent", (RenderFragment)(tree =>
            {
                tree.OpenComponent<TreeViewFieldsSettings<TreeItem>>(31);
                // Fields are mapped by property name as strings: Id and ParentId build the
                // hierarchy from the flat list, FolderName is the node text, HasSubFolders shows
                // an expander, Expanded sets the initial state, and htmlAttribute adds the CSS
                // class. Renaming a TreeItem property breaks this mapping silently.
                tree.AddAttribute(32, "Id", "Id");
                tree.AddAttribute(33, "DataSource", (IEnumerable<TreeItem>)misGrpsTree);
                tree.AddAttribute(34, "Text", "FolderName");
                tree.AddAttribute(35, "ParentID", "ParentId");
                tree.AddAttribute(36, "HasChildren", "HasSubFolders");
                tree.AddAttribute(37, "Expanded", "Expanded");
                tree.AddAttribute(38, "HtmlAttributes", "htmlAttribute");
                tree.CloseComponent();
                tree.AddMarkupContent(39, "\r\n");
                tree.OpenComponent<TreeViewEvents<TreeItem>>(40);
                // Both the select event and the click event are wired to handlers that record the
                // same selection fields.
                tree.AddAttribute(41, "NodeSelected", EventCallback.Factory.Create<NodeSelectEventArgs>(this, OntreeMisGrpSelect));
                tree.AddAttribute(42, "NodeClicked", EventCallback.Factory.Create<NodeClickEventArgs>(this, OntreeMisGrpClicked));
                tree.CloseComponent();
                tree.AddMarkupContent(43, "\r\n");
                tree.OpenComponent<SfContextMenu<MenuItem>>(44);
                tree.AddAttribute(45, "Target", "#treeview");
                tree.AddAttribute(46, "Items", MenuItems);
                tree.AddAttribute(47, "ChildContent", (RenderFragment)(menu =>
                {
                    menu.OpenComponent<MenuEvents<MenuItem>>(48);
                    menu.AddAttribute(49, "ItemSelected", EventCallback.Factory.Create<MenuEventArgs<MenuItem>>(this, MenuSelect));
                    // OnOpen runs BeforeOpenHandler every time the menu opens, so the enabled
                    // items always follow the current selection rather than the Disabled=true
                    // values they start with.
                    menu.AddAttribute(50, "OnOpen", EventCallback.Factory.Create<BeforeOpenCloseMenuEventArgs<MenuItem>>(this, BeforeOpenHandler));
                    menu.CloseComponent();
                }));
                tree.AddComponentReferenceCapture(51, value => menuMisGrp = (SfContextMenu<MenuItem>)value);
                tree.CloseComponent();
            }));
            builder.AddComponentReferenceCapture(52, value => treeMisGrp = (SfTreeView<TreeItem>)value);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        // 右側:使用者查詢條件與使用者樹狀
        private void BuildSecUserPane(RenderTreeBuilder builder)
        {
            // Builds the right pane in order: unit dropdown, department dropdown, name box, query
            // button and user tree.
            builder.OpenElement(58, "div");
            builder.AddAttribute(59, "class", "splitter-default-content");

            // 事業單位下拉式選單
            builder.OpenComponent<SfDropDownList<string, MisUnit>>(60);
            builder.AddAttribute(61, "Placeholder", "請選擇事業單位...");
            builder.AddAttribute(62, "DataSource", (IEnumerable<MisUnit>)misUnits);
            builder.AddAttribute(63, "Width", "150px");
            builder.AddAttribute(64, "Value", drpMisUnitVal);
            // Value, ValueChanged and ValueExpression together give the two-way binding to
            // drpMisUnitVal.
            builder.AddAttribute(65, "ValueChanged", EventCallback.Factory.Create<string>(this, value => drpMisUnitVal = value));
            builder.AddAttribute(66, "ValueExpression", (Expression<Func<string>>)(() => drpMisUnitVal));
            builder.AddAttribute(67, "ChildContent", (RenderFragment)(drop =>
            {
                drop.OpenComponent<DropDownListTemplates<MisUnit>>(68);
                // Each list item shows FacNo and FacName in separate spans. PageStyle's
                // "destination" class positions the name 15px from the right edge, and the
                // ValueTemplate shows the chosen unit as "FacNo - FacName".
                drop.AddAttribute(69, "ItemTemplate", (RenderFragment<MisUnit>)(context => item =>
                {
                    item.OpenElement(70, "span");
                    item.OpenElement(71, "span");
                    item.AddAttribute(72, "class", "name");
                    item.AddContent(73, context.FacNo);
                    item.CloseElement();
                    item.OpenElement(74, "span");
                    item.AddAttribute(75, "class", "destination");
                    item.AddContent(76, context.FacName);
                    item.CloseElement();
                    item.CloseElement();
                }));
                drop.AddAttribute(77, "ValueTemplate", (RenderFragment<MisUnit>)(context => item =>
                {
                    item.OpenElement(78, "span");
                    item.AddContent(79, context.FacNo);
                    item.AddContent(80, " - ");
                    item.AddContent(81, context.FacName);
                    item.CloseElement();
                }));
                drop.CloseComponent();
                drop.AddMarkupContent(82, "\r\n");
                drop.OpenComponent<DropDownListFieldSettings>(83);
                // FacNo is the value the dropdown stores in drpMisUnitVal, and FacName is its
                // text.
                drop.AddAttribute(84, "Value", "FacNo");
                drop.AddAttribute(85, "Text", "FacName");
                drop.CloseComponent();
                drop.AddMarkupContent(86, "\r\n");
                drop.OpenComponent<DropDownListEvents<string, MisUnit>>(87);
                // On every change of unit, OndrpMisUnitChange reloads misDepts, so the department
                // list always belongs to the current unit.
                drop.AddAttribute(88, "ValueChange", EventCallback.Factory.Create<ChangeEventArgs<string, MisUnit>>(this, OndrpMisUnitChange));
                drop.CloseComponent();
            }));
            builder.AddComponentReferenceCapture(89, value => drpMisUnit = (SfDropDownList<string, MisUnit>)value);
            builder.CloseComponent();
            builder.AddMarkupContent(90, "\r\n");

            // 部門下拉式選單
            builder.OpenComponent<SfDropDownList<string, MisDept>>(91);
            builder.AddAttribute(92, "Placeholder", "請選擇部門...");
            builder.AddAttribute(93, "DataSource", (IEnumerable<MisDept>)misDepts);
            // Filtering lets the user type to narrow the department list, which is set wider
            // (400px) than the unit list.
            builder.AddAttribute(94, "AllowFiltering", true);
            builder.AddAttribute(95, "Width", "400px");
            builder.AddAttribute(96, "Value", drpMisDeptVal);
            builder.AddAttribute(97, "ValueChanged", EventCallback.Factory.Create<string>(this, value => drpMisDeptVal = value));
            builder.AddAttribute(98, "ValueExpression", (Expression<Func<string>>)(() => drpMisDeptVal));
            builder.AddAttribute(99, "ChildContent", (RenderFragment)(drop =>
            {
                drop.OpenComponent<DropDownListTemplates<MisDept>>(100);
                drop.AddAttribute(101, "ItemTemplate", (RenderFragment<MisDept>)(context => item =>
                {
                    item.OpenElement(102, "span");
                    item.OpenElement(103, "span");
                    item.AddAttribute(104, "class", "name");
                    item.AddContent(105, context.DepNo);
                    item.CloseElement();
                    item.OpenElement(106, "span");
                    item.AddAttribute(107, "class", "destination");
                    item.AddContent(108, context.DepName);
                    item.CloseElement();
                    item.CloseElement();
                }));
                drop.AddAttribute(109, "ValueTemplate", (RenderFragment<MisDept>)(context => item =>
                {
                    item.OpenElement(110, "span");
                    item.AddContent(111, context.DepNo);
                    item.AddContent(112, " - ");
                    item.AddContent(113, context.DepName);
                    item.CloseElement();
                }));
                drop.AddAttribute(114, "GroupTemplate", (RenderFragment<Syncfusion.Blazor.Lists.ComposedItemModel<MisDept>>)(context => item =>
                {
                    item.OpenElement(115, "span");
                    item.AddAttribute(116, "class", "group");
                    item.AddContent(117, context.Text);
                    item.CloseElement();
                }));
                drop.CloseComponent();
                drop.AddMarkupContent(118, "\r\n");
                drop.OpenComponent<DropDownListFieldSettings>(119);
                drop.AddAttribute(120, "Value", "DepNo");
                drop.AddAttribute(121, "Text", "DepName");
                // Departments appear under headers taken from UpLevel; GroupTemplate renders each
                // header with the "group" class that PageStyle colours navy.
                drop.AddAttribute(122, "GroupBy", "UpLevel");
                drop.CloseComponent();
            }));
            builder.AddComponentReferenceCapture(123, value => drpMisDept = (SfDropDownList<string, MisDept>)value);
            builder.CloseComponent();
            builder.AddMarkupContent(124, "\r\n");

            // 姓名文字方塊
            builder.OpenComponent<Syncfusion.Blazor.Inputs.SfTextBox>(125);
            builder.AddAttribute(126, "Placeholder", "姓名");
            builder.AddAttribute(127, "Width", "100px");
            builder.AddAttribute(128, "Value", txtUserName);
            // Bound two-way to txtUserName, which GetSecUsers reads when the query button is
            // pressed.
            builder.AddAttribute(129, "ValueChanged", EventCallback.Factory.Create<string>(this, value => txtUserName = value));
            builder.AddAttribute(130, "ValueExpression", (Expression<Func<string>>)(() => txtUserName));
            builder.CloseComponent();
            builder.AddMarkupContent(131, "\r\n");

            // 查詢按鈕
            builder.OpenComponent<Syncfusion.Blazor.Buttons.SfButton>(132);
            builder.AddAttribute(133, "CssClass", "e-primary");
            // The query button runs GetSecUsers, which rebuilds secUsersTree from the three
            // filters.
            builder.AddAttribute(134, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, GetSecUsers));
            builder.AddAttribute(135, "ChildContent", (RenderFragment)(button => button.AddMarkupContent(136, "查詢")));
            builder.CloseComponent();
            builder.AddMarkupContent(137, "\r\n<br>\r\n");

            // 使用者樹狀
            builder.OpenElement(138, "div");
            // The id "treeview1" is the same string the drag handler passes to
            // JSRuntime.InvokeAsync.
            builder.AddAttribute(139, "id", "treeview1");
            builder.OpenComponent<SfTreeView<SecUserTreeItem>>(140);
            builder.AddAttribute(141, "AllowDragAndDrop", true);
            builder.AddAttribute(142, "ChildContent", (RenderFragment)(tree =>
            {
                tree.OpenComponent<TreeViewFieldsSettings<SecUserTreeItem>>(143);
                tree.AddAttribute(144, "Id", "Id");
                tree.AddAttribute(145, "DataSource", (IEnumerable<SecUserTreeItem>)secUsersTree);
                tree.AddAttribute(146, "Text", "FolderName");
                tree.AddAttribute(147, "ParentID", "ParentId");
                tree.AddAttribute(148, "HasChildren", "HasSubFolders");
                tree.AddAttribute(149, "Expanded", "Expanded");
                tree.AddAttribute(150, "HtmlAttributes", "htmlAttribute");
                tree.CloseComponent();
                tree.AddMarkupContent(151, "\r\n");
                tree.OpenComponent<TreeViewEvents<SecUserTreeItem>>(152);
                // Only the drag-stop event is handled; nodeDragSecUser decides whether the drop
                // counts as adding a user to a group.
                tree.AddAttribute(153, "OnNodeDragStop", EventCallback.Factory.Create<DragAndDropEventArgs>(this, nodeDragSecUser));
                tree.CloseComponent();
            }));
            builder.AddComponentReferenceCapture(154, value => treeSecUser = (SfTreeView<SecUserTreeItem>)value);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        // 彈出式視窗:群組維護
        private void BuildDialog(RenderTreeBuilder builder)
        {
            // Modal dialog whose visibility is bound to IsVisibleParent. VisibleChanged writes
            // back when the close icon hides it, so the field matches what is on screen.
            builder.OpenComponent<SfDialog>(156);
            builder.AddAttribute(157, "ID", "dialog");
            builder.AddAttribute(158, "Target", "#target");
            builder.AddAttribute(159, "Width", "400px");
            builder.AddAttribute(160, "Height", "300px");
            builder.AddAttribute(161, "AllowDragging", true);
            builder.AddAttribute(162, "IsModal", true);
            builder.AddAttribute(163, "ShowCloseIcon", true);
            builder.AddAttribute(164, "Visible", IsVisibleParent);
            builder.AddAttribute(165, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisibleParent = value));
            builder.AddAttribute(166, "ChildContent", (RenderFragment)(dialog =>
            {
                dialog.OpenComponent<DialogEvents>(167);
                // Clicking the overlay outside the dialog runs OnOverlayclick, which only hides
                // the dialog and leaves the inputs as they are.
                dialog.AddAttribute(168, "OnOverlayClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnOverlayclick));
                dialog.CloseComponent();
                dialog.AddMarkupContent(169, "\r\n");
                dialog.OpenComponent<DialogTemplates>(170);
                dialog.AddAttribute(171, "Header", (RenderFragment)(header => header.AddMarkupContent(172, "群組維護")));
                dialog.AddAttribute(173, "Content", (RenderFragment)(content =>
                {
                    content.OpenComponent<Syncfusion.Blazor.Inputs.SfTextBox>(174);
                    content.AddAttribute(175, "Placeholder", "群組編號");
                    content.AddAttribute(176, "FloatLabelType", Syncfusion.Blazor.Inputs.FloatLabelType.Auto);
                    // In edit mode the group number is both read-only and disabled, so the number
                    // used as GrpNo for UpdateAsync_MisGrp and in the rebuilt node text cannot
                    // change.
                    content.AddAttribute(177, "Readonly", _isEdit);
                    content.AddAttribute(178, "Enabled", !_isEdit);
                    content.AddAttribute(179, "Value", grpNo);
                    content.AddAttribute(180, "ValueChanged", EventCallback.Factory.Create<string>(this, value => grpNo = value));
                    content.AddAttribute(181, "ValueExpression", (Expression<Func<string>>)(() => grpNo));
                    content.CloseComponent();
                    content.AddMarkupContent(182, "\r\n");
                    content.OpenComponent<Syncfusion.Blazor.Inputs.SfTextBox>(183);
                    content.AddAttribute(184, "Placeholder", "群組名稱");
                    content.AddAttribute(185, "FloatLabelType", Syncfusion.Blazor.Inputs.FloatLabelType.Auto);
                    content.AddAttribute(186, "Value", grpName);
                    content.AddAttribute(187, "ValueChanged", EventCallback.Factory.Create<string>(this, value => grpName = value));
                    content.AddAttribute(188, "ValueExpression", (Expression<Func<string>>)(() => grpName));
                    content.CloseComponent();
                    // The error line is rendered only when ErrorMessage is non-empty, which
                    // OnSubmit sets when the group number already exists.
                    if (!string.IsNullOrEmpty(ErrorMessage))
                    {
                        content.OpenElement(189, "div");
                        content.AddAttribute(190, "class", "error-container");
                        content.AddContent(191, ErrorMessage);
                        content.CloseElement();
                    }
                }));
                dialog.CloseComponent();
                dialog.AddMarkupContent(192, "\r\n");
                dialog.OpenComponent<DialogButtons>(193);
                dialog.AddAttribute(194, "ChildContent", (RenderFragment)(buttons =>
                {
                    buttons.OpenComponent<DialogButton>(195);
                    buttons.AddAttribute(196, "Content", "確定");
                    buttons.AddAttribute(197, "IsPrimary", true);
                    // OK runs OnSubmit for both add and edit, branching on _isEdit; Cancel runs
                    // CloseDialog, which clears the inputs.
                    buttons.AddAttribute(198, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnSubmit));
                    buttons.CloseComponent();
                    buttons.AddMarkupContent(199, "\r\n");
                    buttons.OpenComponent<DialogButton>(200);
                    buttons.AddAttribute(201, "Content", "取消");
                    buttons.AddAttribute(202, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseDialog));
                    buttons.CloseComponent();
                }));
                dialog.CloseComponent();
            }));
            builder.CloseComponent();
        }

        // 頁面樣式
        private const string PageStyle = @"<style>
    /*Splitter Panel*/
    #panetext {
        font-size: 11px;
    }

    #pane-heading {
        font-size: 14px;
        margin-bottom: 4px;
    }

    .pane1 {
        margin: 20px auto;
        max-width: 100%;
    }

    .pane2 {
        margin: 20px auto;
        max-width: 440px;
    }

    .control-section {
        min-height: 370px;
        margin-bottom: 15px;
        margin-top: 10px;
    }

    .out-splitter .e-pane, .in-splitter .e-pane {
        text-align: left;
        align-items: center;
        justify-content: left;
        display: grid;
        height: 100%;
    }

    .e-list-settings:before {
        content: ""\e7d3"";
    }

    .list-wrapper .description {
        font-size: 12px;
        font-weight: 500;
    }

    .destination {
        right: 15px;
        position: absolute;
    }

    .group {
        color: navy;
    }

    html, body {
        height: 100%;
    }
    /*Dialog*/
    #target {
        min-height: 400px;
        height: 100%;
        position: relative;
    }
    /*Customizing the dialog header*/
    .e-dialog .e-dlg-header {
        color: navy;
        font-size: 20px;
        font-weight: normal;
    }
    /*Customizing the dialog content*/
    .e-dialog .e-dlg-content {
        color: red;
        font-size: 14px;
        font-weight: normal;
        line-height: normal;
    }
    /*Customizing modal dialog overlay*/
    .e-dlg-overlay {
        background-color: slategray;
        opacity: 0.6;
    }
    /*Customizing the dialog resize icon*/
    /* To change the icon content */
    .e-dialog .e-south-east::before, .e-dialog .e-south-west::before {
        content: ""\f047"";
    }

    /* To set the icon pack */
    .e-dialog .e-resize-handle {
        font: normal normal normal 14px/1 FontAwesome;
    }
    /*Customizing the dialog close button*/
    /* To specify font color, background color and border color */
    .e-dialog .e-btn.e-flat, .e-css.e-btn.e-flat {
        background-color: transparent;
        border-color: transparent;
        color: blue;
    }
    /*Customizing the dialog footer button*/
    /* To specify font color, background color and border color */
    .e-dialog .e-btn.e-flat, .e-css.e-btn.e-flat {
        background-color: transparent;
        border-color: transparent;
        color: blue;
    }
</style>";


        /// <summary>
        /// Loads the group tree and the unit list before the first render completes; the page shows
        /// empty lists until these awaits finish.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            base.OnInitialized();

            #region //讀取misGrpsTree樹狀的值 , 完整名稱為: (" + MisGrp.GrpNo + ")" + MisGrp.GrpName
            MisGrp _misGrp = new MisGrp();
            // The service returns the group and member rows as a flat list; the loop steps below
            // adjust display properties on every returned item.
            misGrpsTree = await Task.Run(() => MisService.RetriveAsync_MisGrpUserTree(_misGrp, 4));
            misGrpsTree.ToList().ForEach(x => x.Expanded = false);
            // Items directly under the root (ParentId "0") are groups. They always get an
            // expander, even when the group has no members yet.
            misGrpsTree.Where(x => x.ParentId == "0").ToList().ForEach(x => x.HasSubFolders = true);
            misGrpsTree.ToList().ForEach(x => x.htmlAttribute = new Dictionary<string, object>()
            {
                {"class","tree_1" }
            });
            misGrpsTree.ToList().ForEach(x => x.IconCss = "e-icons e-list-settings");//節點icon
            // The root is added after the loops, so it keeps its own Expanded=true and is the only
            // node that starts open. Its Id "0" is the ParentId of every group and the value
            // MenuSelect and BeforeOpenHandler test for.
            misGrpsTree.Add(new TreeItem()
            {
                Id = "0",
                ParentId = null,
                FolderName = "(0)群組",
                Expanded = true,
                HasSubFolders = true,
                htmlAttribute = new Dictionary<string, object>() {
                    { "class","tree_1"}
                },
                value = "",
                IconCss = "e-icons e-list-settings"//節點icon
            });
            #endregion


            MisUnit _misUnit = new MisUnit();
            // Units are loaded once here; departments are only fetched after a unit is picked.
            misUnits = await Task.Run(() => MisService.RetriveAsync_MisUnit(_misUnit, 1));

        }

        //自定義右鍵選單之選項
        public async Task MenuSelect(MenuEventArgs<MenuItem> args)
        {
            // Items are matched by their Text, so renaming a menu item means updating these
            // comparisons as well. BeforeOpenHandler addresses the same items by index (0 edit, 1
            // remove, 2 add).
            var _selectedText = args.Item.Text;
            if (_selectedText == "移除")
            {
                // Indexing selectedNodeInfo requires a prior selection. With no selection,
                // BeforeOpenHandler's catch has already disabled every item, so this point is not
                // reached. ParentId "0" means the node is a group; anything else is a member user.
                if (selectedNodeInfo[0].ParentId == "0")//移除群組
                {
                    if (!await RemoveMisGrp()) return;

                    ToastTitle = Toasts[1].Title;
                    ToastContent = Contents[1];
                    ToastCssClass = Toasts[1].CssClass;
                    // The await yields so the component re-renders and passes the new title,
                    // content and class to the toast before Show is called; without it the toast
                    // could show the previous message.
                    await Task.Delay(100);
                    await ToastObj.Show();
                    return;
                }
                else//移除次選單使用者
                {
                    if (!await RemoveSecGrp()) return;
                    ToastTitle = Toasts[1].Title;
                    ToastContent = Contents[2];
                    ToastCssClass = Toasts[1].CssClass;
                    await Task.Delay(100);
                    await ToastObj.Show();
                    return;
                }
            }
            else if (_selectedText == "編輯")
            {
                // Edit is only acted on for group nodes. grpNo and grpName are prefilled before
                // OpenDialog, which keeps them because it only clears fields in add mode.
                if (selectedNodeInfo[0].ParentId == "0") //編輯群組
                {
                    grpNo = selectedId;
                    grpName = selectedName;
                    _isEdit = true;//編輯模式
                    OpenDialog(_isEdit);      //開啟彈出式視窗
                }
            }
            else if (_selectedText == "新增")//新增群組
            {
                // New groups can only be created from the root, which is why OnSubmit can use
                // selectedId as the new node's ParentId.
                if (selectedId == "0") //根目錄;
                {
                    _isEdit = false;////新增模式
                    OpenDialog(_isEdit);      //開啟彈出式視窗
                }
            }
        }

        //跳表選中之資訊
        //紀錄選中之節點ID,Name,清單
        public void OntreeMisGrpSelect(NodeSelectEventArgs args)
        {
            // Records the selection that the menu and dialog use later.
            selectedId = args.NodeData.Id;                                      //id
            // Node text has the form "(Id)Name", so removing Id.Length + 2 characters strips the
            // Id and both parentheses; for example, "(G01)Sales" with Id "G01" drops 5 characters
            // and leaves "Sales". Text of any other shape makes Remove throw or cut the wrong
            // part.
            selectedName = args.NodeData.Text.Remove(0, args.NodeData.Id.Length + 2);    //name
            selectedNodeInfo = treeMisGrp.GetTreeData(selectedId);              //選中之清單
        }

        //點擊樹狀之資訊
        //紀錄選中之節點ID,Name,清單
        public void OntreeMisGrpClicked(NodeClickEventArgs args)
        {
            selectedId = args.NodeData.Id;                                      //id
            // Same as the select handler, so a click also refreshes the selection fields.
            selectedName = args.NodeData.Text.Remove(0, args.NodeData.Id.Length + 2);    //name
            selectedNodeInfo = treeMisGrp.GetTreeData(selectedId);              //選中之清單
        }


        //依廠別號碼，搜尋單位名稱下拉式選單
        private void OndrpMisUnitChange(ChangeEventArgs<string, MisUnit> args)
        {
            // Filters departments by the unit number held in drpMisUnitVal and replaces misDepts
            // with the result, so any earlier department list is discarded.
            MisDept _misDept = new MisDept();
            _misDept.FacNo = drpMisUnitVal;
            misDepts = MisService.Retrive_MisDept(_misDept, 2);
        }

        //拖曳
        public async Task nodeDragSecUser(DragAndDropEventArgs args)
        {
            //args.DraggedNode : 被拉的節點
            //args.DraggedNodeData : 被拉的節點的data

            //args.DroppedNode : 拉到的節點
            //args.DroppedNodeData : 拉到的節點的data


            //目標清單
            var _draggedNode = treeSecUser.GetTreeData(args.DraggedNodeData.Id);//被拉的目標單位名稱

            // Asks the browser whether the drop point (Top, Left) counts as a drop on the group
            // tree; when the answer is false nothing below runs and the tree's own drop is left
            // alone.
            var _isOnMisGrpTree = await JSRuntime.InvokeAsync<Boolean>("treeview1", args.Top, args.Left);//目標單位名稱

            //判斷清單 : 若為次選單名稱
            if (_isOnMisGrpTree)
            {
                // DroppedNodeData is looked up in the group tree, so the target must be a node of
                // misGrpsTree.
                var _droppednode = treeMisGrp.GetTreeData(args.DroppedNodeData.Id);//目標單位名稱
                // Cancelling the default drop keeps the user node in the user tree; the group tree
                // gets its own new node further down instead.
                args.Cancel = true;//取消預設拖放
                // Only groups (ParentId "0") accept users. Drops on the root or on an existing
                // member are ignored after the cancel.
                if (_droppednode[0].ParentId != "0") return;//只有群組可加入使用者
                                   //若群組目標為沒有次項目錄
                if (!_droppednode[0].HasSubFolders)
                {
                    //變更群組目標為有次項目錄
                    _droppednode[0].HasSubFolders = true;
                }
                SecGrp _secGrp = new SecGrp();
                _secGrp.GrpNo = _droppednode[0].Id;
                _secGrp.UserNo = args.DraggedNodeData.Id;
                // When the service already holds a row for this group and user pair, a warning
                // toast (Contents[3]) is shown and nothing is written. The expander set just above
                // stays on the group either way.
                if (MisService.Retrive_SecGrp(_secGrp, 3).Count > 0)
                {
                    ToastTitle = Toasts[2].Title;
                    ToastContent = Contents[3];
                    ToastCssClass = Toasts[2].CssClass;
                    await Task.Delay(100);
                    await ToastObj.Show();
                    return;
                }
                // The membership is written before the tree changes, so the new node below only
                // appears when this call returns without throwing.
                await Task.Run(() => MisService.CreateAsync_SecGrp(_secGrp));

                //方法1 : 直接把被拉的目標新增到TreeItems上
                misGrpsTree.Add(new TreeItem()
                {
                    Id = args.DraggedNodeData.Id,                 //被拉的目標編號
                    ParentId = _droppednode[0].Id,                //拉到的目標編號
                    FolderName = _draggedNode[0].FolderName,      //被拉的目標單位名稱
                    htmlAttribute = new Dictionary<string, object>(){{ "class", "tree_1" }}
                });

                // The added node's Id is the user number and its ParentId is the group Id,
                // matching what RemoveSecGrp reads back when the member is removed.
                ToastTitle = Toasts[1].Title;
                ToastContent = Contents[0];
                ToastCssClass = Toasts[1].CssClass;
                await Task.Delay(100);

                await ToastObj.Show();
                return;

            }
        }

        //彈出式視窗-空白處被點擊時，關閉視窗
        private void OnOverlayclick(MouseEventArgs arg)
        {
            // Closing the dialog while overlay is being clicked if enableModal is enabled.
            this.IsVisibleParent = false;
        }

        //彈出式視窗-開啟
        private void OpenDialog(bool isEdit)
        {
            // Opening the dialog with all the custom properties or used either Show method or setting Visible property to true.

            if (!isEdit)
            {
                // Add mode starts with empty inputs, while edit mode keeps the values MenuSelect
                // prefilled. ErrorMessage is cleared in both modes so an old duplicate warning
                // does not carry over.
                grpNo = "";
                grpName = "";
            }
            ErrorMessage = "";
            this.IsVisibleParent = true;
        }

        //彈出式視窗-關閉
        private void CloseDialog()
        {
            // closing the dialog using the Hide method or setting Visible property to false.

            grpNo = "";
            // Clearing the inputs on cancel means the next add starts empty; an edit refills them
            // from the selection anyway.
            grpName = "";
            ErrorMessage = "";
            this.IsVisibleParent = false;
        }

        //彈出式視窗-按下確認
        private async Task OnSubmit()
        {
            // Closes the dialog only on success. A failed write returns early with the error toast
            // shown and the dialog left open, so the user can retry.
            if (_isEdit)
            {
                #region//修改-群組資訊
                // The update is keyed by grpNo, which cannot change in edit mode. After the write,
                // the tree node found by selectedId is renamed to "(grpNo)grpName", the same
                // format the selection handlers parse.
                MisGrp _misGrp = new MisGrp();
                _misGrp = new MisGrp
                {
                    GrpNo = grpNo,
                    GrpName = grpName,
                };
                //修改-群組(資料庫)
                if (!await SaveAsync(() => MisService.UpdateAsync_MisGrp(_misGrp))) return;
                //修改-群組(tree)
                misGrpsTree.Where(x => x.Id == selectedId).ToList()[0].FolderName = "(" + grpNo + ")" + grpName;
                #endregion
            }
            else
            {
                #region//新增-群組名稱
                var GrpNo = grpNo;//群組編號
                var GrpName = grpName;//群組名稱

                MisGrp _misGrp = new MisGrp();
                _misGrp.GrpNo = GrpNo;
                _misGrp.GrpName = GrpName;

                // If the service returns any group matching this number, the duplicate message is
                // shown inside the dialog, which stays open, and nothing is written.
                if (MisService.Retrive_MisGrp(_misGrp, 3).Count > 0)
                {
                    // Contents[4] is the duplicate-group-number message; it appears under the
                    // inputs through the ErrorMessage check in BuildDialog.
                    ErrorMessage = Contents[4];
                    IsVisibleParent = true;
                    return;
                }
                //新增-群組(資料庫)
                if (!await SaveAsync(() => MisService.CreateAsync_MisGrp(_misGrp))) return;
                //新增-群組(tree)
                misGrpsTree.Add(new TreeItem()
                {
                    Id = GrpNo,         //新增群編號
                    ParentId = selectedId,//新增群父編號,目前選中的群編號
                    FolderName = "(" + GrpNo + ")" + GrpName,//新增名稱
                    htmlAttribute = new Dictionary<string, object>(){
                        { "class", "tree_1" }
                    }
                });
                #endregion
            }
            // Reached after a successful add or edit; a duplicate or a failed save returned
            // earlier, so in those cases the dialog stays visible.
            this.IsVisibleParent = false;
        }

        //自定義選單下，選項啟用與否設置
        private void BeforeOpenHandler(BeforeOpenCloseMenuEventArgs<MenuItem> e)
        {
            try
            {
                // Menu indexes are 0 edit, 1 remove, 2 add. The root only allows add.
                if (selectedId == "0")//目前被拉到的單位為頭
                {
                    e.Items[0].Disabled = true;
                    e.Items[1].Disabled = true;
                    e.Items[2].Disabled = false;
                }
                else
                {
                    // A group (ParentId "0") allows edit and remove but not add.
                    if (selectedNodeInfo[0].ParentId == "0")//目前被拉到的單位為頭頭
                    {
                        e.Items[0].Disabled = false;
                        e.Items[1].Disabled = false;
                        e.Items[2].Disabled = true;
                    }
                    else//目前被拉到的單位為次選單使用者
                    {
                        // A member user only allows remove, which MenuSelect handles through
                        // RemoveSecGrp.
                        e.Items[0].Disabled = true;
                        e.Items[1].Disabled = false;
                        e.Items[2].Disabled = true; ;
                    }
                }
            }
            catch
            {
                // Any exception, such as indexing selectedNodeInfo before any node was selected,
                // disables all three items.
                e.Items[0].Disabled = true;
                e.Items[1].Disabled = true;
                e.Items[2].Disabled = true;
            }
        }


        //顯示提示視窗
        //arg_title = 顯示視窗的類型 : 0.訊息(Information), 1.成功(Success), 2.警告(Warning), 3.錯誤(Error)
        //arg_content = 顯示類容     : 請參考 private string[] Contents
        public void ShowToast(int arg_title, int arg_content)
        {
            // arg_title indexes Toasts for the title and class, and arg_content indexes Contents
            // for the text; for example, ShowToast(1, 0) shows the success style with the
            // user-added message. An index outside either array throws.
            ToastTitle = Toasts[arg_title].Title;
            ToastContent = Contents[arg_content];
            ToastCssClass = Toasts[arg_title].CssClass;
            _ = Task.Delay(100);
            ToastObj.Show();
        }

        //寫入資料庫，失敗時顯示錯誤提示
        private async Task<bool> SaveAsync(Func<Task> save)
        {
            // Runs a service write and turns any exception into an error toast and a false result.
            // Callers return on false, so the tree and the dialog are only changed after a write
            // succeeds.
            try
            {
                await save();
                return true;
            }
            catch (Exception)
            {
                // The error toast uses the generic Content text from Toasts[3] rather than an
                // entry from Contents.
                ToastTitle = Toasts[3].Title;
                ToastContent = Toasts[3].Content;
                ToastCssClass = Toasts[3].CssClass;
                await Task.Delay(100);
                await ToastObj.Show();
                return false;
            }
        }

        //新增群組
        private void AddMisGrp()
        {
            // Appends a fixed node under the root to the local list only; it does not call the
            // service.
            misGrpsTree.Add(new TreeItem()
            {
                Id = "1",
                ParentId = "0",
                FolderName = "1-Name",
                htmlAttribute = new Dictionary<string, object>(){{ "class", "tree_1" }}
            });
        }

        //移除群組
        private async Task<bool> RemoveMisGrp()
        {
            // Deletes the selected group through the service first, and only then removes from
            // misGrpsTree the item GetTreeData returns for selectedId.
            MisGrp _misGrp = new MisGrp();
            _misGrp.GrpNo = selectedId;

            //移除群組(資料庫)
            if (!await SaveAsync(() => MisService.DeleteAsync_MisGrp(_misGrp))) return false;

            //取得選中群組之tree
            var _trees = treeMisGrp.GetTreeData(selectedId);

            //後端移除群組(tree)
            misGrpsTree.Remove(_trees.ElementAt<TreeItem>(0));
            // True tells MenuSelect to show the group-removed toast; a failed delete returns false
            // after SaveAsync has already shown the error toast.
            return true;
        }

        //移除群組中之使用者
        private async Task<bool> RemoveSecGrp()
        {
            // The selected node is a member, so its ParentId is the group number and its Id is the
            // user number, the same pair the drag handler wrote.
            var _trees = treeMisGrp.GetTreeData(selectedId);

            SecGrp _secGrp = new SecGrp();
            _secGrp.GrpNo = _trees[0].ParentId;
            _secGrp.UserNo = _trees[0].Id;

            //移除次選單(資料庫)
            if (!await SaveAsync(() => MisService.DeleteAsync_SecGrp(_secGrp))) return false;

            //後端移除(tree)
            misGrpsTree.Remove(_trees.ElementAt<TreeItem>(0));
            return true;
        }

        //總控鈕
        protected void GetSecUsers()
        {
            // Builds the user filter from the name box and both dropdowns and rebuilds the whole
            // user tree.
            SecUser _user = new SecUser();
            // A "%" is appended to the typed name, so "Wang" is sent as "Wang%" and an empty box
            // as "%".
            _user.UserName = txtUserName + "%";
            _user.PFacno = drpMisUnitVal;
            _user.PDepno = drpMisDeptVal;

            // The returned list replaces the previous tree data, so the results of earlier queries
            // are dropped.
            secUsersTree = MisService.Retrive_SecUserTree(_user, 4);
            secUsersTree.ToList().ForEach(x => x.Expanded = false);
            // Every result is flattened to a node without an expander and tagged with the "tree_2"
            // class, which sets the user tree apart from the group tree's "tree_1".
            secUsersTree.ToList().ForEach(x => x.HasSubFolders = false);
            secUsersTree.ToList().ForEach(x => x.htmlAttribute = new Dictionary<string, object>()
            {
                {"class","tree_2" }
            });
            secUsersTree.ToList().ForEach(x => x.IconCss = "e-icons e-list-settings");//節點icon
            // Adds root "0" as the parent of the results, open by default. Its HasSubFolders is
            // false, unlike the group tree's root.
            secUsersTree.Add(new SecUserTreeItem()
            {
                Id = "0",
                ParentId = null,
                FolderName = "使用者",
                Expanded = true,
                HasSubFolders = false,
                htmlAttribute = new Dictionary<string, object>() {
                    { "class","tree_2"}
                },
                value = "",
                IconCss = "e-icons e-list-settings"//節點icon
            });
        }
    }
}
