namespace DOP4
{
    /// <summary>
    /// Check weigher parameters of an LDU68 kind device; see CheckWeigherParams.
    /// </summary>
    public class CheckWeigherParamsLDU68 : CheckWeigherParams
    {
        public CheckWeigherParamsLDU68(Device device) : base(device)
        {
        }
    }
}
