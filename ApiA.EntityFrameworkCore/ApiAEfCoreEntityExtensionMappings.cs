/*
 * Runs the global-feature and module-extension configurators before the DbContext is set up;
 * ApiAEntityFrameworkCoreModule calls it during pre-configuration.
 */
using Volo.Abp.ObjectExtending;
using Volo.Abp.Threading;

namespace ApiA.EntityFrameworkCore
{
    public static class ApiAEfCoreEntityExtensionMappings
    {
        /// <summary>
        /// Shared static guard, so the lambda passed to Run executes only once per process.
        /// </summary>
        private static readonly OneTimeRunner OneTimeRunner = new OneTimeRunner();

        public static void Configure()
        {
            ApiAGlobalFeatureConfigurator.Configure();
            ApiAModuleExtensionConfigurator.Configure();

            OneTimeRunner.Run(() =>
            {
            });
        }
    }
}
