/*
 * Lets a connection setting be created directly from its string value.
 */
namespace BrivaTec.Project.LK.Server.SyteLix.Models
{
    public partial class SqlConnectionConfiguration
    {
        public SqlConnectionConfiguration(string value) => Value = value;
    }
}
