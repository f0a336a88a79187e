/*
 * An empty ABP module that names the ApiA contracts layer so other modules can depend on it.
 */
using Volo.Abp.Modularity;

namespace ApiA
{
    public class ApiAApplicationContractsModule : AbpModule
    {
    }
}
