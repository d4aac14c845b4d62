namespace BrivaTec.Project.LK.Server.SyteLix.Models
{
    /// <summary>每個應用程式不同的配置資訊</summary>
    public class AppConfiguration
    {
        public string AppTitle { get; set; }
        public string Uri { get; set; }
    }
}
