/*
 * Holds one public class with only an empty parameterless constructor.
 */
namespace Ixvotix.Native
{
    public class PackageAccess
    {
        public PackageAccess()
        {
        }
    }
}
