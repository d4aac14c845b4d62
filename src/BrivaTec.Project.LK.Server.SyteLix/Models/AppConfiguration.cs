namespace BrivaTec.Project.LK.Server.SyteLix.Models
{
    /// <summary>
    /// AppConfiguration
    /// </summary>
    public class AppConfiguration
    {
        /// <summary>
        /// 標頭
        /// </summary>
        public string AppTitle { get; set; }

        /// <summary>
        /// Uri
        /// </summary>
        public string Uri { get; set; }
    }
}
