namespace DOP4
{
    /// <summary>
    /// Check weigher parameters of a WCN122 kind device; see CheckWeigherParams.
    /// </summary>
    public class CheckWeigherParamsWCN122 : CheckWeigherParams
    {
        public CheckWeigherParamsWCN122(Device device) : base(device)
        {
        }
    }
}
