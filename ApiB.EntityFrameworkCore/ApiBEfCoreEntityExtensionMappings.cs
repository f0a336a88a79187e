/*
 * Its Configure method has an empty body, so calling it maps no extra properties.
 */
namespace ApiB.EntityFrameworkCore
{
    public static class ApiBEfCoreEntityExtensionMappings
    {
        public static void Configure()
        {
        }
    }
}
