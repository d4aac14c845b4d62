using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Configuration.UserSecrets;

namespace BrivaTec.Project.LK.Server.SyteLix.Models
{
    /// <summary>
    /// SQL 連線設定
    /// </summary>
    public partial class SqlConnectionConfiguration
    {
        /// <summary>
        /// Value
        /// </summary>
        public string Value { get; }
    }
}
