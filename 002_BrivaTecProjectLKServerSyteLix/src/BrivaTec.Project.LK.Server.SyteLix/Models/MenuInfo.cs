namespace BrivaTec.Project.LK.Server.SyteLix.Models
{
    public class MenuInfo
    {
        public string MenuId { get; set; }
        public string ParentMenuId { get; set; }
        public string PageName { get; set; }
        public string MenuName { get; set; }
        public string IconName { get; set; }
        public string Enabled { get; set; }
    }
}
