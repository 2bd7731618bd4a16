/*
 * Keeps the list of devices the program talks to and the interfaces behind them, matching requests
 * by hardware type and port settings. CreateDevice asks FindDevice for an existing device, then
 * FindDeviceInterface for an interface already open on the same port, and only then builds and
 * opens a new interface, so several devices can share one open port. When opening a COM-port based
 * type fails, the open is retried on the parent form's background worker while the calling thread
 * polls for up to two seconds. Removal closes an interface only when no remaining device matches
 * its port. Results pass through the parent's m_OpenPortWorkerResult field, which the create
 * methods and OpenPort overwrite.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;


namespace DOP4
{
    public class DeviceManager
    {
        /// <summary>
        /// Every device created and still registered; several entries can hold the same interface
        /// when they sit on the same port, which is why removal checks for other users before
        /// closing it.
        /// </summary>
        private List<Device> m_DeviceList;
        /// <summary>
        /// One handler shared by all devices: each Device constructor receives this same instance.
        /// </summary>
        public CommandInfoHandler m_commandInfoHandler;  
        /// <summary>
        /// Used as shared state as well as owner: the open result (m_OpenPortWorkerResult), the
        /// completion flag (m_WorkIsDone) and the background worker used for open retries all live
        /// on the form.
        /// </summary>
        public MainForm m_Parent;
  
  
        /****************************************************************************************/
        public DeviceManager(MainForm parent)
        {
            m_Parent = parent;
            m_DeviceList = new List<Device>();
            m_commandInfoHandler = new CommandInfoHandler();

            // A failed initialization is only reported; the manager is still constructed and
            // usable afterwards.
            if (m_commandInfoHandler.InitInfoLists() == false)
            {
                MsgBox.Show("Error when reading or initializing device info lists!");
            }
        }


        /****************************************************************************************/
        public DeviceResult FindDeviceInterface(PortInfo portinfo, out IDeviceInterface deviceInterface)
        {
            deviceInterface = null;

            // The first device whose port settings match wins; device address and subaddress are
            // not compared here, so any device on the same physical port yields the interface.
            foreach (Device dev in m_DeviceList)
            {
                PortInfo pinfo = dev.GetOrgPortInfo();                                          //gets the port info from a device with a created device interface
                if(portinfo.hardwareType == pinfo.hardwareType)
                {
                    switch (portinfo.hardwareType) 
                    {
                    case HardwareType.CanOpen:
                        // For CAN both bus port and baud rate must match; the same bus port at a
                        // different baud rate counts as no shared interface.
                        if (portinfo.pCAN_UsbBusPort == pinfo.pCAN_UsbBusPort && portinfo.pCANBaudrate == pinfo.pCANBaudrate)
                        {
                            deviceInterface = dev.GetDeviceInterface();
                            return DeviceResult.DeviceInterfaceFound;
                        }
                        break;
                        

                    case HardwareType.ComPort:
                    case HardwareType.ProfiBus:
                    case HardwareType.ModBusRtu:
                        if (portinfo.comPort == pinfo.comPort && portinfo.comBaudRate == pinfo.comBaudRate)
                        {
                            deviceInterface = dev.GetDeviceInterface();
                            return DeviceResult.DeviceInterfaceFound;
                        }
                        break;


                    // Exact string comparison of the IP text, so the same host written in two
                    // different ways does not match.
                    case HardwareType.LanBus:
                        if (portinfo.ipAddressStr == pinfo.ipAddressStr)
                        {
                            deviceInterface = dev.GetDeviceInterface();
                            return DeviceResult.DeviceInterfaceFound;
                        }
                        break;

                    
                    case HardwareType.ModBus:
                        if (portinfo.ipAddressStr == pinfo.ipAddressStr)
                        {
                            deviceInterface = dev.GetDeviceInterface();
                            return DeviceResult.DeviceInterfaceFound;
                        }
                        break;
                    }
                }
            }

            // Also returned for an empty list and for hardware types the switch does not handle.
            return DeviceResult.NoDeviceInterface;
        }


        /****************************************************************************************/
        public DeviceResult FindDevice(PortInfo portinfo, out Device device)
        {
            device = null;

            // Unlike FindDeviceInterface this also compares the device address, and a port match
            // with the wrong baud rate ends the search at once with PortWrongBaudrate instead of
            // going on to later devices.
            foreach (Device dev in m_DeviceList)
            {
                PortInfo pinfo = dev.GetOrgPortInfo();                                          //gets the port info from a device with a created device interface
                if (portinfo.hardwareType == pinfo.hardwareType)
                {
                    switch (portinfo.hardwareType) 
                    {
                    case HardwareType.CanOpen:
                        // Example: devices on bus port 1 at 500 kBit with addresses 3 and 4; a
                        // request for port 1, 500 kBit, address 4 passes both checks on the first
                        // device, fails the address check, breaks and then matches the second one,
                        // while a request for port 1 at 250 kBit returns PortWrongBaudrate from
                        // the first device.
                        if (portinfo.pCAN_UsbBusPort == pinfo.pCAN_UsbBusPort)
                        {
                            if (portinfo.pCANBaudrate == pinfo.pCANBaudrate)
                            {
                                if (portinfo.address == pinfo.address && portinfo.subAddress == pinfo.subAddress)
                                {
                                    device = dev;
                                    return DeviceResult.DeviceFound;
                                }
                            }
                            else return DeviceResult.PortWrongBaudrate;
                        }
                        break;


                    case HardwareType.ComPort:
                    case HardwareType.ProfiBus:
                    case HardwareType.ModBusRtu:
                        if (portinfo.comPort == pinfo.comPort)
                        {
                            if (portinfo.comBaudRate == pinfo.comBaudRate)
                            {
                                // COM-port based types compare only the subaddress; the address
                                // field plays no part in the match.
                                if (portinfo.subAddress == pinfo.subAddress)
                                {
                                    device = dev;
                                    return DeviceResult.DeviceFound;
                                }
                            }
                            else return DeviceResult.PortWrongBaudrate;
                        }
                        break;

                    
                    case HardwareType.ModBus:
                    case HardwareType.LanBus:
                        // No baud rate exists for IP based types, so IP text plus address and
                        // subaddress identify the device.
                        if (portinfo.ipAddressStr == pinfo.ipAddressStr)
                        {
                            if (portinfo.address == pinfo.address && portinfo.subAddress == pinfo.subAddress)
                            {
                                device = dev;
                                return DeviceResult.DeviceFound;
                            }
                        }
                        break;
                    }
                }
            }
            return DeviceResult.NoDevice;
        }


        /****************************************************************************************/
        /*  creates new device (and device interface) with given port info,                     */
        /*  returns this new device,                                                            */
        /*  no dialogs and no communication with controller                                     */
        /****************************************************************************************/
        public DeviceResult CreateDevice(PortInfo portinfo, out Device device)
        {
            // The lookup result goes straight into the parent's shared field; every later step
            // reads and overwrites that same field, and it is what the method finally returns on
            // failure.
            m_Parent.m_OpenPortWorkerResult = FindDevice(portinfo, out device);
            if (m_Parent.m_OpenPortWorkerResult == DeviceResult.NoDevice)
            {
                IDeviceInterface deviceInterface = null;
                // An interface already used by another device on the same port is reused as it is,
                // skipping both creation and OpenPort.
                if (FindDeviceInterface(portinfo, out deviceInterface) == DeviceResult.NoDeviceInterface)
                {
                    // Hardware types not listed leave deviceInterface null, which leads to the
                    // NoDeviceInterface return below.
                    switch(portinfo.hardwareType) 
                    {
                        case HardwareType.CanOpen:
                            deviceInterface = new CanOpenInterface(portinfo);
                            break;

                        case HardwareType.ComPort:
                        case HardwareType.LanBus:
                            deviceInterface = new ComPortInterface(portinfo);
                            break;

                        case HardwareType.ModBus:
                        case HardwareType.ModBusRtu:
                            deviceInterface = new ModBusInterface(portinfo);
                            break;
                    
                        case HardwareType.ProfiBus:
                            deviceInterface = new ProfiBusInterface(portinfo);
                            break;
                    }
                    
                    if (deviceInterface != null)
                    {
                        m_Parent.m_OpenPortWorkerResult = deviceInterface.OpenPort();
                        if (m_Parent.m_OpenPortWorkerResult != DeviceResult.Ok)
                        {
                            switch (portinfo.hardwareType) 
                            {
                            case HardwareType.ComPort:
                            case HardwareType.ProfiBus:
                            case HardwareType.ModBusRtu:
                                // Only COM-port based types get a retry, and only for
                                // PortOpenError; other failures such as PortAlreadyOpened go
                                // straight to the failure return below.
                                if (m_Parent.m_OpenPortWorkerResult == DeviceResult.PortOpenError)
                                {
                                    int cnt;
                                    m_Parent.m_WorkIsDone = false;
                                    // The interface is handed to the form's background worker, and
                                    // m_WorkIsDone is cleared first so a flag left over from an
                                    // earlier run does not end the wait at once.
                                    m_Parent.OpenPortBackground.RunWorkerAsync(deviceInterface);
                                    // Polls 20 times at 100 ms, that is at most 2 seconds, and
                                    // stops as soon as the flag is set.
                                    for (cnt = 0; cnt < 20; cnt++)		// wait maximum 2 seconds
                                    {
                                        Thread.Sleep(100);
                                        // Keeps the form's message loop running during the wait so
                                        // window messages are still handled while the thread
                                        // sleeps.
                                        Application.DoEvents();
                                        if (m_Parent.m_WorkIsDone == true)
                                            break;
                                    }
                                }
                                break;

                            default:
                                break;
                            }
                        }

                        // Rereads the shared field after the possible retry; if nothing changed it
                        // during the wait it still holds the first failure and the method returns
                        // that with a null device.
                        if (m_Parent.m_OpenPortWorkerResult != DeviceResult.Ok)
                        {
                            device = null;
                            return m_Parent.m_OpenPortWorkerResult;
                        }
                    }
                    else return DeviceResult.NoDeviceInterface;
                }

                device = new Device(portinfo, m_commandInfoHandler, deviceInterface);
                // The device is registered before InitDevice runs; on failure RemoveDevice takes
                // it out again and closes the port if no other device still uses it.
                m_DeviceList.Add(device);
                
                if (device.InitDevice(false) == true)
                {
                    return DeviceResult.DeviceCreated;
                }
                else
                {
                    RemoveDevice(device);
                    return DeviceResult.NoDevice;
                }
            }
            else if (m_Parent.m_OpenPortWorkerResult == DeviceResult.DeviceFound)
            {
                // An existing matching device counts as success: the out parameter already holds
                // that device from FindDevice.
                return DeviceResult.DeviceCreated;
            }
            else return m_Parent.m_OpenPortWorkerResult;
        }


        /****************************************************************************************/
        /*  creates new device (and device interface) with given port info,                     */
        /*  returns this new device,                                                            */
        /*  includes dialogs and communication with controller                                  */
        /****************************************************************************************/
        public DeviceResult CreateDevice(PortInfo portinfo, bool initSystem80Com, out Device device)
        {
            // Same steps as the overload above, but open failures are shown to the user and
            // initSystem80Com is passed to InitDevice.
            m_Parent.m_OpenPortWorkerResult = FindDevice(portinfo, out device);
            if (m_Parent.m_OpenPortWorkerResult == DeviceResult.NoDevice)
            {
                IDeviceInterface deviceInterface = null;
                if (FindDeviceInterface(portinfo, out deviceInterface) == DeviceResult.NoDeviceInterface)
                {
                    switch (portinfo.hardwareType)
                    {
                        case HardwareType.CanOpen:
                            deviceInterface = new CanOpenInterface(portinfo);
                            break;

                        case HardwareType.ComPort:
                        case HardwareType.LanBus:
                            deviceInterface = new ComPortInterface(portinfo);
                            break;


                        case HardwareType.ModBus:
                        case HardwareType.ModBusRtu:
                            deviceInterface = new ModBusInterface(portinfo);
                            break;

                        case HardwareType.ProfiBus:
                            deviceInterface = new ProfiBusInterface(portinfo);
                            break;
                    }

                    if (deviceInterface != null)
                    {
                        m_Parent.m_OpenPortWorkerResult = deviceInterface.OpenPort();
                        if (m_Parent.m_OpenPortWorkerResult != DeviceResult.Ok)
                        {
                            switch (portinfo.hardwareType)
                            {
                                case HardwareType.CanOpen:
                                    // CAN open failures are only reported; no background retry is
                                    // tried for this type.
                                    switch (m_Parent.m_OpenPortWorkerResult)
                                    {
                                        case DeviceResult.PortOpenError:
                                            MsgBox.Show("Error: Opening CANopen Bus!");
                                            break;

                                        case DeviceResult.PortAlreadyOpened:
                                            MsgBox.Show("Error: Port already open!");
                                            break;
                                    }
                                    break;



                                case HardwareType.ComPort:
                                case HardwareType.ProfiBus:
                                case HardwareType.ModBusRtu:
                                    switch (m_Parent.m_OpenPortWorkerResult)
                                    {
                                        case DeviceResult.PortOpenError:
                                            int cnt;
                                            m_Parent.m_WorkIsDone = false;
                                            // Same background retry and 2 second polling as in the
                                            // overload without dialogs.
                                            m_Parent.OpenPortBackground.RunWorkerAsync(deviceInterface);

                                            for (cnt = 0; cnt < 20; cnt++)		// wait maximum 2 seconds
                                            {
                                                Thread.Sleep(100);
                                                Application.DoEvents();
                                                if (m_Parent.m_WorkIsDone == true)
                                                    break;
                                            }
                                            // The message depends on the value after the wait; if
                                            // the retry ends with Ok, nothing is shown and
                                            // creation goes on.
                                            switch (m_Parent.m_OpenPortWorkerResult)
                                            {
                                                case DeviceResult.PortOpenError:
                                                    MsgBox.Show("Error: Open COM port.\r\nPlease retry.");
                                                    break;

                                                case DeviceResult.PortAlreadyOpened:
                                                    MsgBox.Show("Error: Port already open");
                                                    break;
                                            }
                                            break;

                                        case DeviceResult.PortAlreadyOpened:
                                            MsgBox.Show("Error: Port already open!");
                                            break;
                                    }
                                    break;
                                

                                case HardwareType.ModBus:
                                case HardwareType.LanBus:
                                    // IP based failures name the address from the port info so the
                                    // user sees which connection failed.
                                    switch (m_Parent.m_OpenPortWorkerResult)
                                    {
                                        case DeviceResult.PortOpenError:
                                            MsgBox.Show("Connection to IP address " + portinfo.ipAddressStr + " failed!");
                                            break;

                                        case DeviceResult.PortAlreadyOpened:
                                            MsgBox.Show("Error: Port already open!");
                                            break;

                                        default:
                                            break;
                                    }
                                break;
                            }
                        }
                        // Any failure still held in the shared field after the messages ends
                        // creation with a null device.
                        if (m_Parent.m_OpenPortWorkerResult != DeviceResult.Ok)
                        {
                            device = null;
                            return m_Parent.m_OpenPortWorkerResult;
                        }
                    }
                    else return DeviceResult.NoDeviceInterface;
                }

                device = new Device(portinfo, m_commandInfoHandler, deviceInterface);
                m_DeviceList.Add(device);

                // The overload without dialogs always passes false here; this one passes the
                // caller's flag.
                if (device.InitDevice(initSystem80Com) == true)
                {
                    return DeviceResult.DeviceCreated;
                }
                else
                {
                    RemoveDevice(device);
                    return DeviceResult.NoDevice;
                }
            }
            else if (m_Parent.m_OpenPortWorkerResult == DeviceResult.DeviceFound)
            {
                return DeviceResult.DeviceCreated;
            }
            else return m_Parent.m_OpenPortWorkerResult;
        }


        /****************************************************************************************/
        public DeviceResult OpenPort(IDeviceInterface deviceInterface)
        {
            // Unlike CreateDevice, the background retry here runs for PortOpenError on every
            // hardware type, not only the COM-port based ones.
            m_Parent.m_OpenPortWorkerResult = deviceInterface.OpenPort();

            if (m_Parent.m_OpenPortWorkerResult == DeviceResult.PortOpenError)
            {
                int cnt;
                m_Parent.m_WorkIsDone = false;
                m_Parent.OpenPortBackground.RunWorkerAsync(deviceInterface);

                // At most 20 polls of 100 ms, 2 seconds in all, ending early once the worker sets
                // m_WorkIsDone.
                for (cnt = 0; cnt < 20; cnt++)		// wait maximum 2 seconds
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                    if (m_Parent.m_WorkIsDone == true)
                        break;
                }
            }
            // Whatever the shared field holds after the wait is returned, so a retry still running
            // after 2 seconds leaves the first PortOpenError as the result.
            return m_Parent.m_OpenPortWorkerResult;
        }


        /****************************************************************************************/
        private DeviceResult FindAndRemoveDevice(Device device)
        {
            if (device != null)
            {
                // ExitDevice runs before the list is checked, so a device that is not in the list
                // is still exited even though NoDevice is returned.
                device.ExitDevice();

                // List.Remove returns false when the device is not registered, which skips port
                // handling and leads to NoDevice.
                if (m_DeviceList.Remove(device))
                {
                    IDeviceInterface deviceInterface = null;
                    // The lookup runs after the removal, so only other devices still in the list
                    // can keep the port open; if one matches, its shared interface stays open.
                    if (FindDeviceInterface(device.GetOrgPortInfo(), out deviceInterface) == DeviceResult.NoDeviceInterface)
                    {
                        deviceInterface = device.GetDeviceInterface();
                        if (deviceInterface != null)
                        {
                            DeviceResult result = deviceInterface.ClosePort();
                            switch (result)
                            {
                                case DeviceResult.PortAlreadyClosed:
                                    MsgBox.Show("Error: Port already closed!");
                                    break;

                                case DeviceResult.PortCloseError:
                                    MsgBox.Show("Error: Closing port!");
                                    break;
                            }
                        }
                    }
                    // DeviceRemoved is returned even when closing the port failed; close errors
                    // only show a message.
                    return DeviceResult.DeviceRemoved;
                }
            }
            return DeviceResult.NoDevice;
        }



        /****************************************************************************************/
        public DeviceResult RemoveDevice(Device device)
        {
            try
            {
                // Automatic pinging is stopped before the device is exited and removed.
                device.StopAuto();              // stop automatic ping
                return FindAndRemoveDevice(device);
            }
            catch
            {
                return DeviceResult.DeviceRemoveError;
            }
        }
    }
}
