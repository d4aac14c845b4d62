namespace BrivaTec.Project.LK.Server.SyteLix.Models
{
    public class SqlConnectionConfiguration
    {
        public SqlConnectionConfiguration(string value) => Value = value;
        public string Value { get; }
    }
}
