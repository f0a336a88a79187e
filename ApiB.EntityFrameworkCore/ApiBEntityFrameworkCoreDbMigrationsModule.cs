/*
 * An ABP module that registers the migrations DbContext with dependency injection, on top of the
 * base EF Core module.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace ApiB.EntityFrameworkCore
{
    /// <summary>
    /// DependsOn makes ABP configure ApiBEntityFrameworkCoreModule before this module.
    /// </summary>
    [DependsOn(
        typeof(ApiBEntityFrameworkCoreModule)
        )]
    public class ApiBEntityFrameworkCoreDbMigrationsModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddAbpDbContext<ApiBMigrationsDbContext>();
        }
    }
}
