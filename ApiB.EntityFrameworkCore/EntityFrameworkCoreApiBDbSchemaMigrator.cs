using System;
using System.Threading.Tasks;
using ApiB.Data;
using ApiB.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.EntityFrameworkCore;

namespace ApiB.EntityFrameworkCore
{
    /// <summary>
    /// Transient, so each run resolves its context from the current scope.
    /// </summary>
    public class EntityFrameworkCoreApiBDbSchemaMigrator
        : IApiBDbSchemaMigrator, ITransientDependency
    {
        private readonly IServiceProvider _serviceProvider;

        public EntityFrameworkCoreApiBDbSchemaMigrator(
            IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public async Task MigrateAsync()
        {
            /* We intentionally resolving the ApiBMigrationsDbContext
             * from IServiceProvider (instead of directly injecting it)
             * to properly get the connection string of the current tenant in the
             * current scope.
             */

            await _serviceProvider
                .GetRequiredService<ApiBMigrationsDbContext>()
                .Database
                .MigrateAsync();
        }
    }
}
