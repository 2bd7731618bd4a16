/*
 * Pin change kinds: paAdded 0, paRemoved 1, paChanged 2.
 */
namespace OpenWire.Proxy
{
    public enum NET_EVCL_PIN_ACTION
    {
        paAdded,
        paRemoved,
        paChanged
    };
}
