using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;

namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    /// <summary>
    /// TreeItem
    /// </summary>
    public class TreeItem
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// ParentId
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 資料夾名稱。
        /// </summary>
        public string FolderName { get; set; }

        /// <summary>
        /// 決定節點是否會展開。
        /// </summary>
        public bool Expanded { get; set; }

        /// <summary>
        /// 如果為true，則繫節點將呈現展開/折疊圖示。
        /// </summary>
        public bool HasSubFolders { get; set; }

        /// <summary>
        /// htmlAttrbute
        /// </summary>
        public Dictionary<string, object> htmlAttribute { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public string value { get; set; }

        /// <summary>
        /// 圖標
        /// </summary>
        public string IconCss { get; set; }
    }

    /// <summary>
    /// SecUserTreeItem
    /// </summary>
    public class SecUserTreeItem
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// ParentId
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 資料夾名稱。
        /// </summary>
        public string FolderName { get; set; }

        /// <summary>
        /// 決定節點是否會展開。
        /// </summary>
        public bool Expanded { get; set; }

        /// <summary>
        /// 如果為true，則繫節點將呈現展開/折疊圖示。
        /// </summary>
        public bool HasSubFolders { get; set; }

        /// <summary>
        /// htmlAttrbute
        /// </summary>
        public Dictionary<string, object> htmlAttribute { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public string value { get; set; }

        /// <summary>
        /// 圖標
        /// </summary>
        public string IconCss { get; set; }
    }

    /// <summary>
    /// ToastOption
    /// </summary>
    public class ToastOption
    {
        /// <summary>
        /// 標題
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 內容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 樣式
        /// </summary>
        public string CssClass { get; set; }
    }
}
