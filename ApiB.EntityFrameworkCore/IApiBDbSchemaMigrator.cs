/*
 * The contract that the DbMigrator program resolves and awaits once to migrate the database
 * schema.
 */
using System.Threading.Tasks;

namespace ApiB.Data
{
    public interface IApiBDbSchemaMigrator
    {
        Task MigrateAsync();
    }
}
