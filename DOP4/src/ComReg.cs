/*
 * Mirrors Win32 serial constants and structures: handshake modes, event, error and modem status
 * masks, escape codes, wait results, error codes, the OVERLAPPED layout and COMMPROP capability
 * values. The numbers must match the Windows API, so none may be renumbered.
 */
using System;
using System.ComponentModel;

namespace DOP4
{
    /// <summary>
    /// Values 0 to 3 have Description text for display; RequestToSendXOnXOff is 3, the sum of
    /// XOnXOff and RequestToSend, though this enum is not marked Flags.
    /// </summary>
    public enum Handshake
    {
        [Description("None")]
        None = 0,
        [Description("Xon/Xoff")]
        XOnXOff = 1,
        [Description("RTS")]
        RequestToSend = 2,
        [Description("Xon/RTS")]
        RequestToSendXOnXOff = 3
    }

    [Flags]
    public enum CommEventFlags
    {
        NONE = 0,
        RXCHAR = 1,
        RXFLAG = 2,
        TXEMPTY = 4,
        CTS = 8,
        DSR = 16,
        RLSD = 32,
        BREAK = 64,
        ERR = 128,
        RING = 256,
        PERR = 512,
        RX80FULL = 1024,
        EVENT1 = 2048,
        EVENT2 = 4096,
        POWER = 8192,
        /// <summary>
        /// ALLCE is 0x3FFF, bits 0 to 13, every flag from RXCHAR to POWER; ALLPC is 0x1FF, RXCHAR
        /// through RING.
        /// </summary>
        ALLCE = 16383,
        ALLPC = 511,
    }

    public enum DTRControlFlows
    {
        disable,
        enable,
        handshake
    }

    public enum Parity
    {
        none,
        odd,
        even,
        mark,
        space
    }

    /// <summary>
    /// Bits combine: an error value of 6 means OVERRUN and RXPARITY together.
    /// </summary>
    [Flags]
    public enum CommErrorFlags
    {
        RXOVER = 1,
        OVERRUN = 2,
        RXPARITY = 4,
        FRAME = 8,
        BREAK = 16,
        TXFULL = 256,
        IOE = 1024,
        MODE = 32768
    }

    [Flags]
    public enum CommModemStatusFlags
    {
        MS_CTS_ON = 16,
        MS_DSR_ON = 32,
        MS_RING_ON = 64,
        MS_RLSD_ON = 128
    }

    /// <summary>
    /// Members without a value continue from the one before: SETXON to CLRDTR are 2 to 6, CLRBREAK
    /// is 9 and CLRIR is 11, while 7 is unused.
    /// </summary>
    internal enum CommEscapes : uint
    {
        SETXOFF = 1,
        SETXON,
        SETRTS,
        CLRRTS,
        SETDTR,
        CLRDTR,
        SETBREAK = 8,
        CLRBREAK,
        SETIR = 10,
        CLRIR
    }

    /// <summary>
    /// WAIT_FAILED and INFINITE share 0xFFFFFFFF, as do the two ABANDONED names at 0x80, so
    /// ToString on those values may return either name.
    /// </summary>
    internal enum APIConstants : uint
    {
        WAIT_OBJECT_0 = 0,
        WAIT_ABANDONED = 0x80,
        WAIT_ABANDONED_0 = 0x80,
        WAIT_FAILED = 0xFFFFFFFF,
        INFINITE = 0xFFFFFFFF
    }

    internal enum APIErrors : int
    {
        ERROR_FILE_NOT_FOUND = 2,
        ERROR_INVALID_NAME = 123,
        ERROR_ACCESS_DENIED = 5,
        ERROR_INVALID_HANDLE = 6,
        ERROR_IO_PENDING = 997
    }

    /// <summary>
    /// Field order and sizes follow the Win32 OVERLAPPED layout; the UIntPtr fields are
    /// pointer-sized, so the struct grows in 64-bit processes.
    /// </summary>
    internal struct OVERLAPPED
    {
        internal UIntPtr Internal;
        internal UIntPtr InternalHigh;
        internal uint Offset;
        internal uint OffsetHigh;
        internal IntPtr hEvent;
    }

    public enum PST : int
    {
        PST_UNSPECIFIED = 0,
        PST_RS232 = 0x1,
        PST_PARALLELPORT = 0x2,
        PST_RS422 = 0x3,
        PST_RS423 = 0x4,
        PST_RS449 = 0x5,
        PST_MODEM = 0x6,
        PST_FAX = 0x21,
        PST_SCANNER = 0x22,
        PST_NETWORK_BRIDGE = 0x100,
        PST_LAT = 0x101,
        PST_TCPIP_TELNET = 0x102,
        PST_X25 = 0x103
    }

    [Flags]
    internal enum PCF : int
    {
        PCF_DTRDSR = 0x1,
        PCF_RTSCTS = 0x2,
        PCF_RLSD = 0x4,
        PCF_PARITY_CHECK = 0x8,
        PCF_XONXOFF = 0x10,
        PCF_SETXCHAR = 0x20,
        PCF_TOTALTIMEOUTS = 0x40,
        PCF_INTTIMEOUTS = 0x80,
        PCF_SPECIALCHARS = 0x100,
        PCF_16BITMODE = 0x200
    }

    [Flags]
    internal enum CPS : uint
    {
        COMMPROP_INITIALIZED = 0xe73cf52e
    }

    [Flags]
    internal enum DB : int
    {
        DATABITS_5 = 0x1,
        DATABITS_6 = 0x2,
        DATABITS_7 = 0x4,
        DATABITS_8 = 0x8,
        DATABITS_16 = 0x10,
        DATABITS_16X = 0x20
    }

    /// <summary>
    /// These are capability bits, not rates: 115200 is 0x20000 and 57600 is 0x40000, out of numeric
    /// order, so never derive a rate from the bit position.
    /// </summary>
    [Flags]
    public enum BAUD : int
    {
        BAUD_075 = 0x1,
        BAUD_110 = 0x2,
        BAUD_134_5 = 0x4,
        BAUD_150 = 0x8,
        BAUD_300 = 0x10,
        BAUD_600 = 0x20,
        BAUD_1200 = 0x40,
        BAUD_1800 = 0x80,
        BAUD_2400 = 0x100,
        BAUD_4800 = 0x200,
        BAUD_7200 = 0x400,
        BAUD_9600 = 0x800,
        BAUD_14400 = 0x1000,
        BAUD_19200 = 0x2000,
        BAUD_38400 = 0x4000,
        BAUD_56K = 0x8000,
        BAUD_128K = 0x10000,
        BAUD_115200 = 0x20000,
        BAUD_57600 = 0x40000,
        BAUD_USER = 0x10000000
    }
}
