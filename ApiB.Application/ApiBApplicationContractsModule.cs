/*
 * An empty ABP module for the ApiB contracts; it adds no services or settings.
 */
using Volo.Abp.Modularity;

namespace ApiB
{
    public class ApiBApplicationContractsModule : AbpModule
    {
    }
}
