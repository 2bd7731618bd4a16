namespace Ixvotix.PlotLab.Native.SLScope
{
    /// <summary>
    /// Module part of the SLScope unit. It derives from the global Module1, so the other SLScope
    /// files still reach the global members (delete, the Destroy callbacks) through this name.
    /// </summary>
    internal class Module1 : global::Module1
    {
        internal static unsafe void _o___free_(_CALLBACK_ChannelClickEvent_* dispatcher)
        {
            DestroyChannelClickEventCallback(dispatcher);
        }

        internal static unsafe void _o___free_(_CALLBACK_DataToolTipEvent_* dispatcher)
        {
            DestroyDataToolTipEventCallback(dispatcher);
        }

        internal static unsafe void _o___free_(_CALLBACK_ZoomChangedEvent_* dispatcher)
        {
            DestroyZoomChangedEventCallback(dispatcher);
        }
    }
}
