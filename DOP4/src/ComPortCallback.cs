/*
 * Turns batches of COM text values into per-device callbacks, stamping each sample on a running
 * per-device clock. AddDeviceCallback registers a device and starts its clock at 0, and
 * InitDeviceCallback rewinds that clock. CalculatePacketsInterval sets the one step by which every
 * device's clock advances. Both DeviceDataReceived overloads feed DeliverData, which parses and
 * times the values under the list lock and calls the device only after releasing it.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DOP4
{
    /// <summary>
    /// Hands what ComPortInterface collects to the device at the sub-address streaming: text lines
    /// ("N+0123.45") and decoded GP/SW elements become float values, times in ms one packet
    /// interval apart, and status bytes. Values that are no number ("Nooooooo", "ERR") go to the
    /// error callbacks.
    /// </summary>
    public class ComPortCallback
    {
        private List<Device> m_DeviceList = new List<Device>();
        private Dictionary<Device, double> m_DeviceTime = new Dictionary<Device, double>();     // time of the next sample, ms
        /// <summary>
        /// Shared by all devices; it stays 0 until CalculatePacketsInterval gets a positive packet
        /// count, so until then every sample gets the same time.
        /// </summary>
        private double m_PacketsInterval;                                                       // ms between two samples


        /****************************************************************************************/
        public void AddDeviceCallback(Device device)
        {
            lock (m_DeviceList)
            {
                if (!m_DeviceList.Contains(device))
                    m_DeviceList.Add(device);
                // A repeated add keeps the device's running time instead of resetting it.
                if (!m_DeviceTime.ContainsKey(device))
                    m_DeviceTime[device] = 0;
            }
        }

        public void InitDeviceCallback(Device device)
        {
            lock (m_DeviceList)
            {
                m_DeviceTime[device] = 0;
            }
        }

        public void RemoveDeviceCallback(Device device)
        {
            lock (m_DeviceList)
            {
                m_DeviceList.Remove(device);
                m_DeviceTime.Remove(device);
            }
        }

        /****************************************************************************************/
        /*  e.g. 40 packets in 2000 ms are 50 ms apart                                          */
        /****************************************************************************************/
        public void CalculatePacketsInterval(float packets, float ms)
        {
            // A zero or negative count leaves the previous interval in place.
            if (packets > 0)
                m_PacketsInterval = ms / packets;
        }


        /****************************************************************************************/
        public void DeviceDataReceived(byte subAddr, List<string> inputStringList)
        {
            DeliverData(subAddr, inputStringList, null);
        }

        public void DeviceDataReceived(byte subAddr, List<ComDataStatElement> inputDataStatList)
        {
            // The status array stays index-parallel to the strings, so DeliverData can pick
            // status[i] for the i-th string.
            DeliverData(subAddr, inputDataStatList.Select(e => e.dataStr).ToList(), inputDataStatList.Select(e => e.status).ToArray());
        }

        private void DeliverData(byte subAddr, List<string> dataStrings, byte[] status)
        {
            Device device;
            double time;
            List<float>  data     = new List<float>();
            List<double> times    = new List<double>();
            List<byte>   statuses = new List<byte>();
            List<string> errors   = new List<string>();

            lock (m_DeviceList)
            {
                // Only the sub-address is compared, and the first matching device gets the whole
                // batch.
                device = m_DeviceList.FirstOrDefault(d => d.GetOrgPortInfo().subAddress == subAddr);
                if (device == null)
                    return;

                // AddDeviceCallback creates this entry together with the list entry, so the lookup
                // does not miss for a listed device.
                time = m_DeviceTime[device];
                for (int i = 0; i < dataStrings.Count; i++)
                {
                    float value;
                    if (ParseValue(dataStrings[i], out value))
                    {
                        data.Add(value);
                        times.Add(time);
                        if (status != null)
                            statuses.Add(status[i]);
                    }
                    else
                    {
                        errors.Add(dataStrings[i]);
                    }
                    // every packet takes its time slot, also one in error
                    time += m_PacketsInterval;
                }
                // Example: with an interval of 50, a start of 0 and three strings, the times are
                // 0, 50 and 100, and 150 is stored for the next batch, even if the middle string
                // was an error.
                m_DeviceTime[device] = time;
            }

            // The device callbacks run after the lock is released, and a batch's errors are
            // reported before its values.
            foreach (string error in errors)
                device.ChannelDataError(error);
            if (data.Count > 0)
                device.ChannelDataReceived(data.ToArray(), times.ToArray(), (status != null) ? statuses.ToArray() : null);
        }

        // Leading letters are dropped: "N+0123.45" gives 123.45
        private static bool ParseValue(string dataStr, out float value)
        {
            int start = 0;
            // "ERR" is all letters, so the remainder is empty and TryParse fails, which sends it
            // to the errors.
            while (start < dataStr.Length && char.IsLetter(dataStr[start]))
                start++;
            return float.TryParse(dataStr.Substring(start).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }
    }
}
