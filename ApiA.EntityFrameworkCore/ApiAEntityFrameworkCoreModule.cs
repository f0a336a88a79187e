/*
 * Declares the ABP module that wires the data layer to MySQL. It lists the domain module and the
 * ABP EF Core modules it needs, so those are set up before this one. Entity extension mappings run
 * in pre-configuration, then ApiADbContext is registered with repositories and a MySQL provider.
 */
using ApiA.Users;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AuditLogging.EntityFrameworkCore;
using Volo.Abp.BackgroundJobs.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore.MySQL;
using Volo.Abp.FeatureManagement.EntityFrameworkCore;
using Volo.Abp.Identity.EntityFrameworkCore;
using Volo.Abp.IdentityServer.EntityFrameworkCore;
using Volo.Abp.Modularity;
using Volo.Abp.PermissionManagement.EntityFrameworkCore;
using Volo.Abp.SettingManagement.EntityFrameworkCore;
using Volo.Abp.TenantManagement.EntityFrameworkCore;

namespace ApiA.EntityFrameworkCore
{
    [DependsOn(
        typeof(ApiADomainModule),
        typeof(AbpEntityFrameworkCoreMySQLModule),
        typeof(AbpIdentityEntityFrameworkCoreModule),
        typeof(AbpPermissionManagementEntityFrameworkCoreModule),
        typeof(AbpSettingManagementEntityFrameworkCoreModule),
        typeof(AbpAuditLoggingEntityFrameworkCoreModule),
        typeof(AbpBackgroundJobsEntityFrameworkCoreModule),
        typeof(AbpFeatureManagementEntityFrameworkCoreModule),
        typeof(AbpIdentityServerEntityFrameworkCoreModule),
        typeof(AbpTenantManagementEntityFrameworkCoreModule)
        )]
    public class ApiAEntityFrameworkCoreModule : AbpModule
    {
        /// <summary>
        /// PreConfigureServices runs before any module's ConfigureServices, so extension mappings
        /// exist before the DbContext model is built.
        /// </summary>
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            ApiAEfCoreEntityExtensionMappings.Configure();
        }

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddAbpDbContext<ApiADbContext>(options =>
            {
                // With includeAllEntities true, default repositories are created for every entity
                // in the context, not only aggregate roots.
                options.AddDefaultRepositories(includeAllEntities: true);
            });

            Configure<AbpDbContextOptions>(options =>
            {
                // Set on AbpDbContextOptions globally, so MySQL becomes the provider for every ABP
                // DbContext unless a context overrides it.
                options.UseMySQL();
            });

        }
    }
}
