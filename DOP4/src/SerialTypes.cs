/*
 * Event types for the serial port: its read thread raises the received handler with each chunk
 * tagged Chars, and line or read failures go through the error handler.
 */
namespace DOP4
{
    public enum SerialReceived
    {
        Chars = 1,
        Eof = 2
    }

    public enum SerialPinChanges
    {
        CtsChanged = 8,
        DsrChanged = 16,
        CDChanged = 32,
        Break = 64,
        Ring = 256
    }

    /// <summary>
    /// receivedBytes is a new array per read, holding only the bytes that read returned, so a
    /// handler may keep it.
    /// </summary>
    public delegate void SerialReceivedEventHandler(object sender, byte[] receivedBytes, SerialReceivedEventArgs e);
    public delegate void SerialErrorEventHandler(object sender, SerialErrorEventArgs e);
}
