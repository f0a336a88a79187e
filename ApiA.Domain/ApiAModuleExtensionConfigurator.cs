/*
 * Its Configure hook has an empty body, so calling it sets up no extensions.
 */
namespace ApiA
{
    public static class ApiAModuleExtensionConfigurator
    {
        public static void Configure()
        {
        }
    }
}
