/*
 * An empty ABP module for ApiB's domain layer; it registers nothing.
 */
using Volo.Abp.Modularity;

namespace ApiB
{
    public class ApiBDomainModule : AbpModule
    {
    }
}
