/*
 * Holds a Configure hook whose body is empty, so calling it changes nothing.
 */
namespace ApiA
{
    public static class ApiAGlobalFeatureConfigurator
    {
        public static void Configure()
        {
        }
    }
}
