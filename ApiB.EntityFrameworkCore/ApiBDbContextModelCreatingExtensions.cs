/*
 * An extension hook for ApiB's EF model; its body is empty, so it adds no entities.
 */
using Microsoft.EntityFrameworkCore;

namespace ApiB.EntityFrameworkCore
{
    public static class ApiBDbContextModelCreatingExtensions
    {
        public static void ConfigureApiB(this ModelBuilder builder)
        {
        }
    }
}
