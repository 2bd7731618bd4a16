/*
 * Result codes for device interface calls, covering success, device and port states, read and
 * write failures, and CAN-specific errors.
 */
namespace DOP4
{
	public enum DeviceResult
	{
		/// <summary>
		/// Ok is 0, the enum default, so an unset DeviceResult reads as Ok.
		/// </summary>
		Ok,
		CommandNotFound,
		DeviceCreated,
		DeviceFound,
		DeviceRemoved,
		DeviceTimeout,
		DeviceReadWriteError,
		DeviceReadFilterError,
		DeviceReadError,
		DeviceWriteError,
		DeviceInterfaceFound,
		DeviceAutoSendError,
		DeviceCallbackError,
		DeviceRemoveError,
		NoDevice,
		NoDeviceInterface,
		PortNotOpened,
		PortAlreadyOpened,
		PortAlreadyClosed,
		PortOpenError,
		PortInitError,
		PortCloseError,
		PortWrongBaudrate,
		WriteBadInputPar,
		WriteBadCmdGroup,
		WriteBadCmdERR,
		CanErrorButOK,
		CanErrorNotImplemented,
		CanErrorNotReady,
		CanErrorBaud,
		CanErrorCalNotOpen,
		CanErrorCalId,
		CanErrorCalValue,
		CanErrorTimeOut,
		CanErrorNotStable,
		CanErrorFillParamId,
		CanErrorFillParamValue,
		CanErrorGenValueId,
		CanErrorGenParamValue,
		CanErrorTrigParamId,
		CanErrorTrigParamValue,
		CanErrorGeneral
	}
}
