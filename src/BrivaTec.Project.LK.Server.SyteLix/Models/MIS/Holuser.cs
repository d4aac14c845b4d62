namespace BrivaTec.Project.LK.Server.SyteLix.Models.MIS
{
    /// <summary>
    /// Holuser
    /// </summary>
    public class Holuser
    {
        /// <summary>
        /// HoluserId
        /// </summary>
        public int HoluserId { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 帳號
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 密碼
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// TokenVersion
        /// </summary>
        public int TokenVersion { get; set; }

        /// <summary>
        /// Level
        /// </summary>
        public int Level { get; set; }
    }
}
