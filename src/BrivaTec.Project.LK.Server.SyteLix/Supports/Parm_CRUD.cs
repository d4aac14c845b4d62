namespace BrivaTec.Project.LK.Server.SyteLix.Supports
{
    /// <summary>
    /// SP_*_CUD 的 @OperationType
    /// </summary>
    public enum Parm_CRUD
    {
        /// <summary>
        /// Explicit values: renumbering changes what the stored procedures receive.
        /// </summary>
        Create = 1,
        Update = 2,
        Delete = 3
    }
}
