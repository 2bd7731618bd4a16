namespace DOP4
{
    /// <summary>
    /// Check weigher parameters of a DAS72 kind device; see CheckWeigherParams.
    /// </summary>
    public class CheckWeigherParamsDAS72 : CheckWeigherParams
    {
        public CheckWeigherParamsDAS72(Device device) : base(device)
        {
        }
    }
}
