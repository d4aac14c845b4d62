namespace BrivaTec.Project.LK.Server.SyteLix.Models
{
    #region


    #endregion

    /// <summary>
    /// 清單
    /// </summary>
    public class MenuInfo
    {
        /// <summary>
        /// 清單編號
        /// </summary>
        public string MenuId { get; set; }

        /// <summary>
        /// 父清單編號
        /// </summary>
        public string ParentMenuId { get; set; }

        /// <summary>
        /// 目標Razor組件的名稱
        /// </summary>
        public string PageName { get; set; }

        /// <summary>
        /// 清單名稱
        /// </summary>
        public string MenuName { get; set; }

        /// <summary>
        /// 清單圖示名稱
        /// </summary>
        public string IconName { get; set; }

        /// <summary>
        /// 啟用
        /// </summary>
        public string Enabled { get; set; }

        /// <summary>
        /// 已展開
        /// </summary>
        public bool isClicked { get; set; }
    }
}
