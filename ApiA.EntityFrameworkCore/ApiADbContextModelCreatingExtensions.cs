/*
 * Provides the model-building hook that ApiADbContext calls for this module's own entity mappings.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp;

namespace ApiA.EntityFrameworkCore
{
    public static class ApiADbContextModelCreatingExtensions
    {
        public static void ConfigureApiA(this ModelBuilder builder)
        {
            Check.NotNull(builder, nameof(builder));
        }
    }
}
