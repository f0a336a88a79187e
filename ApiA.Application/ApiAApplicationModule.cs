/*
 * Declares that the ApiA application module needs the domain and contracts modules, so ABP loads
 * those first.
 */
using Volo.Abp.Modularity;

namespace ApiA
{
    [DependsOn(
        typeof(ApiADomainModule),
        typeof(ApiAApplicationContractsModule)
        )]
    public class ApiAApplicationModule : AbpModule
    {
    }
}
