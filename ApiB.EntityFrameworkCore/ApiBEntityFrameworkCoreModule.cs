/*
 * Makes MySQL the database provider for the DbContexts that ApiB registers through ABP.
 */
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore.MySQL;
using Volo.Abp.Modularity;

namespace ApiB.EntityFrameworkCore
{
    public class ApiBEntityFrameworkCoreModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpDbContextOptions>(options =>
            {
                // This is set on the shared AbpDbContextOptions, so it applies to every ABP
                // DbContext the host registers, not to a single one.
                options.UseMySQL();
            });
        }
    }
}
