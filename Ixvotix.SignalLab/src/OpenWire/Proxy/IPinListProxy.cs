/*
 * A single callback for pin-list changes, taking an action, a handle and two pin indices.
 */
using System;

namespace OpenWire.Proxy
{
    public interface IPinListProxy
    {
        void IntNotify(NET_EVCL_PINLIST_ACTION Action, int aHandle, int PinIndex1, int PinIndex2);
    }
}
