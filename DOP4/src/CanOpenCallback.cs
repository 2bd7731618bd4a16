using System;
using System.Collections.Generic;
using System.Linq;

namespace DOP4
{
    /// <summary>
    /// Hands the PDOs a CANopen link receives to the channel callbacks of its devices. A weight
    /// comes in TPDO1 (0x180 + node) as {subAddress, status, weight as int32 LE}; the weight counts
    /// the last decimal, so it is divided by 10^DP, and the status byte holds the status in bits
    /// 0..3, 0x10 for over range and 0x20 for under range. Times are ms from the device's first
    /// PDO after InitDeviceCallback, taken from the adapter's receive timestamps.
    /// </summary>
    public class CanOpenCallback
    {
        private const int m_PDOLength = 6;
        private const byte m_OverRange = 0x10;
        private const byte m_UnderRange = 0x20;

        private class DeviceCollection
        {
            public Device device;
            public float decimalPointDevisor = 1;
            public bool useStatus;
            public double firstTime = -1;                                                       // ms, -1 until the first PDO
            public List<float> data = new List<float>();
            public List<double> times = new List<double>();
            public List<byte> statuses = new List<byte>();
            public List<string> errors = new List<string>();
        }

        private List<DeviceCollection> m_DeviceList = new List<DeviceCollection>();


        /****************************************************************************************/
        public void AddDeviceCallback(Device device)
        {
            lock (m_DeviceList)
            {
                if (!m_DeviceList.Any(d => d.device == device))
                    m_DeviceList.Add(new DeviceCollection { device = device });
            }
        }

        public void InitDeviceCallback(Device device)
        {
            lock (m_DeviceList)
            {
                DeviceCollection collection = m_DeviceList.FirstOrDefault(d => d.device == device);
                if (collection != null)
                {
                    collection.decimalPointDevisor = Device.DecimalPointDivisor(device);
                    collection.useStatus = false;
                    collection.firstTime = -1;
                }
            }
        }

        public void RemoveDeviceCallback(Device device)
        {
            lock (m_DeviceList)
            {
                m_DeviceList.RemoveAll(d => d.device == device);
            }
        }

        /****************************************************************************************/
        /*  with status the stat callbacks get the PDO's status bytes (GA, GD, TR)              */
        /****************************************************************************************/
        public void UseStatus(byte address, byte subAddress, bool useStatus)
        {
            lock (m_DeviceList)
            {
                foreach (DeviceCollection collection in m_DeviceList.Where(d => IsDevice(d.device, address, subAddress)))
                    collection.useStatus = useStatus;
            }
        }


        /****************************************************************************************/
        /*  the list is the interface's own: everything kept is copied before it returns        */
        /****************************************************************************************/
        public void DevicePDODataReceived(List<CanPDOElement> pdoElementList)
        {
            List<DeviceCollection> received = new List<DeviceCollection>();

            lock (m_DeviceList)
            {
                foreach (CanPDOElement element in pdoElementList)
                {
                    if (element.CanType != CanOpenFrameType.TPDO1 || element.CANMsg.LEN < m_PDOLength)
                        continue;
                    byte[] pdo = element.CANMsg.DATA;
                    DeviceCollection collection = m_DeviceList.FirstOrDefault(d => IsDevice(d.device, (byte)(element.CANMsg.ID & 0x7F), pdo[0]));
                    if (collection == null)
                        continue;

                    double time = element.CANTimeStamp.millis + element.CANTimeStamp.micros / 1000.0;
                    if (collection.firstTime < 0)
                        collection.firstTime = time;
                    if (!received.Contains(collection))
                        received.Add(collection);

                    if ((pdo[1] & m_OverRange) != 0)
                        collection.errors.Add("Nooooooo");
                    else if ((pdo[1] & m_UnderRange) != 0)
                        collection.errors.Add("Nuuuuuuu");
                    else
                    {
                        collection.data.Add(BitConverter.ToInt32(pdo, 2) / collection.decimalPointDevisor);
                        collection.times.Add(time - collection.firstTime);
                        collection.statuses.Add(pdo[1]);
                    }
                }
            }

            foreach (DeviceCollection collection in received)
            {
                foreach (string error in collection.errors)
                    collection.device.ChannelDataError(error);
                if (collection.data.Count > 0)
                    collection.device.ChannelDataReceived(collection.data.ToArray(), collection.times.ToArray(), collection.useStatus ? collection.statuses.ToArray() : null);
                collection.data.Clear();
                collection.times.Clear();
                collection.statuses.Clear();
                collection.errors.Clear();
            }
        }

        private static bool IsDevice(Device device, byte address, byte subAddress)
        {
            PortInfo portInfo = device.GetOrgPortInfo();
            return portInfo.address == address && portInfo.subAddress == subAddress;
        }
    }
}
