// Declares the absent native half of Ixvotix.SignalLab: the exported functions of the native
// library that the managed code calls but that no managed file declares.
using System;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int VCL_GetFunction(int p0, sbyte* p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int bba();
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int bbb();
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void bbh(Ixvotix.SignalLab.Native.SLGenericFilter._CALLBACK_ProcessDataEvent_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void bbs(Ixvotix.SignalLab.Native.SLGenericGen._CALLBACK_GenerateEvent_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void bca(Ixvotix.SignalLab.Native.SLGenericReal._CALLBACK_ProcessDataEvent_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void bci(Ixvotix.SignalLab.Native.SLGenericRealGen._CALLBACK_GenerateEvent_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void bcs(Ixvotix.SignalLab.Native.SLGenericRealMatrix._CALLBACK_ProcessDataEvent_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void bdl();
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe std.gr._Node* bjd(uint p0, int p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe std.gu._Node* bjf(uint p0, int p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe std.gz._Node* bjj(uint p0, int p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void bla(EVCL_PIN_ACTION p0, int p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void blc(EVCL_PIN_ACTION p0, int p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void blf(std.ie* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void bln(std.ig* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void* boj(std.ie* p0, int* p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void boq(std.PinMap__iterator* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int bsl(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int btt(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void btw(Ixvotix.SignalLab.Native.LPControl._CALLBACK_EventHandler_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int bxp(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int byb(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int bye(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int byk(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int byn(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void byw(Ixvotix.SignalLab.Native.SLBasicGenericComplex._CALLBACK_EventHandler_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void bza(Ixvotix.SignalLab.Native.SLBasicGenericComplex._CALLBACK_StartNotify_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void bzq(Ixvotix.SignalLab.Native.SLBasicGenericFilter._CALLBACK_EventHandler_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void bzu(Ixvotix.SignalLab.Native.SLBasicGenericFilter._CALLBACK_StartNotify_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void cak(Ixvotix.SignalLab.Native.SLBasicGenericInt._CALLBACK_EventHandler_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void cao(Ixvotix.SignalLab.Native.SLBasicGenericInt._CALLBACK_StartNotify_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void cbe(Ixvotix.SignalLab.Native.SLBasicGenericReal._CALLBACK_EventHandler_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void cbi(Ixvotix.SignalLab.Native.SLBasicGenericReal._CALLBACK_StartNotify_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int cbv(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void cby(Ixvotix.SignalLab.Native.SLBasicGenericRealMatrix._CALLBACK_EventHandler_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int ccr(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int ccx(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int cdg(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int cdj(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int cdm(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int cdv(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int ceb(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int cek(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void cen(Ixvotix.SignalLab.Native.SLCommonGen._CALLBACK_EventHandler_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void cer(Ixvotix.SignalLab.Native.SLCommonGen._CALLBACK_StartNotify_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int cfb(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int cfe(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int cfh(sbyte* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void cka(Ixvotix.SignalLab.Native.ULBasicControl._CALLBACK_KeyEventHandler_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void cke(Ixvotix.SignalLab.Native.ULBasicControl._CALLBACK_KeyPressEventHandler_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void cki(Ixvotix.SignalLab.Native.ULBasicControl._CALLBACK_EventHandler_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void ckm(Ixvotix.SignalLab.Native.ULBasicControl._CALLBACK_MouseEventHandler_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void ckq(Ixvotix.SignalLab.Native.ULBasicControl._CALLBACK_MouseMoveEventHandler_* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void cnt(int p0, TSLUniVCBufferProxy* p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void cnu(int p0, TSLUniVCBufferProxy* p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cny(int p0, int p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cnz(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void coa(int p0, int p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cob(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int coc(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int coj(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int cok(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cos(int p0, int p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool cot(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cou(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int cov(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int cow(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern float cox(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void coy(int p0, float p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern float coz(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cpa(int p0, float p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern float cpb(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cpc(int p0, float p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern float cpd(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cpe(int p0, float p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cpf(int p0, float p1, float p2);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cpg(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cph(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cpi(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int cpl(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cqh(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cqi(int p0, float p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cqj(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cqk(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern float cql(int p0, int p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cqm(int p0, int p1, float p2);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int cqn(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cqy(int p0, double p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cqz(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cra(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void crb(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void crc(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void crd(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern double cre(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void crf(int p0, double* p1, int p2);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void crg(int p0, double* p1, int p2);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void crh(int p0, double p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern double cri(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int crj(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void crk(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void crl(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void crm(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool crn(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool cro(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int crp(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void crq(int p0, int p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool crr(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool crs(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int crt(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cru(int p0, int p1);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool crv(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool crw(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int crx(int p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cry(int p0, int p1);
	// Destructors of the native synchronizer, item and designer proxy records; the callers free the
	// memory with delete afterwards.
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void DestroyCollectionSynchronizer(Vcl.Native.TNatCollectionSynchronizer* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void DestroyItemReff(Vcl.Native.TItemReff* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void DestroyPinListSynchronizer(OpenWire.Native.TNatPinListSynchronizer* p0);
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void DestroyDesignerProxy(Vcl.Native.VclInternalDesignerProxy* p0);

	internal static unsafe HandleSlot* yb;
	internal static unsafe HandleSlot* ye;
	internal static int xx;
	internal static bool zj;
	internal static unsafe void* primaryEventData;
	internal static unsafe void* secondaryEventData;
	internal static bool nameMapDestroyed;
	internal static bool customCursorsRegistered;
}

namespace Ixvotix.SignalLab.Native
{
	internal static class NativeMethods
	{
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TLPGPColorsAdd(int p0, int p1);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TLPGPColorsBeginUpdate(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TLPGPColorsClear(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TLPGPColorsEndUpdate(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int _cpp_TLPGPColorsGetCount(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int _cpp_TLPGPColorsGetItem(int p0, int p1);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TLPGPColorsSetItem(int p0, int p1, int p2);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TLPGPInterpolationColorsAdd(int p0, int p1, float p2);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TLPGPInterpolationColorsBeginUpdate(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TLPGPInterpolationColorsClear(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TLPGPInterpolationColorsEndUpdate(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int _cpp_TLPGPInterpolationColorsGetCount(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TLPGPPenCompoundAdd(int p0, float p1);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TLPGPPointsAdd(int p0, float p1, float p2);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TLPGPPointsBeginUpdate(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TLPGPPointsClear(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TLPGPPointsEndUpdate(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int _cpp_TLPGPPointsGetCount(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int _cpp_TLPLayerCollectionItemGetLayerIndex(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TLPLayerCollectionItemSetLayerIndex(int p0, int p1);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TSLBasicGenericComplexClearQueue(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TSLBasicGenericComplexSendStartCommand(int p0, double p1);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TSLBasicGenericComplexSendStopCommand(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TSLBasicGenericFilterClearQueue(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TSLBasicGenericFilterSendStartCommand(int p0, double p1);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TSLBasicGenericFilterSendStopCommand(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TSLBasicGenericIntClearQueue(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TSLBasicGenericIntSendStartCommand(int p0, double p1);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _cpp_TSLBasicGenericIntSendStopCommand(int p0);
	}

	internal static class NativeModule
	{
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void BasicBitmap_FromBuffer(int p0, byte* p1, int p2);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe HDC__* BasicBitmap_GetDC(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int BasicBitmap_GetHeight(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern byte BasicBitmap_GetPixelFormat(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern int BasicBitmap_GetWidth(int p0);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void BasicBitmap_Resize(int p0, int p1, int p2);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void BasicBitmap_SetHeight(int p0, int p1);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void BasicBitmap_SetPixelFormat(int p0, byte p1);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void BasicBitmap_SetSize(int p0, int p1, int p2);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void BasicBitmap_SetWidth(int p0, int p1);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void BasicBitmap_ToBuffer(int p0, byte* p1, int p2);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern float ElementSize_Get(int p0, float p1);
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void GenericFilterSendData(int p0, TSLUniVCBufferProxy* p1);
	}
}

namespace mod_Buffers
{
	internal static class Buffers
	{
		[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void CleanUp();
	}
}
