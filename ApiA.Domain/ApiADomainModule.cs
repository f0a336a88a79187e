/*
 * An empty ABP module that other ApiA modules list as a dependency.
 */
using Volo.Abp.Modularity;

namespace ApiA
{
    public class ApiADomainModule : AbpModule
    {
    }
}
