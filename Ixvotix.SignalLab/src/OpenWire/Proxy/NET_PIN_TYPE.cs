/*
 * Pin kinds stored as int; ptError is 0, so an unset value reads as ptError.
 */
namespace OpenWire.Proxy
{
    public enum NET_PIN_TYPE : int
    {
        ptError,
        ptSource,
        ptSink,
        ptMultiSink,
        ptState
    };
}
