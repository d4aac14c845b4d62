using System.Collections.Generic;

namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    public class TreeItem
    {
        public string Id { get; set; }
        public string ParentId { get; set; }
        public string FolderName { get; set; }
        public bool Expanded { get; set; }
        public bool HasSubFolders { get; set; }
        public Dictionary<string, object> htmlAttribute { get; set; }
        public string value { get; set; }
        public string IconCss { get; set; }
    }
    public class TreeItem1
    {
        public string Id { get; set; }
        public string ParentId { get; set; }
        public string FolderName { get; set; }
        public bool Expanded { get; set; }
        public bool HasSubFolders { get; set; }
        public Dictionary<string, object> htmlAttribute { get; set; }
        public string value { get; set; }
        public string IconCss { get; set; }
    }
}
