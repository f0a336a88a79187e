/*
 * Starts the migrations module without a web host, initializes it, then runs the schema migrator
 * once; BackendTests.Migrate checks the exit code of this process.
 */
using ApiB.Data;
using ApiB.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;

using var application = await AbpApplicationFactory.CreateAsync<ApiBEntityFrameworkCoreDbMigrationsModule>();
await application.InitializeAsync();
await application.ServiceProvider.GetRequiredService<IApiBDbSchemaMigrator>().MigrateAsync();
