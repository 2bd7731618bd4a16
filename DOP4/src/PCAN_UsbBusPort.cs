namespace DOP4
{
    /// <summary>
    /// PCAN USB bus selections; each value is a character code, so 'Q' is 81.
    /// </summary>
    public enum PCAN_UsbBusPort
    {
        PCAN_USBBUS1 = 'Q',     // USB-Bus 1
        PCAN_USBBUS2 = 'R',     // USB-Bus 2
        PCAN_USBBUS3 = 'S',     // USB-Bus 3
        PCAN_USBBUS4 = 'T',     // USB-Bus 4
        PCAN_USBBUS5 = 'U',     // USB-Bus 5
        PCAN_USBBUS6 = 'V',     // USB-Bus 6
        PCAN_USBBUS7 = 'W',     // USB-Bus 7
        PCAN_USBBUS8 = 'X'      // USB-Bus 8
    }
}
