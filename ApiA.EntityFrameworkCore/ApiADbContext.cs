/*
 * Defines the EF Core context for the "Default" connection. It maps AppUser onto the identity
 * module's users table and then applies the module's own model configuration. ABP registers this
 * context and its repositories in ApiAEntityFrameworkCoreModule.
 */
using ApiA.Users;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.BackgroundJobs.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.Identity;
using Volo.Abp.Identity.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.FeatureManagement.EntityFrameworkCore;
using Volo.Abp.Users.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore.Modeling;
using Volo.Abp.PermissionManagement.EntityFrameworkCore;

namespace ApiA.EntityFrameworkCore
{
    [ConnectionStringName("Default")]
    public class ApiADbContext : AbpDbContext<ApiADbContext>
    {
        public DbSet<AppUser> Users { get; set; }
        public ApiADbContext(DbContextOptions<ApiADbContext> options)
            : base(options)
        {

        }

        protected override void OnModelCreating(ModelBuilder builder)
        {
            // The base call runs first so that ABP's conventions are in place before the entity
            // mappings below.
            base.OnModelCreating(builder);
            builder.Entity<AppUser>(b =>
            {
                b.ToTable(AbpIdentityDbProperties.DbTablePrefix + "Users"); //Sharing the same table with the user
                // Maps ABP's standard base-class properties, then the shared user columns, so
                // AppUser lines up with the identity table's schema.
                b.ConfigureByConvention();
                b.ConfigureAbpUser();
            });
            builder.ConfigureApiA();
        }
    }
}
