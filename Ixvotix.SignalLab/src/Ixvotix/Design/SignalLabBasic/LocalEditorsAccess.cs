/*
 * Declares a public class whose only member is an empty constructor.
 */
namespace Ixvotix.Design.SignalLabBasic
{
    public class LocalEditorsAccess
    {
        public LocalEditorsAccess()
        {
        }
    }
}
