/*
 * Configures the Entity Framework Core model for this context: primary keys for MisCkind, MisCode
 * and SecUser, and table, column and length rules for Holuser. The options constructor lets a host
 * supply the provider and connection settings.
 */
using Microsoft.EntityFrameworkCore;
using BrivaTec.Project.LK.Server.SyteLix.Models.MIS;

namespace BrivaTec.Project.LK.Server.SyteLix.Models
{
    public partial class MyDbContext : DbContext
    {
        public MyDbContext()
        {
        }
        public MyDbContext(DbContextOptions<MyDbContext> options) : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<MisCkind>().HasKey(c => c.Ckind);
            // MisCode has a composite key, so each Ckind and Code pair must be unique, not either
            // column alone.
            modelBuilder.Entity<MisCode>().HasKey(c => new { c.Ckind, c.Code });
            modelBuilder.Entity<SecUser>().HasKey(c => new { c.UserNo });

            modelBuilder.Entity<Holuser>(entity =>
            {
                // The entity maps to table HOLUser, and the three string properties below are
                // required columns of at most 255 characters.
                entity.ToTable("HOLUser");

                entity.Property(e => e.HoluserId).HasColumnName("HOLUserId");

                entity.Property(e => e.Account)
                    .IsRequired()
                    .HasMaxLength(255);

                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasMaxLength(255);

                entity.Property(e => e.Password)
                    .IsRequired()
                    .HasMaxLength(255);
            });
        }
    }
}
