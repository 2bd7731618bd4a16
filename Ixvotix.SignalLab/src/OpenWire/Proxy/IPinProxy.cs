/*
 * Implementers expose one method, RegisterConnections, which takes no arguments and returns
 * nothing.
 */
namespace OpenWire.Proxy
{
    public interface IPinProxy
    {
        void RegisterConnections();
    }
}
