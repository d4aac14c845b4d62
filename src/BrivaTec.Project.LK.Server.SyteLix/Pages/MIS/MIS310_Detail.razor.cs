/*
 * Blazor page, built as a hand-written render tree, that lists the codes of the kind named in the
 * route and adds, edits and deletes them through IMisService. The list loads once on
 * initialization. Selecting a table row points miscode at that row and keeps a copy in
 * selectedMis. The dialog edits miscode, and OkClick passes it to Add or Edit. Deleting takes two
 * steps: the row's delete button only sets _isDelete, and SelectionChangedEvent calls Delete when
 * that flag is set. Delete keeps a copy of the removed row and its index, so the snackbar's undo
 * button can put it back in the same place.
 */
using MatBlazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;
using BrivaTec.Project.LK.Server.SyteLix.Services.MIS;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace BrivaTec.Project.LK.Server.SyteLix.Pages.MIS
{
    /// <summary>
    /// The last URL segment binds to the _Ckind parameter, which picks the kind of code this page
    /// loads and works on.
    /// </summary>
    [Route("/MIS/MIS310_Detail/{_Ckind}")]

    public class MIS310_Detail : ComponentBase
    {
        [Inject]
        private IMatToaster Toaster { get; set; }

        [Inject]
        private IMisService MisService { get; set; }
        [Inject]
        private NavigationManager NavigationManager { get; set; }

        /// <summary>
        /// Passed as-is as the table's Items, so each Insert or RemoveAll on this list shows on the
        /// next render without rebuilding it.
        /// </summary>
        public List<MisCode> misCodes { get; set; } = new List<MisCode>();
        /// <summary>
        /// The record bound to the dialog fields. After a selection it is the same object as the
        /// list row, so typing in the dialog changes that row directly.
        /// </summary>
        private MisCode miscode = new MisCode();
        /// <summary>
        /// Copy taken when a row is selected. CloseDialog uses it to put back the values the row
        /// had before an edit was cancelled.
        /// </summary>
        private MisCode selectedMis = null;
        /// <summary>
        /// Undo state filled by Delete and cleared by UndoDelete. An _index of -1 means there is
        /// nothing to restore.
        /// </summary>
        private MisCode tempMis = null;
        private int _index = -1;
        /// <summary>
        /// Set by a row's delete button. It is acted on only when SelectionChangedEvent runs next.
        /// </summary>
        private bool _isDelete = false;

        private bool dialogIsOpen = false;
        private bool _isEdit = false;
        private bool snackBar = false;

        /// <summary>
        /// Also becomes the Ckind of every new record that OpenDialog(false) creates.
        /// </summary>
        [Parameter] public string _Ckind { get; set; }
        public string _Ckdesc { get; set; }

        /// <summary>
        /// The integer sequence numbers only need to be unique and fixed per position in the code,
        /// because Blazor diffs render trees by them. Reusing or renumbering them would make
        /// updates match the wrong elements.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h3>類別代碼</h3>\r\n");

            // toolbar: back and add
            builder.OpenElement(1, "div");
            builder.OpenComponent<MatButton>(2);
            builder.AddAttribute(3, "Outlined", true);
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(content => content.AddMarkupContent(6, "回上頁")));
            builder.CloseComponent();
            builder.AddMarkupContent(7, "\r\n    ");
            builder.OpenComponent<MatButton>(8);
            builder.AddAttribute(9, "Outlined", true);
            // Passing false makes OpenDialog start from a fresh record instead of the selected
            // row.
            builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => OpenDialog(false)));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(content => content.AddMarkupContent(12, "新增")));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(13, "\r\n<hr>\r\n");

            // code list
            builder.OpenComponent<MatTable<MisCode>>(14);
            builder.AddAttribute(15, "Items", misCodes);
            builder.AddAttribute(16, "class", "mat-elevation-z5");
            builder.AddAttribute(17, "AllowSelection", true);
            // MatTable passes the selected item as object, so SelectionChangedEvent has to cast it
            // back to MisCode.
            builder.AddAttribute(18, "SelectionChanged", new Action<object>(SelectionChangedEvent));
            builder.AddAttribute(19, "FilterByColumnName", "Cdesc");
            builder.AddAttribute(20, "MatTableHeader", (RenderFragment)(header =>
            {
                header.AddMarkupContent(21, "<th width=\"25%\">代碼</th>\r\n        ");
                header.AddMarkupContent(22, "<th width=\"30%\">名稱</th>\r\n        ");
                header.AddMarkupContent(23, "<th width=\"25%\">狀態</th>\r\n        <th width=\"20%\"></th>");
            }));
            builder.AddAttribute(24, "MatTableRow", (RenderFragment<MisCode>)(context => row =>
            {
                row.OpenElement(25, "td");
                row.AddContent(26, context.Code);
                row.CloseElement();
                row.AddMarkupContent(27, "\r\n        ");
                row.OpenElement(28, "td");
                row.AddContent(29, context.Cdesc);
                row.CloseElement();
                row.AddMarkupContent(30, "\r\n        ");
                row.OpenElement(31, "td");
                row.AddContent(32, context.Status);
                row.CloseElement();
                row.AddMarkupContent(33, "\r\n        ");
                row.OpenElement(34, "td");
                row.OpenComponent<MatButton>(35);
                row.AddAttribute(36, "Raised", true);
                // The row is not passed. The dialog edits whatever miscode already holds, which is
                // the row that SelectionChangedEvent last stored.
                row.AddAttribute(37, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => OpenDialog(true)));
                row.AddAttribute(38, "Icon", "edit");
                row.AddAttribute(39, "title", "編輯");
                row.CloseComponent();
                row.AddMarkupContent(40, "\r\n            ");
                row.OpenComponent<MatButton>(41);
                row.AddAttribute(42, "Raised", true);
                // This only sets a flag. The actual removal is done by Delete, called from
                // SelectionChangedEvent.
                row.AddAttribute(43, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => _isDelete = true));
                row.AddAttribute(44, "Icon", "restore_from_trash");
                row.AddAttribute(45, "title", "刪除");
                row.CloseComponent();
                row.CloseElement();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(46, "\r\n\r\n");

            // add / edit dialog
            builder.OpenComponent<MatDialog>(47);
            builder.AddAttribute(48, "IsOpen", dialogIsOpen);
            // Keeps dialogIsOpen in step when MatDialog closes itself. Otherwise the next render
            // would open it again.
            builder.AddAttribute(49, "IsOpenChanged", EventCallback.Factory.Create<bool>(this, value => dialogIsOpen = value));
            builder.AddAttribute(50, "ChildContent", (RenderFragment)(dialog =>
            {
                dialog.OpenComponent<MatDialogTitle>(51);
                dialog.AddAttribute(52, "ChildContent", (RenderFragment)(title => title.AddMarkupContent(53, "新增 / 編輯 代碼")));
                dialog.CloseComponent();
                dialog.AddMarkupContent(54, "\r\n    ");

                dialog.OpenComponent<MatDialogContent>(55);
                dialog.AddAttribute(56, "ChildContent", (RenderFragment)(fields =>
                {
                    fields.OpenComponent<MatTextField<string>>(57);
                    fields.AddAttribute(58, "Label", "類別代號");
                    fields.AddAttribute(59, "ReadOnly", true);
                    fields.AddAttribute(60, "Value", _Ckind);
                    fields.AddAttribute(61, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _Ckind = value));
                    fields.AddAttribute(62, "ValueExpression", (Expression<Func<string>>)(() => _Ckind));
                    fields.CloseComponent();
                    fields.AddMarkupContent(63, "\r\n        ");

                    fields.OpenComponent<MatTextField<string>>(64);
                    fields.AddAttribute(65, "Label", "類別名稱");
                    fields.AddAttribute(66, "ReadOnly", true);
                    fields.AddAttribute(67, "Value", _Ckdesc);
                    fields.AddAttribute(68, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _Ckdesc = value));
                    fields.AddAttribute(69, "ValueExpression", (Expression<Func<string>>)(() => _Ckdesc));
                    fields.CloseComponent();
                    fields.AddMarkupContent(70, "\r\n        ");

                    fields.OpenComponent<MatTextField<string>>(71);
                    fields.AddAttribute(72, "Label", "代碼");
                    // The code can't be changed while editing, because Edit finds the list entry
                    // to replace by its Ckind and Code.
                    fields.AddAttribute(73, "ReadOnly", _isEdit);
                    fields.AddAttribute(74, "Value", miscode.Code);
                    fields.AddAttribute(75, "ValueChanged", EventCallback.Factory.Create<string>(this, value => miscode.Code = value));
                    fields.AddAttribute(76, "ValueExpression", (Expression<Func<string>>)(() => miscode.Code));
                    fields.CloseComponent();
                    fields.AddMarkupContent(77, "\r\n        ");

                    fields.OpenComponent<MatTextField<string>>(78);
                    fields.AddAttribute(79, "Label", "代碼名稱");
                    fields.AddAttribute(80, "Value", miscode.Cdesc);
                    fields.AddAttribute(81, "ValueChanged", EventCallback.Factory.Create<string>(this, value => miscode.Cdesc = value));
                    fields.AddAttribute(82, "ValueExpression", (Expression<Func<string>>)(() => miscode.Cdesc));
                    fields.CloseComponent();
                    fields.AddMarkupContent(83, "\r\n        <br>\r\n        ");

                    // Status is stored as "Y" or "N". Any other value leaves both radio buttons
                    // unchecked.
                    fields.OpenComponent<MatRadioGroup<string>>(84);
                    fields.AddAttribute(85, "Value", miscode.Status);
                    fields.AddAttribute(86, "ValueChanged", EventCallback.Factory.Create<string>(this, value => miscode.Status = value));
                    fields.AddAttribute(87, "ValueExpression", (Expression<Func<string>>)(() => miscode.Status));
                    fields.AddAttribute(88, "ChildContent", (RenderFragment)(radios =>
                    {
                        radios.OpenComponent<MatRadioButton<string>>(89);
                        radios.AddAttribute(90, "Value", "Y");
                        radios.AddAttribute(91, "ChildContent", (RenderFragment)(text => text.AddMarkupContent(92, "啟用")));
                        radios.CloseComponent();
                        radios.AddMarkupContent(93, "\r\n            ");
                        radios.OpenComponent<MatRadioButton<string>>(94);
                        radios.AddAttribute(95, "Value", "N");
                        radios.AddAttribute(96, "ChildContent", (RenderFragment)(text => text.AddMarkupContent(97, "停用")));
                        radios.CloseComponent();
                    }));
                    fields.CloseComponent();
                }));
                dialog.CloseComponent();
                dialog.AddMarkupContent(98, "\r\n    ");

                dialog.OpenComponent<MatDialogActions>(99);
                dialog.AddAttribute(100, "ChildContent", (RenderFragment)(actions =>
                {
                    actions.OpenComponent<MatButton>(101);
                    actions.AddAttribute(102, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OkClick));
                    actions.AddAttribute(103, "ChildContent", (RenderFragment)(text => text.AddMarkupContent(104, "儲存")));
                    actions.CloseComponent();
                    actions.AddMarkupContent(105, "\r\n        ");
                    actions.OpenComponent<MatButton>(106);
                    actions.AddAttribute(107, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseDialog));
                    actions.AddAttribute(108, "ChildContent", (RenderFragment)(text => text.AddMarkupContent(109, "關閉")));
                    actions.CloseComponent();
                }));
                dialog.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(110, "\r\n\r\n");

            // undo snackbar
            builder.OpenComponent<MatSnackbar>(111);
            builder.AddAttribute(112, "Leading", true);
            // Opened by Delete. Its undo button calls UndoDelete while tempMis is still set.
            builder.AddAttribute(113, "IsOpen", snackBar);
            builder.AddAttribute(114, "IsOpenChanged", EventCallback.Factory.Create<bool>(this, value => snackBar = value));
            builder.AddAttribute(115, "ChildContent", (RenderFragment)(snackbar =>
            {
                snackbar.OpenComponent<MatSnackbarContent>(116);
                snackbar.AddAttribute(117, "ChildContent", (RenderFragment)(content => content.AddMarkupContent(118, "代碼 已刪除..")));
                snackbar.CloseComponent();
                snackbar.OpenComponent<MatSnackbarActions>(119);
                snackbar.AddAttribute(120, "ChildContent", (RenderFragment)(actions =>
                {
                    actions.OpenComponent<MatButton>(121);
                    actions.AddAttribute(122, "Raised", true);
                    actions.AddAttribute(123, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, UndoDelete));
                    actions.AddAttribute(124, "ChildContent", (RenderFragment)(text => text.AddMarkupContent(125, "復原")));
                    actions.CloseComponent();
                }));
                snackbar.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Loads the codes for the route's kind with a filter record that has only Ckind set. The
        /// second argument is passed to the service unchanged.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            MisCode _misCode = new MisCode();
            _misCode.Ckind = _Ckind;
            misCodes = await MisService.RetriveAsync_MisCode(_misCode, 2);
        }

        /// <summary>
        /// Validates the record, then creates it through the service, which is awaited. Returns
        /// false on invalid input or on a service exception, so OkClick leaves the dialog open.
        /// </summary>
        private async Task<bool> Add(MisCode arg_miscode)
        {
            if (!Add_Before(arg_miscode)) return false;

            try { await MisService.CreateAsync_MisCode(arg_miscode); }
            catch (Exception e) { Toaster.Add(e.Message, MatToastType.Danger, "新增失敗", "code"); return false; }
            // Added to the top of the list only after the service call succeeds, so a failed
            // create leaves no row behind.
            misCodes.Insert(0, arg_miscode);

            return true;
        }
        /// <summary>
        /// Shared by Add and Edit. Both checks run, so a record with an empty Code and an empty
        /// Cdesc shows two toasts. The toasts are cleared only when both fields pass.
        /// </summary>
        private bool Add_Before(MisCode arg_miscode)
        {
            bool isValid = true;
            string title = "欄位驗證";
            string cssClass = "code";
            if (arg_miscode == null || string.IsNullOrEmpty(arg_miscode.Code))
            {
                Toaster.Add("代碼不可為空白 !", MatToastType.Primary, title, cssClass);
                isValid = false;
            }

            if (string.IsNullOrEmpty(arg_miscode.Cdesc))
            {
                Toaster.Add("代碼名稱不可為空白 !", MatToastType.Primary, title, cssClass);
                isValid = false;
            }
            // Removes earlier validation toasts once the input is valid.
            if (isValid) Toaster.Clear();

            return isValid;
        }
        /// <summary>
        /// Validates, then replaces the list entry with the same Ckind and Code and moves it to the
        /// top.
        /// </summary>
        private bool Edit(MisCode arg_miscode)
        {
            if (!Add_Before(arg_miscode)) return false;

            if (arg_miscode != null && !string.IsNullOrEmpty(arg_miscode.Ckind) && !string.IsNullOrEmpty(arg_miscode.Code))
            {

                // For example, editing code "B" in the list [A, B, C] removes B and inserts it at
                // index 0, giving [B, A, C].
                misCodes.RemoveAll(x => x.Ckind == arg_miscode.Ckind && x.Code == arg_miscode.Code);
                //test 存到最上面
                misCodes.Insert(0, arg_miscode);
                // The update is started on a background task and is not awaited, so Edit returns
                // true whatever the service later reports.
                Task.Run(() => MisService.UpdateAsync_MisCode(arg_miscode));
            }
            return true;
        }
        /// <summary>
        /// Removes the current miscode from the list and from the service, keeping enough state for
        /// UndoDelete to restore it.
        /// </summary>
        private void Delete()
        {
            // Cleared first, so later selections don't delete more rows unless the delete button
            // is pressed again.
            _isDelete = false;
            if (miscode != null && !string.IsNullOrEmpty(miscode.Ckind) && !string.IsNullOrEmpty(miscode.Code))
            {
                // The index is found before removal. Deleting B from [A, B, C] stores 1, and undo
                // then inserts it back at index 1.
                _index = misCodes.FindIndex(a => a.Ckind == miscode.Ckind && a.Code == miscode.Code);
                // A separate copy, so later changes to miscode through the dialog or a new
                // selection don't change what undo restores.
                tempMis = new MisCode(miscode.Ckind, miscode.Code, miscode.Cdesc, miscode.Status, miscode.Cdesc_s, miscode.Cdesc_e, miscode.Cdesc_j, miscode.Cdesc_o, miscode.Memo);
                snackBar = true;
                Task.Run(() => MisService.DeleteAsync_MisCode(miscode));
                misCodes.RemoveAll(x => x.Ckind == miscode.Ckind && x.Code == miscode.Code);

                // Needed because Delete runs from a plain Action passed to MatTable, not from an
                // EventCallback, so Blazor does not re-render this component on its own.
                StateHasChanged();
            }
        }
        /// <summary>
        /// Recreates the deleted record through the service and puts it back at its old index. It
        /// does nothing when no deletion is pending.
        /// </summary>
        private void UndoDelete()
        {
            if (tempMis != null && _index != -1)
            {
                // The record is kept in a local variable because tempMis is set to null below,
                // before the background create may run.
                var _restored = tempMis;
                Task.Run(() => MisService.CreateAsync_MisCode(_restored));
                misCodes.Insert(_index, tempMis);
                tempMis = null;
                _index = -1;
            }
        }
        /// <summary>
        /// Add mode starts from a blank record of the page's kind. Edit mode keeps miscode as it
        /// is, which is normally the row last selected.
        /// </summary>
        private void OpenDialog(bool isEdit)
        {
            _isEdit = isEdit;
            if (!_isEdit)
            {
                miscode = new MisCode { Ckind = _Ckind };
            }
            dialogIsOpen = true;
        }
        /// <summary>
        /// In add mode the dialog closes only after Add succeeds. In edit mode it closes once Edit
        /// passes validation.
        /// </summary>
        private async Task OkClick()
        {
            if (!_isEdit)
            {
                if (await Add(miscode)) dialogIsOpen = false;
            }
            else
            {
                if (Edit(miscode)) dialogIsOpen = false;
            }
        }

        /// <summary>
        /// When an edit is cancelled, the snapshot in selectedMis is made the current record again.
        /// Edit then writes it over the changed row and sends it to the service.
        /// </summary>
        private void CloseDialog()
        {
            dialogIsOpen = false;
            if (_isEdit && selectedMis != null && selectedMis.Code != null)
            {
                miscode = selectedMis;
                Edit(selectedMis);
            }
        }


        /// <summary>
        /// Each selection makes miscode the row object itself and stores an independent copy in
        /// selectedMis. If the delete flag is set, the selected row is deleted at once.
        /// </summary>
        private void SelectionChangedEvent(object mis)
        {
            MisCode selection = (MisCode)mis;
            if (selection != null)
            {
                this.miscode = selection;
                selectedMis = new MisCode(selection.Ckind, selection.Code, selection.Cdesc, selection.Status, selection.Cdesc_s, selection.Cdesc_e, selection.Cdesc_j, selection.Cdesc_o, selection.Memo);
            }
            else
            {
                // With no selection, the snapshot is a blank record. Its null Code stops
                // CloseDialog from writing it back.
                selectedMis = new MisCode();
            }
            if (_isDelete)
                Delete();

        }

        /// <summary>
        /// Returns to the master page. Passing true forces a full page load instead of in-app
        /// navigation.
        /// </summary>
        protected void Cancel()
        {
            NavigationManager.NavigateTo("/MIS/MIS310_Master", true);
        }
    }
}
