/*
 * Stores a status byte and a use flag, starting at 0 and false, which can be set through the
 * setters or the public fields.
 */
namespace DOP4
{
    public class ModuleStatus
    {
        public byte m_currentStatus = 0;
        public bool m_useStatus = false;

        public void SetCurrentStatus(byte currentStatus)
        {
            this.m_currentStatus = currentStatus;
        }

        public void SetUseStatus(bool useStatus)
        {
            this.m_useStatus = useStatus;
        }
    }
}
