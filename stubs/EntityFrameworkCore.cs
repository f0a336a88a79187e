// Stand-in for the ABP packages of the namespaces below, not served here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;

namespace Volo.Abp.Data
{
    public class ConnectionStringNameAttribute : Attribute
    {
        public ConnectionStringNameAttribute(string name)
        {
        }
    }
}

namespace Volo.Abp.Domain.Repositories
{
    public interface IRepository<TEntity, TKey>
    {
        Task<List<TEntity>> GetListAsync(Expression<Func<TEntity, bool>> predicate);
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService : IRemoteService
    {
    }

    public abstract class ApplicationService : IApplicationService, ITransientDependency
    {
        protected Type LocalizationResource { get; set; }
    }
}

namespace Volo.Abp.EntityFrameworkCore
{
    public abstract class AbpDbContext<TDbContext> : DbContext
        where TDbContext : DbContext
    {
        protected AbpDbContext(DbContextOptions<TDbContext> options)
            : base(options)
        {
        }
    }

    public class AbpDbContextOptions
    {
        public Action<DbContextOptionsBuilder, string> Provider { get; set; }
    }

    public class AbpDbContextRegistrationOptions
    {
        /// <summary>
        /// Registers nothing in this stub, unlike ABP, where this call adds the default
        /// repositories; here AddAbpDbContext registers one for each DbSet property in any case.
        /// </summary>
        public void AddDefaultRepositories(bool includeAllEntities)
        {
        }
    }

    public class EfCoreRepository<TDbContext, TEntity, TKey> : IRepository<TEntity, TKey>
        where TDbContext : DbContext
        where TEntity : class
    {
        private readonly TDbContext _dbContext;

        public EfCoreRepository(TDbContext dbContext)
        {
            _dbContext = dbContext;
        }

        public Task<List<TEntity>> GetListAsync(Expression<Func<TEntity, bool>> predicate)
        {
            return _dbContext.Set<TEntity>().Where(predicate).ToListAsync();
        }
    }
}

namespace Volo.Abp.EntityFrameworkCore.Modeling
{
    public static class AbpEntityTypeBuilderExtensions
    {
        /// <summary>
        /// Empty in this stub; ABP's version maps the conventional base properties, such as audit
        /// and concurrency columns.
        /// </summary>
        public static void ConfigureByConvention(this EntityTypeBuilder b)
        {
        }
    }
}

namespace Volo.Abp.EntityFrameworkCore.MySQL
{
    public class AbpEntityFrameworkCoreMySQLModule : AbpModule
    {
    }

    public static class AbpDbContextOptionsMySQLExtensions
    {
        public static void UseMySQL(this AbpDbContextOptions options)
        {
            options.Provider = (builder, connectionString) =>
                builder.UseMySql(connectionString, ServerVersion.AutoDetect(connectionString));
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpEfCoreServiceCollectionExtensions
    {
        public static IServiceCollection AddAbpDbContext<TDbContext>(
            this IServiceCollection services, Action<AbpDbContextRegistrationOptions> optionsBuilder = null)
            where TDbContext : DbContext
        {
            optionsBuilder?.Invoke(new AbpDbContextRegistrationOptions());
            // Always reads the "Default" connection string, whereas ABP takes the name from the
            // context's ConnectionStringName attribute.
            services.AddDbContext<TDbContext>((provider, builder) =>
                provider.GetRequiredService<IOptions<AbpDbContextOptions>>().Value.Provider(
                    builder, provider.GetRequiredService<IConfiguration>().GetConnectionString("Default")));

            foreach (var set in typeof(TDbContext).GetProperties().Select(p => p.PropertyType)
                .Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(DbSet<>)))
            {
                var entity = set.GenericTypeArguments[0];
                var key = entity.GetProperty("Id").PropertyType;
                services.AddTransient(
                    typeof(IRepository<,>).MakeGenericType(entity, key),
                    typeof(EfCoreRepository<,,>).MakeGenericType(typeof(TDbContext), entity, key));
            }

            return services;
        }
    }
}
