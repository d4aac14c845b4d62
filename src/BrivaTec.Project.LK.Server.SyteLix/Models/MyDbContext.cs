namespace BrivaTec.Project.LK.Server.SyteLix.Models
{
    #region

    using Microsoft.EntityFrameworkCore;
    using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;

    #endregion

    /// <summary>
    /// MyDbContext
    /// </summary>
    public partial class MyDbContext : DbContext
    {
        /// <summary>
        /// MisCkind
        /// </summary>
        public DbSet<MisCkind> MisCkind { get; set; }

        /// <summary>
        /// MisCode
        /// </summary>
        public DbSet<MIS.MisCode> MisCode { get; set; }

        /// <summary>
        /// SecUser
        /// </summary>
        public DbSet<SecUser> SecUser { get; set; }

        /// <summary>
        /// Holuser
        /// </summary>
        public virtual DbSet<Holuser> Holuser { get; set; } 
    }
}
