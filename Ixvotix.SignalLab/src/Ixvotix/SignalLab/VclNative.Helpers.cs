/*
 * Holds an integer rectangle; the pointer constructor reads four consecutive ints in the order X,
 * Y, Width, Height, so the source must hold at least sixteen bytes.
 */
namespace Ixvotix.SignalLab
{

    public struct ImageRect
    {
        #region Fields
        public int X;
        public int Y;
        public int Width;
        public int Height;
        #endregion
        #region Constructor
        public unsafe ImageRect( void * __Other )
        {
            X = ((int *)__Other)[0];
            Y = ((int *)__Other)[1];
            Width = ((int *)__Other)[2];
            Height = ((int *)__Other)[3];
        }
        #endregion
    };
}
