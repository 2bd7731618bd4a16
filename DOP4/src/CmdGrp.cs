/*
 * A second set of command group names, for areas such as automatic sending, communication, EEPROM,
 * zeroing and weight.
 */
namespace DOP4
{
    public struct CmdGrp
    {
        public const string AutoTx = "AutoTx";
        public const string Communication = "Communication";
        public const string Testequipment = "Testequipment";
        public const string EEPROM = "EEPROM";
        public const string Standard = "Standard";
        public const string Zeroing = "Zeroing";
        public const string Weight = "Weight";
    }
}
