/*
 * Runs a Blazor page at /MIS/MIS127_ResultList for maintaining SecUser records. It builds its
 * render tree by hand: an add button, a selectable MatTable of users with edit and delete buttons
 * per row, an add/edit dialog, and a snackbar that offers undo after a delete. The list is loaded
 * once from MisService into secUsers; later changes edit that list in place and send create,
 * update or delete calls to the service. The dialog binds to the shared field secuser, which
 * OpenDialog(false) replaces with a blank user and a row selection replaces with the selected row
 * itself. Deleting needs an order of events: the row's delete button only sets _isDelete, and
 * Delete runs when SelectionChangedEvent next fires.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Threading.Tasks;
using BrivaTec.Project.LK.Server.SyteLix.Data;
using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;
using BrivaTec.Project.LK.Server.SyteLix.Services.MIS;
using Microsoft.Extensions.Hosting;
using MatBlazor;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Routing;


namespace BrivaTec.Project.LK.Server.SyteLix.Pages.MIS
{
    [Route("/MIS/MIS127_ResultList")]
    public class MIS127_ResultList : ComponentBase
    {
        [Inject]
        private MatBlazor.IMatToaster Toaster { get; set; }

        [Inject]
        private IMisService MisService { get; set; }

        /// <summary>
        /// Backing list for the table, filled in OnInitializedAsync and edited in place by Add,
        /// Edit, Delete and UndoDelete.
        /// </summary>
        private List<SecUser> secUsers = new List<SecUser>();
        /// <summary>
        /// Record bound to the dialog fields; after a row selection it is the same object as that
        /// table row, so typing in the dialog changes the row directly.
        /// </summary>
        private SecUser secuser = new SecUser();
        SecUser selectedSec = null; //make it null so that it compares properly
        /// <summary>
        /// Copy of the last deleted user, kept for UndoDelete and set back to null once restored.
        /// </summary>
        SecUser tempSec = null;
        /// <summary>
        /// Position the deleted user held in secUsers; -1 means there is nothing to restore.
        /// </summary>
        int _index = -1;
        /// <summary>
        /// Set by a row's delete button and read by SelectionChangedEvent, which then runs Delete
        /// on the newly selected row.
        /// </summary>
        bool _isDelete = false;
        bool dialogIsOpen = false;
        bool _isEdit = false;
        bool snackBar = false;


        /// <summary>
        /// Options for the facility autocomplete, including an empty entry.
        /// </summary>
        string[] PFacnoLists = { "", "LK", "SL" };

        string[] PDepnoLists = { "", "LK002", "LK003" };

        /// <summary>
        /// Sequence numbers here are fixed per call site so Blazor can diff the tree between
        /// renders; new elements need new, unique numbers.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h3>使用者資料維護</h3>\r\n\r\n");

            builder.OpenComponent<MatButton>(1);
            builder.AddAttribute(2, "Outlined", true);
            // The add button opens the dialog in create mode, which gives it a fresh empty
            // SecUser.
            builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => OpenDialog(false)));
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(content => content.AddMarkupContent(0, "新增")));
            builder.CloseComponent();

            builder.AddMarkupContent(5, "\r\n<hr>\r\n");

            builder.OpenComponent<MatTable<SecUser>>(6);
            builder.AddAttribute(7, "Items", secUsers);
            builder.AddAttribute(8, "class", "mat-elevation-z5");
            builder.AddAttribute(9, "AllowSelection", true);
            // Row clicks go to SelectionChangedEvent, which loads the dialog record and also
            // triggers a pending delete.
            builder.AddAttribute(10, "SelectionChanged", new Action<object>(SelectionChangedEvent));
            builder.AddAttribute(11, "FilterByColumnName", "UserName");
            builder.AddAttribute(12, "MatTableHeader", (RenderFragment)RenderTableHeader);
            builder.AddAttribute(13, "MatTableRow", (RenderFragment<SecUser>)(user => row => RenderTableRow(row, user)));
            builder.CloseComponent();

            builder.AddMarkupContent(14, "\r\n\r\n");

            builder.OpenComponent<MatDialog>(15);
            builder.AddAttribute(16, "IsOpen", dialogIsOpen);
            // Writes the dialog's own open/close state back so dialogIsOpen stays in step when the
            // dialog closes itself.
            builder.AddAttribute(17, "IsOpenChanged", EventCallback.Factory.Create<bool>(this, value => dialogIsOpen = value));
            builder.AddAttribute(18, "ChildContent", (RenderFragment)RenderDialog);
            builder.CloseComponent();

            builder.AddMarkupContent(19, "\r\n\r\n");

            builder.OpenComponent<MatSnackbar>(20);
            builder.AddAttribute(21, "Leading", true);
            // snackBar is set to true by Delete, so the undo prompt appears after each delete.
            builder.AddAttribute(22, "IsOpen", snackBar);
            builder.AddAttribute(23, "IsOpenChanged", EventCallback.Factory.Create<bool>(this, value => snackBar = value));
            builder.AddAttribute(24, "ChildContent", (RenderFragment)RenderSnackbar);
            builder.CloseComponent();
        }

        private void RenderTableHeader(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0,
                "<th width=\"15%\">使用者代號</th>\r\n        " +
                "<th width=\"15%\">使用者名稱</th>\r\n        " +
                "<th width=\"15%\">電子郵件</th>\r\n        " +
                "<th width=\"10%\">啟用</th>\r\n        " +
                "<th width=\"15%\">事業單位</th>\r\n        " +
                "<th width=\"10%\">部門</th>\r\n        <th width=\"20%\"></th>");
        }

        private void RenderTableRow(RenderTreeBuilder builder, SecUser user)
        {
            // Each listed field becomes one cell in this order, matching the six headers in
            // RenderTableHeader; the seventh header is the empty column for the buttons below.
            // Sequence numbers 0 and 1 repeat inside the loop, which Blazor allows for generated
            // siblings.
            foreach (var value in new[] { user.UserNo, user.UserName, user.Email, user.Enabled, user.PFacno, user.PDepno })
            {
                builder.OpenElement(0, "td");
                builder.AddContent(1, value);
                builder.CloseElement();
            }

            builder.OpenElement(2, "td");

            builder.OpenComponent<MatButton>(3);
            builder.AddAttribute(4, "Raised", true);
            // Edit only opens the dialog; which user it shows depends on the row selection having
            // already set secuser.
            builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => OpenDialog(true)));
            builder.AddAttribute(6, "Icon", "edit");
            builder.AddAttribute(7, "title", "編輯");
            builder.CloseComponent();

            builder.OpenComponent<MatButton>(8);
            builder.AddAttribute(9, "Raised", true);
            // Delete is deferred: this only raises the flag, and the removal happens in
            // SelectionChangedEvent.
            builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => _isDelete = true));
            builder.AddAttribute(11, "Icon", "restore_from_trash");
            builder.AddAttribute(12, "title", "刪除");
            builder.CloseComponent();

            builder.CloseElement();
        }

        private void RenderDialog(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MatDialogTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddMarkupContent(0, "新增 / 編輯 使用者")));
            builder.CloseComponent();

            builder.OpenComponent<MatDialogContent>(2);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)RenderDialogContent);
            builder.CloseComponent();

            builder.OpenComponent<MatDialogActions>(4);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(actions =>
            {
                actions.OpenComponent<MatButton>(0);
                actions.AddAttribute(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OkClick));
                actions.AddAttribute(2, "ChildContent", (RenderFragment)(text => text.AddMarkupContent(0, "儲存")));
                actions.CloseComponent();

                actions.OpenComponent<MatButton>(3);
                actions.AddAttribute(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseDialog));
                actions.AddAttribute(5, "ChildContent", (RenderFragment)(text => text.AddMarkupContent(0, "關閉")));
                actions.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderDialogContent(RenderTreeBuilder builder)
        {
            // The user number is disabled in edit mode, so Edit can use it as the key to find and
            // replace the list entry.
            builder.AddContent(0, TextField("使用者代號", secuser.UserNo, value => secuser.UserNo = value, () => secuser.UserNo, disabled: _isEdit, required: true));
            builder.AddContent(1, TextField("使用者名稱", secuser.UserName, value => secuser.UserName = value, () => secuser.UserName));
            builder.AddContent(2, TextField("電子郵件", secuser.Email, value => secuser.Email = value, () => secuser.Email));
            builder.AddContent(3, AutocompleteList("主要事業單位", PFacnoLists, secuser.PFacno, value => secuser.PFacno = value));
            builder.AddContent(4, AutocompleteList("主要部門", PDepnoLists, secuser.PDepno, value => secuser.PDepno = value));
            builder.AddContent(5, RadioGroup(secuser.Enabled, value => secuser.Enabled = value, () => secuser.Enabled, false,
                ("Y", "啟用"), ("N", "停用")));

            builder.OpenComponent<MatNumericUpDownField<short?>>(6);
            builder.AddAttribute(7, "Label", "等級");
            builder.AddAttribute(8, "DecimalPlaces", 0);
            // No bounds are set on the control; the 1 to 99 range is checked later in Add_Before.
            builder.AddAttribute(9, "Minimum", (short?)null);
            builder.AddAttribute(10, "Maximum", (short?)null);
            builder.AddAttribute(11, "Value", secuser.UClass);
            builder.AddAttribute(12, "ValueChanged", EventCallback.Factory.Create<short?>(this, value => secuser.UClass = value));
            builder.AddAttribute(13, "ValueExpression", (Expression<Func<short?>>)(() => secuser.UClass));
            builder.CloseComponent();

            builder.AddContent(14, RadioGroup(secuser.Sex, value => secuser.Sex = value, () => secuser.Sex, true,
                ("M", "男"), ("F", "女")));
            builder.AddContent(15, TextField("職稱", secuser.ProTitle, value => secuser.ProTitle = value, () => secuser.ProTitle));
            builder.AddContent(16, RadioGroup(secuser.UType, value => secuser.UType = value, () => secuser.UType, false,
                ("U", "使用者"), ("G", "主管"), ("R", "系統管理員")));
            // The plain-text password entered here is encrypted into Pwd by OkClick before saving;
            // the encrypted field below is read-only.
            builder.AddContent(17, TextField("密碼", secuser.PwdDecrypt, value => secuser.PwdDecrypt = value, () => secuser.PwdDecrypt, required: true));
            builder.AddContent(18, TextField("加密碼", secuser.Pwd, value => secuser.Pwd = value, () => secuser.Pwd, readOnly: true));
        }

        private void RenderSnackbar(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MatSnackbarContent>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(content => content.AddMarkupContent(0, "使用者 已刪除..")));
            builder.CloseComponent();

            builder.OpenComponent<MatSnackbarActions>(2);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(actions =>
            {
                actions.OpenComponent<MatButton>(0);
                actions.AddAttribute(1, "Raised", true);
                actions.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, UndoDelete));
                actions.AddAttribute(3, "ChildContent", (RenderFragment)(text => text.AddMarkupContent(0, "復原")));
                actions.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Returns a fragment for one MatTextField bound through the given setter and expression,
        /// so each dialog field writes straight into secuser.
        /// </summary>
        private RenderFragment TextField(string label, string value, Action<string> setValue, Expression<Func<string>> valueExpression,
            bool disabled = false, bool required = false, bool readOnly = false) => builder =>
        {
            builder.OpenComponent<MatTextField<string>>(0);
            builder.AddAttribute(1, "Label", label);
            builder.AddAttribute(2, "Disabled", disabled);
            builder.AddAttribute(3, "Required", required);
            builder.AddAttribute(4, "ReadOnly", readOnly);
            builder.AddAttribute(5, "Value", value);
            builder.AddAttribute(6, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(7, "ValueExpression", valueExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Unlike TextField, no ValueExpression is passed, only Value and ValueChanged.
        /// </summary>
        private RenderFragment AutocompleteList(string label, string[] items, string value, Action<string> setValue) => builder =>
        {
            builder.OpenComponent<MatAutocompleteList<string>>(0);
            builder.AddAttribute(1, "Items", items);
            builder.AddAttribute(2, "Label", label);
            builder.AddAttribute(3, "ShowClearButton", true);
            builder.AddAttribute(4, "Value", value);
            builder.AddAttribute(5, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.CloseComponent();
        };

        /// <summary>
        /// Builds a radio group from (Value, Text) pairs; textAsLabel chooses between the button's
        /// Label parameter and child content for the text. The Sex group uses labels, the others
        /// child content.
        /// </summary>
        private RenderFragment RadioGroup(string value, Action<string> setValue, Expression<Func<string>> valueExpression,
            bool textAsLabel, params (string Value, string Text)[] options) => builder =>
        {
            builder.OpenComponent<MatRadioGroup<string>>(0);
            builder.AddAttribute(1, "Value", value);
            builder.AddAttribute(2, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(3, "ValueExpression", valueExpression);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(content =>
            {
                foreach (var option in options)
                {
                    content.OpenComponent<MatRadioButton<string>>(5);
                    content.AddAttribute(6, "Value", option.Value);
                    if (textAsLabel)
                        content.AddAttribute(7, "Label", option.Text);
                    else
                        content.AddAttribute(8, "ChildContent", (RenderFragment)(text => text.AddContent(9, option.Text)));
                    content.CloseComponent();
                }
            }));
            builder.CloseComponent();
        };

        /// <summary>
        /// Loads the full user list once when the page starts; the service is called with an empty
        /// SecUser as the filter.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            var parm = new SecUser();
            secUsers = await Task.Run(() => MisService.RetriveAsync_SecUser(parm, 1));
        }

        /// <summary>
        /// Creates a user: validates, encrypts PwdDecrypt into Pwd, saves through the service, and
        /// only after a successful save inserts the record into the table. On a service exception
        /// it shows the message as a toast and returns false, so OkClick leaves the dialog open.
        /// </summary>
        private async Task<bool> Add(SecUser arg_secuser)
        {
            // 前檢查
            if (!Add_Before(arg_secuser))
                return false;

            // 密碼加密
            arg_secuser.Pwd = BrivaTec.Framework.CryptoService.Encrypt(arg_secuser.PwdDecrypt);
            try { await MisService.CreateAsync_SecUser(arg_secuser); }
            catch (Exception e) { Toaster.Add(e.Message, MatToastType.Danger, "新增失敗", "code"); return false; }
            // 加入前端清單
            secUsers.Insert(0, arg_secuser); //直接插入第一行，指定 index = 0

            return true;
        }

        /// <summary>
        /// Shared validation for add and edit; it collects every failing rule as a separate toast
        /// before returning false, and clears the toasts only when all rules pass.
        /// </summary>
        private bool Add_Before(SecUser arg_secuser)
        {
            // * 束前檢查(欄位檢索)
            var checkFlag = true;
            string title = "欄位驗證";
            string cssClass = "code";

            if (arg_secuser is null || string.IsNullOrEmpty(arg_secuser.UserNo))
            {
                Toaster.Add("使用者代號不可為空白 !", MatToastType.Primary, title, cssClass);
                checkFlag = false;
            }
            // UClass is a nullable short, so for a null value both comparisons are false and no
            // message is shown; for example 0 or 100 fail, 1 and 99 pass.
            if (arg_secuser.UClass <= 0 || arg_secuser.UClass >= 100)
            {
                Toaster.Add("等級必須在 1 to 99 !", MatToastType.Primary, title, cssClass);
                checkFlag = false;
            }
            // Pwd is checked rather than PwdDecrypt; callers set Pwd by encrypting PwdDecrypt
            // before this runs.
            if (string.IsNullOrEmpty(arg_secuser.Pwd))
            {
                Toaster.Add("密碼不可為空白 !", MatToastType.Primary, title, cssClass);
                checkFlag = false;
            }
            if (string.IsNullOrEmpty(arg_secuser.Enabled))
            {
                Toaster.Add("是否啟用不可為空白 !", MatToastType.Primary, title, cssClass);
                checkFlag = false;
            }

            if (checkFlag) Toaster.Clear();

            return checkFlag;
        }

        /// <summary>
        /// Replaces the list entry with the same UserNo and moves it to the top, e.g. editing B in
        /// [A, B, C] gives [B, A, C]. The service update is started with Task.Run and not awaited,
        /// so the result reflects only validation.
        /// </summary>
        private bool Edit(SecUser arg_secuser)
        {
            // 前檢查
            if (!Add_Before(arg_secuser))
                return false;

            secUsers.RemoveAll(x => x.UserNo == arg_secuser.UserNo);
            secUsers.Insert(0, arg_secuser);
            Task.Run(() => MisService.UpdateAsync_SecUser(arg_secuser));

            return true;
        }

        /// <summary>
        /// Clears the flag first so a later selection does not delete again. The index and a
        /// field-by-field copy are taken before removal so UndoDelete can restore the user at its
        /// old position.
        /// </summary>
        private void Delete()
        {
            _isDelete = false;
            if (secuser != null && string.IsNullOrEmpty(secuser.UserNo) == false)
            {
                // For example in [A, B, C], deleting B records index 1 and leaves [A, C].
                _index = secUsers.FindIndex(a => a.UserNo == secuser.UserNo);
                tempSec = new SecUser(secuser.UserNo, secuser.UserName, secuser.Pwd, secuser.PwdDecrypt, secuser.Email, secuser.PFacno, secuser.PDepno,
                                secuser.Enabled, secuser.UType, secuser.UClass, secuser.ProTitle, secuser.Sex, secuser.c_UserNoName);

                snackBar = true;
                Task.Run(() => MisService.DeleteAsync_SecUser(secuser));
                secUsers.RemoveAll(x => x.UserNo == secuser.UserNo);
                // Called explicitly because this method is reached through a plain Action from the
                // table rather than an EventCallback.
                StateHasChanged();
            }
        }

        /// <summary>
        /// Puts the saved copy back at its recorded index, e.g. [A, C] with index 1 becomes [A, B,
        /// C], and creates it again in the service. The copy is captured in a local before tempSec
        /// is cleared so the background call still has the record.
        /// </summary>
        private void UndoDelete()
        {
            if (tempSec != null && _index != -1)
            {
                var _restored = tempSec;
                Task.Run(() => MisService.CreateAsync_SecUser(_restored));
                secUsers.Insert(_index, tempSec);
                tempSec = null;
                _index = -1;
            }
        }

        /// <summary>
        /// In edit mode secuser keeps whatever the last row selection set; only create mode
        /// replaces it.
        /// </summary>
        private void OpenDialog(bool isEdit)
        {
            _isEdit = isEdit;
            if (_isEdit == false)
            {
                secuser = new SecUser();
            }
            dialogIsOpen = true;
        }

        /// <summary>
        /// Encrypts the typed password first so Add_Before sees a filled Pwd, then routes to Add or
        /// Edit by the dialog mode and closes the dialog only on success.
        /// </summary>
        private async Task OkClick()
        {
            // 密碼加密
            secuser.Pwd = BrivaTec.Framework.CryptoService.Encrypt(secuser.PwdDecrypt);

            if (_isEdit == false)
            {
                if (await Add(secuser))
                    dialogIsOpen = false;
            }
            else
            {
                if (Edit(secuser))
                    dialogIsOpen = false;
            }
        }

        /// <summary>
        /// When closing an edit, restores secuser from the selectedSec copy and runs Edit with it.
        /// Since dialog fields write straight into the selected row, this undoes unsaved typing in
        /// the table, though it also sends the copy to the service.
        /// </summary>
        private void CloseDialog() 
        {
            dialogIsOpen = false;
            // selectedSec has a null UserNo after a null selection, so the revert is skipped in
            // that case.
            if (_isEdit && selectedSec != null && selectedSec.UserNo != null) // make sure null selection event also revert selection change to last selection
            {
                secuser = selectedSec;
                Edit(selectedSec);
            }
        }

         /// <summary>
         /// The table passes the selected row object itself, so secuser and the row share one
         /// instance. Pwd is decrypted into PwdDecrypt so the dialog's password field shows plain
         /// text, and selectedSec keeps a separate copy for CloseDialog to restore.
         /// </summary>
         private void SelectionChangedEvent(object sec)
        {
            var selection = (SecUser)sec;
            if (selection != null)
            {
                selection.PwdDecrypt = BrivaTec.Framework.CryptoService.Decrypt(selection.Pwd);
                secuser = selection;

                // 畫面不具叫回正確 PwdDecrypt 值，應由物件取之
                selectedSec = new SecUser(selection.UserNo, selection.UserName, selection.Pwd, selection.PwdDecrypt,
                              selection.Email, selection.PFacno, selection.PDepno, selection.Enabled, selection.UType, selection.UClass, selection.ProTitle, selection.Sex, selection.c_UserNoName);
            }
            else
            {
                // A blank user, not null, so CloseDialog's UserNo check decides whether to revert.
                selectedSec = new SecUser();
            }

            if (_isDelete)
                Delete();
        }
    }
}
