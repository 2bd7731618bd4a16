/*
 * Pairs an owning RealMatrixBuffer with a row index; only this assembly can create one.
 */
namespace Ixvotix.SignalLab
{
    public class RealMatrixBufferRow
    {
        protected RealMatrixBuffer FOwner;
        protected int FRow;
        internal RealMatrixBufferRow(RealMatrixBuffer AOwner, int ARow)
        {
            FOwner = AOwner;
            FRow = ARow;
        }
    }
}
