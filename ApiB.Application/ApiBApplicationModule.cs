/*
 * Declares the ApiB application module, which depends on the ABP modules and ApiA contracts, and
 * registers AutoMapper profiles and ApiA HTTP proxies at startup.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Account;
using Volo.Abp.FeatureManagement;
using Volo.Abp.Http.Client;
using Volo.Abp.Identity;
using Volo.Abp.Modularity;
using Volo.Abp.PermissionManagement;
using Volo.Abp.TenantManagement;
using Volo.Abp.AutoMapper;
using ApiA;

namespace ApiB
{
    [DependsOn(
        typeof(ApiBDomainModule),
        typeof(AbpAccountApplicationModule),
        typeof(ApiBApplicationContractsModule),
        typeof(AbpIdentityApplicationModule),
        typeof(AbpPermissionManagementApplicationModule),
        typeof(AbpTenantManagementApplicationModule),
        typeof(AbpFeatureManagementApplicationModule),
        typeof(AbpHttpClientModule),
        typeof(ApiAApplicationContractsModule)
    )]
    public class ApiBApplicationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpAutoMapperOptions>(options =>
            {
                // Scans this module's assembly for AutoMapper profiles.
                options.AddMaps<ApiBApplicationModule>();
            });

            // Creates HTTP client proxies for ApiA's contract interfaces under the "Default"
            // remote service, which ApiBAppService receives as IApiAAppService.
            context.Services.AddHttpClientProxies(
                typeof(ApiAApplicationContractsModule).Assembly, "Default", true
            );
        }
    }
}
