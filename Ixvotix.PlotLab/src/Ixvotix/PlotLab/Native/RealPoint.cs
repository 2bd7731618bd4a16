namespace Ixvotix.PlotLab.Native
{
    /// <summary>
    /// A point with double coordinates, as the native side hands it to the event delegates.
    /// </summary>
    public struct RealPoint
    {
        public double X;
        public double Y;
    }
}
