/*
 * A memberless type in ApiB's localization namespace that holds no data or behavior.
 */
namespace ApiB.Localization
{
    public class ApiBResource
    {
    }
}
