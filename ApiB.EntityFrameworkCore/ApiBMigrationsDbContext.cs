/*
 * A DbContext used only to create and apply schema migrations. It gathers the table mappings of
 * the ABP modules and of the application's own entities into one model, so one migration set
 * covers them all. OnModelCreating builds that model: the base configuration runs first, then each
 * module extension adds its entities.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.BackgroundJobs.EntityFrameworkCore;
using Volo.Abp.AuditLogging.EntityFrameworkCore;
using Volo.Abp.Identity.EntityFrameworkCore;
using Volo.Abp.IdentityServer.EntityFrameworkCore;
using Volo.Abp.PermissionManagement.EntityFrameworkCore;
using Volo.Abp.SettingManagement.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.FeatureManagement.EntityFrameworkCore;
using Volo.Abp.TenantManagement.EntityFrameworkCore;

namespace ApiB.EntityFrameworkCore
{
    public class ApiBMigrationsDbContext : AbpDbContext<ApiBMigrationsDbContext>
    {
        public ApiBMigrationsDbContext(DbContextOptions<ApiBMigrationsDbContext> options)
            : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder builder)
        {
            /* Include modules to your migration db context */

            base.OnModelCreating(builder);

            // Each Configure call adds one module's tables to the model; removing a call removes
            // those tables from the model that migrations are generated against.
            builder.ConfigurePermissionManagement();
            builder.ConfigureSettingManagement();
            builder.ConfigureBackgroundJobs();
            builder.ConfigureAuditLogging();
            builder.ConfigureIdentity();
            builder.ConfigureIdentityServer();
            builder.ConfigureFeatureManagement();
            builder.ConfigureTenantManagement();
            
            /* Configure your own tables/entities inside the ConfigureApiB method */

            builder.ConfigureApiB();
        }
    }
}
