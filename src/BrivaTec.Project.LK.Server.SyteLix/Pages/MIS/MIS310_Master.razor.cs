/*
 * Blazor page that lists MisCkind records and lets the user add, edit, delete and undo a delete
 * through a dialog and row selection. Selecting a row points misckind at the list entry itself, so
 * the edit dialog changes that row in place, while selectedMis holds a copy. Add and Edit share
 * Add_Before validation and both update the in-memory list, but only Add waits for the service
 * before changing the list.
 */
using MatBlazor;
using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;
using BrivaTec.Project.LK.Server.SyteLix.Pages.MIS;
using BrivaTec.Project.LK.Server.SyteLix.Services.MIS;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrivaTec.Project.LK.Server.SyteLix.Pages.MIS
{
    [Route("/MIS/MIS310_Master")]
    public partial class MIS310_Master : ComponentBase
    {
        #region 元件內部變數/屬性
        //Service注入
        [Inject] private IMatToaster Toaster { get; set; }
        [Inject] private IMisService MisService { get; set; }
        //自行變數
        private MisCkind misckind = new MisCkind();
        /// <summary>
        /// Copy of the row as it was when selected; CloseDialog writes it back to undo unsaved
        /// edits.
        /// </summary>
        private MisCkind selectedMis = null;
        private MisCkind tempMis = null;
        /// <summary>
        /// List position of the last deleted row, or -1 when there is nothing to undo.
        /// </summary>
        private int _index = -1;
        private bool _isDelete = false;

        /* 呼叫 DB方法 - 資料列表 */
        public List<MisCkind> misCkinds { get; set; } = new List<MisCkind>();
        protected override async Task OnInitializedAsync()
        {
            MisCkind _misCkind = new MisCkind();
            misCkinds = await Task.Run(() =>        //呼叫服務服務 > 呼叫DB方法
                MisService.RetriveAsync_MisCkind(_misCkind, 1)
            );
        }

        /* 呼叫 DB方法 - 資料新增 (含:資料驗證)*/
        private async Task<bool> Add(MisCkind arg_misckind)
        {
            // A validation failure returns false, which keeps the dialog open in OkClick.
            if (!Add_Before(arg_misckind)) { return false; }

            try { await MisService.CreateAsync_MisCkind(arg_misckind); }
            catch (Exception e) { Toaster.Add(e.Message, MatToastType.Danger, "新增失敗", "code"); return false; }
            // The row appears at the top only after the service call succeeds.
            misCkinds.Insert(0, arg_misckind);
            return true;
        }

        /* 呼叫 DB方法 - 資料新增前端驗證 */
        private bool Add_Before(MisCkind arg_misckind)
        {
            bool _isSuccess = true;
            string Title = "欄位驗證";
            string CssClass = "code";

            // A null record gets only this message, while an empty code and an empty name together
            // give two toasts.
            if (arg_misckind == null || string.IsNullOrEmpty(arg_misckind.Ckind))
            {
                Toaster.Add("類別代號不可為空白 !", MatToastType.Info, Title, CssClass);
                _isSuccess = false;
            }
            if (arg_misckind != null && string.IsNullOrEmpty(arg_misckind.Ckdesc))
            {
                Toaster.Add("類別名稱不可為空白 !", MatToastType.Info, Title, CssClass);
                _isSuccess = false;
            }
            //清除訊息
            if (_isSuccess) Toaster.Clear();
            return _isSuccess;
        }

        /* 呼叫 DB方法資料修改 (含:資料驗證) */
        private bool Edit(MisCkind arg_misckind)
        {
            if (!Add_Before(arg_misckind)) { return false; }
            if (arg_misckind != null && !string.IsNullOrEmpty(arg_misckind.Ckind))
            {
                // Removing every entry with the same code before inserting at index 0 moves the
                // edited row to the top without duplicates.
                misCkinds.RemoveAll(x => x.Ckind == arg_misckind.Ckind);
                misCkinds.Insert(0, arg_misckind);
                // The update is not awaited, so the result reflects validation only.
                Task.Run(() => MisService.UpdateAsync_MisCkind(arg_misckind));
            }
            return true;
        }

        /* 呼叫 DB方法資料刪除 */
        private void Delete()
        {
            _isDelete = false;
            if (misckind != null && !string.IsNullOrEmpty(misckind.Ckind))
            {
                // The index and copy are taken before removal; for example, deleting B from [A, B,
                // C] stores 1, and UndoDelete reinserts B at 1.
                _index = misCkinds.FindIndex(a => a.Ckind == misckind.Ckind);
                tempMis = new MisCkind(misckind.Ckind, misckind.Ckdesc);
                snackBar = true;
                Task.Run(() => MisService.DeleteAsync_MisCkind(misckind));
                misCkinds.RemoveAll(x => x.Ckind == misckind.Ckind);
                StateHasChanged();
            }
        }

        /* 呼叫 DB方法還原已刪除資料 */
        private void UndoDelete()
        {
            if (tempMis != null && _index != -1)
            {
                // A local holds the record because tempMis is cleared below, before the background
                // create may run.
                var _restored = tempMis;
                Task.Run(() => MisService.CreateAsync_MisCkind(_restored));
                misCkinds.Insert(_index, tempMis);
                tempMis = null;
                _index = -1;
            }
        }
        #endregion

        #region 元件內部事件
        //內部變數
        private bool dialogIsOpen = false;
        /* 開啟編輯或新增的彈出視窗 */
        private bool _isEdit = false;
        private void OpenDialog(bool isEdit)
        {
            _isEdit = isEdit;
            // Only a new record starts empty; editing keeps misckind pointing at the selected row.
            if (!_isEdit) misckind = new MisCkind();
            dialogIsOpen = true;
        }

        /* 確認按鈕 */
        private async Task OkClick()
        {
            if (!_isEdit)
            {
                if (await Add(misckind)) dialogIsOpen = false;
            }
            else
            {
                if (Edit(misckind)) dialogIsOpen = false;
            }
        }

        private void CloseDialog()
        {
            dialogIsOpen = false;
            if (_isEdit && selectedMis != null && selectedMis.Ckind != null)
            {
                // Closing an edit restores the selection-time copy, replacing the in-place changes
                // in the list and sending that copy to the service.
                misckind = selectedMis;
                Edit(selectedMis);
            }
        }

        /* 目前選取的資料列  */
        private void SelectionChangedEvent(object mis)
        {
            MisCkind misSelect = (MisCkind)mis;
            if (misSelect != null)
            {
                misckind = misSelect;
                selectedMis = new MisCkind(misSelect.Ckind, misSelect.Ckdesc);
            }
            else
            {
                selectedMis = new MisCkind();
            }
            // When a delete is pending, the newly selected row is the one deleted.
            if (_isDelete) Delete();
        }

        bool snackBar = false;
        #endregion
    }
}
