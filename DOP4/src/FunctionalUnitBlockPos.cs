// structure for functional unit and block positioning

namespace DOP4
{
  /// <summary>
  /// Pairs a functional unit number with whether its block is of the delay type.
  /// </summary>
  public struct FunctionalUnitBlockPos
  {
    public int  FuNumber;
    public bool BlockTypeDelay;

    public FunctionalUnitBlockPos(int fuNumber, bool blockTypeDelay)
    {
      this.FuNumber        = fuNumber;
      this.BlockTypeDelay  = blockTypeDelay;
    }
  }
}
