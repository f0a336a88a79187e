/*
 * Builds ApiBMigrationsDbContext at design time for EF Core tooling, outside the application's
 * dependency injection. CreateDbContext applies the entity extension mappings, then reads the
 * Default connection string and configures MySQL.
 */
using System.IO;
using ApiB.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.Extensions.Configuration;

namespace ApiB.EntityFrameworkCore
{
    /* This class is needed for EF Core console commands
     * (like Add-Migration and Update-Database commands) */
    public class ApiBMigrationsDbContextFactory : IDesignTimeDbContextFactory<ApiBMigrationsDbContext>
    {
        public ApiBMigrationsDbContext CreateDbContext(string[] args)
        {
            ApiBEfCoreEntityExtensionMappings.Configure();

            var configuration = BuildConfiguration();

            var builder = new DbContextOptionsBuilder<ApiBMigrationsDbContext>();

            builder.UseMySql(configuration.GetConnectionString("Default"), MySqlServerVersion.LatestSupportedServerVersion);
            
            return new ApiBMigrationsDbContext(builder.Options);
        }
        
        private static IConfigurationRoot BuildConfiguration()
        {
            // The path is relative to the current directory, so tooling must run from a folder
            // beside ApiB.DbMigrator. Because appsettings.json is not optional, loading fails if
            // it is missing.
            var builder = new ConfigurationBuilder()
                .SetBasePath(Path.Combine(Directory.GetCurrentDirectory(), "../ApiB.DbMigrator/"))
                .AddJsonFile("appsettings.json", optional: false);

            return builder.Build();
        }
    }
}
