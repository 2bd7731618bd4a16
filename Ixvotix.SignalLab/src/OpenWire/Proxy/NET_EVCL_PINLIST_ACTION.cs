/*
 * Pin-list change kinds: plaAdded 0, plaRemoved 1, plaSwapped 2.
 */
namespace OpenWire.Proxy
{
    public enum NET_EVCL_PINLIST_ACTION
    {
        plaAdded,
        plaRemoved,
        plaSwapped
    };
}
