namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    public class ToastOption
    {
        public string Title { get; set; }
        public string Content { get; set; }
        public string CssClass { get; set; }
    }
}
