/*
 * Integration tests for both APIs on a shared database: each test instance runs the ApiB migrator,
 * seeds AbpUsers, starts the host processes with dotnet run, polls their HTTP routes and kills the
 * processes afterwards.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using ApiB.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace Backend.Tests
{
    public class BackendTests
    {
        private readonly ApiBMigrationsDbContext _context;

        public BackendTests()
        {
            // The "../" folders used in Start and the DbContext factory both resolve against this
            // directory, which the five "../" steps reach from the test's build output.
            Environment.CurrentDirectory = AppContext.BaseDirectory + "../../../../../ApiB.EntityFrameworkCore";
            _context = new ApiBMigrationsDbContextFactory().CreateDbContext(null);
            // xUnit makes a new instance for each test, so the migrator runs before every test.
            Migrate();
        }

        private static Process Start(string folder)
        {
            // --no-build runs the existing build output, so the sibling projects must be compiled
            // beforehand.
            return Process.Start(new ProcessStartInfo("dotnet", "run --no-build") { WorkingDirectory = "../" + folder });
        }

        private static void Migrate()
        {
            using var migrator = Start("ApiB.DbMigrator");
            migrator.WaitForExit();
            // If the migrator exits with any code other than zero, the test fails.
            Assert.Equal(0, migrator.ExitCode);
        }

        private async Task<string[]> GetWithUsersAsync(string path, params string[] hosts)
        {
            // Each call resets AbpUsers to three known rows; the interpolated values become SQL
            // parameters, and VALUES follows the migration's column order of Id, then UserName.
            await _context.Database.ExecuteSqlAsync(
                $"DELETE FROM AbpUsers; INSERT INTO AbpUsers VALUES ({Guid.NewGuid()}, {"someone"}), ({Guid.NewGuid()}, {"anyone"}), ({Guid.NewGuid()}, {"admin"})");

            var processes = hosts.Select(Start).ToList();
            try
            {
                // Retries while the hosts start: for i from 0 to 59 an HttpRequestException is
                // caught and followed by a 500 ms wait, so about 30 s pass before the 61st failure
                // propagates.
                for (var i = 0; ; i++)
                {
                    try
                    {
                        // Sorting makes the comparison independent of the order in which the API
                        // returns names.
                        return (await new HttpClient().GetFromJsonAsync<string[]>("http://127.0.0.1:" + path)).Order().ToArray();
                    }
                    catch (HttpRequestException) when (i < 60)
                    {
                        await Task.Delay(500);
                    }
                }
            }
            finally
            {
                // Kill(true) ends the whole process tree, since dotnet run starts the app as a
                // child process; this runs whether the request succeeded or threw.
                processes.ForEach(p => p.Kill(true));
            }
        }

        [Fact]
        public void MigrationMatchesModel()
        {
            // Fails when the model differs from the latest migration snapshot.
            Assert.False(_context.Database.HasPendingModelChanges());
        }

        [Fact]
        public void DbMigratorAppliesSchemaOnce()
        {
            // Runs the migrator a second time after the constructor's run; it must exit 0 and
            // leave nothing pending, and the SELECT throws if AbpUsers is missing.
            Migrate();
            Assert.Empty(_context.Database.GetPendingMigrations());
            _context.Database.ExecuteSqlRaw("SELECT 1 FROM AbpUsers");
        }

        [Fact]
        public async Task ApiAListsMatchingUserNames()
        {
            // "one" matches someone and anyone but not admin.
            Assert.Equal(["anyone", "someone"], await GetWithUsersAsync("44301/api/app/api-a?ParameterOne=one", "ApiA.HttpApi.Host"));
        }

        [Fact]
        public async Task ApiBReturnsApiAList()
        {
            // Both hosts are started because ApiB's route is expected to give ApiA's result.
            Assert.Equal(["anyone", "someone"], await GetWithUsersAsync("44302/api/app/api-b/a-list", "ApiA.HttpApi.Host", "ApiB.HttpApi.Host"));
        }
    }
}
