/*
 * Declares Oracle Call Interface entry points from oci.dll and two kernel32 memory routines as raw
 * P/Invoke stubs, plus a few helpers that move strings and bytes between managed code and
 * unmanaged memory. Callers pass handles and buffers as IntPtr, so they allocate native memory and
 * free it themselves, for example with AllocNativeString and then FreeNativeString. Every OCI stub
 * returns an int status, and ThrowOciError turns a non-zero status into an EGIS_Exception, reading
 * the message through OCIErrorGet when an error handle is given. The static constructor forces a
 * fixed list of other types to initialize first and then calls Initialize.
 */
using System;
using System.Runtime.InteropServices;
namespace LorlaRel.NDK.Units
{
	/// <summary>
	/// Everything callable here is static, so the class acts only as a holder for the bindings and
	/// helpers and is never instantiated in the shown code.
	/// </summary>
	public sealed class GisDbOci
	{
		/// <summary>
		/// The 44 OciHandle fields are static IntPtr values, zero until assigned, and shared by all
		/// code in the process; nothing in this class locks around them.
		/// </summary>
		internal static System.IntPtr OciHandle01;

		internal static System.IntPtr OciHandle02;

		internal static System.IntPtr OciHandle03;

		internal static System.IntPtr OciHandle04;

		internal static System.IntPtr OciHandle05;

		internal static System.IntPtr OciHandle06;

		internal static System.IntPtr OciHandle07;

		internal static System.IntPtr OciHandle08;

		internal static System.IntPtr OciHandle09;

		internal static System.IntPtr OciHandle10;

		internal static System.IntPtr OciHandle11;

		internal static System.IntPtr OciHandle12;

		internal static System.IntPtr OciHandle13;

		internal static System.IntPtr OciHandle14;

		internal static System.IntPtr OciHandle15;

		internal static System.IntPtr OciHandle16;

		internal static System.IntPtr OciHandle17;

		internal static System.IntPtr OciHandle18;

		internal static System.IntPtr OciHandle19;

		internal static System.IntPtr OciHandle20;

		internal static System.IntPtr OciHandle21;

		internal static System.IntPtr OciHandle22;

		internal static System.IntPtr OciHandle23;

		internal static System.IntPtr OciHandle24;

		internal static System.IntPtr OciHandle25;

		internal static System.IntPtr OciHandle26;

		internal static System.IntPtr OciHandle27;

		internal static System.IntPtr OciHandle28;

		internal static System.IntPtr OciHandle29;

		internal static System.IntPtr OciHandle30;

		internal static System.IntPtr OciHandle31;

		internal static System.IntPtr OciHandle32;

		internal static System.IntPtr OciHandle33;

		internal static System.IntPtr OciHandle34;

		internal static System.IntPtr OciHandle35;

		internal static System.IntPtr OciHandle36;

		internal static System.IntPtr OciHandle37;

		internal static System.IntPtr OciHandle38;

		internal static System.IntPtr OciHandle39;

		internal static System.IntPtr OciHandle40;

		internal static System.IntPtr OciHandle41;

		internal static System.IntPtr OciHandle42;

		internal static System.IntPtr OciHandle43;

		internal static System.IntPtr OciHandle44;

		/// <summary>
		/// Every oci.dll import here uses the Cdecl convention, ANSI strings and SetLastError. The
		/// int result is the OCI status that ThrowOciError expects, and the ref IntPtr first
		/// argument receives the new environment handle.
		/// </summary>
		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIEnvCreate", SetLastError = true)]
		internal static extern int OCIEnvCreate(ref System.IntPtr p0, uint p1, [In]System.IntPtr p2, [In]System.IntPtr p3, [In]System.IntPtr p4, [In]System.IntPtr p5, int p6, System.IntPtr p7);

		/// <summary>
		/// The new handle comes back through ref p1, and it is released with OCIHandleFree using
		/// the same type value.
		/// </summary>
		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIHandleAlloc", SetLastError = true)]
		internal static extern int OCIHandleAlloc(System.IntPtr p0, ref System.IntPtr p1, uint p2, int p3, System.IntPtr p4);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIHandleFree", SetLastError = true)]
		internal static extern int OCIHandleFree(System.IntPtr p0, uint p1);

		/// <summary>
		/// ThrowOciError is the caller shown here. p3 receives the numeric error code, and p4 and
		/// p5 are the message buffer and its size in bytes.
		/// </summary>
		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIErrorGet", SetLastError = true)]
		internal static extern int OCIErrorGet(System.IntPtr p0, uint p1, System.IntPtr p2, ref int p3, System.IntPtr p4, uint p5, uint p6);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIServerAttach", SetLastError = true)]
		internal static extern int OCIServerAttach(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, int p3, uint p4);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIAttrSet", SetLastError = true)]
		internal static extern int OCIAttrSet(System.IntPtr p0, uint p1, System.IntPtr p2, uint p3, uint p4, System.IntPtr p5);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCISessionBegin", SetLastError = true)]
		internal static extern int OCISessionBegin(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, uint p3, uint p4);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCISessionEnd", SetLastError = true)]
		internal static extern int OCISessionEnd(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, uint p3);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIServerDetach", SetLastError = true)]
		internal static extern int OCIServerDetach(System.IntPtr p0, System.IntPtr p1, uint p2);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIServerVersion", SetLastError = true)]
		internal static extern int OCIServerVersion(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, uint p3, byte p4);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIDescribeAny", SetLastError = true)]
		internal static extern int OCIDescribeAny(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, uint p3, byte p4, byte p5, byte p6, System.IntPtr p7);

		/// <summary>
		/// There are two OCIAttrGet overloads bound to the same native entry point. This one writes
		/// the attribute into an int, so use it only for attributes that fit in 32 bits.
		/// </summary>
		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIAttrGet", SetLastError = true)]
		internal static extern int OCIAttrGet(System.IntPtr p0, uint p1, ref int p2, System.IntPtr p3, uint p4, System.IntPtr p5);

		/// <summary>
		/// This overload writes a pointer-sized value, so use it for attributes that are handles or
		/// addresses.
		/// </summary>
		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIAttrGet", SetLastError = true)]
		internal static extern int OCIAttrGet(System.IntPtr p0, uint p1, ref System.IntPtr p2, System.IntPtr p3, uint p4, System.IntPtr p5);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIObjectPin", SetLastError = true)]
		internal static extern int OCIObjectPin(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, int p4, ushort p5, int p6, System.IntPtr p7);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIParamGet", SetLastError = true)]
		internal static extern int OCIParamGet(System.IntPtr p0, uint p1, System.IntPtr p2, ref System.IntPtr p3, uint p4);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIStmtPrepare", SetLastError = true)]
		internal static extern int OCIStmtPrepare(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, uint p3, uint p4, uint p5);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIStmtExecute", SetLastError = true)]
		internal static extern int OCIStmtExecute(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, uint p3, uint p4, System.IntPtr p5, System.IntPtr p6, uint p7);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIStmtFetch2", SetLastError = true)]
		internal static extern int OCIStmtFetch2(System.IntPtr p0, System.IntPtr p1, uint p2, ushort p3, int p4, uint p5);

		/// <summary>
		/// The define handle created for the column comes back through ref p1, and p4 and p5 are
		/// the caller's output buffer and its length.
		/// </summary>
		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIDefineByPos", SetLastError = true)]
		internal static extern int OCIDefineByPos(System.IntPtr p0, ref System.IntPtr p1, System.IntPtr p2, uint p3, System.IntPtr p4, int p5, ushort p6, System.IntPtr p7, System.IntPtr p8, System.IntPtr p9, uint p10);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIDefineArrayOfStruct", SetLastError = true)]
		internal static extern int OCIDefineArrayOfStruct(System.IntPtr p0, System.IntPtr p1, uint p2, uint p3, uint p4, uint p5);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIDefineObject", SetLastError = true)]
		internal static extern int OCIDefineObject(System.IntPtr p0, System.IntPtr p1, [In]System.IntPtr p2, System.IntPtr p3, System.IntPtr p4, System.IntPtr p5, System.IntPtr p6);

		/// <summary>
		/// The converted value is written into ref long p4, so the caller supplies the OCINumber
		/// pointer and reads the result from the long.
		/// </summary>
		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCINumberToInt", SetLastError = true)]
		internal static extern int OCINumberToInt(System.IntPtr p0, System.IntPtr p1, uint p2, uint p3, ref long p4);

		/// <summary>
		/// The double result is written into ref p3, and p1 points at the source number in native
		/// memory.
		/// </summary>
		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCINumberToReal", SetLastError = true)]
		internal static extern int OCINumberToReal(System.IntPtr p0, [In]System.IntPtr p1, uint p2, ref double p3);

		/// <summary>
		/// The descriptor comes back through ref p1, and it must be released with OCIDescriptorFree
		/// using the matching type value.
		/// </summary>
		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIDescriptorAlloc", SetLastError = true)]
		internal static extern int OCIDescriptorAlloc(System.IntPtr p0, ref System.IntPtr p1, uint p2, int p3, System.IntPtr p4);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIDescriptorFree", SetLastError = true)]
		internal static extern int OCIDescriptorFree(System.IntPtr p0, uint p1);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCILobLocatorIsInit", SetLastError = true)]
		internal static extern int OCILobLocatorIsInit(System.IntPtr p0, System.IntPtr p1, [In]System.IntPtr p2, ref int p3);

		/// <summary>
		/// p3 is ref because the call reads the amount to transfer and writes back the amount it
		/// actually transferred, and p5 and p6 are the destination buffer and its size.
		/// </summary>
		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCILobRead", SetLastError = true)]
		internal static extern int OCILobRead(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, ref uint p3, uint p4, System.IntPtr p5, uint p6, System.IntPtr p7, System.IntPtr p8, ushort p9, byte p10);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCILobGetLength", SetLastError = true)]
		internal static extern int OCILobGetLength(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, ref uint p3);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCICollSize", SetLastError = true)]
		internal static extern int OCICollSize(System.IntPtr p0, System.IntPtr p1, [In]System.IntPtr p2, ref int p3);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCICollTrim", SetLastError = true)]
		internal static extern int OCICollTrim(System.IntPtr p0, System.IntPtr p1, int p2, System.IntPtr p3);

		/// <summary>
		/// The call fills three ref outputs: an int flag in p4 and two pointers in p5 and p6.
		/// </summary>
		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCICollGetElem", SetLastError = true)]
		internal static extern int OCICollGetElem(System.IntPtr p0, System.IntPtr p1, [In]System.IntPtr p2, int p3, ref int p4, ref System.IntPtr p5, ref System.IntPtr p6);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCICollAppend", SetLastError = true)]
		internal static extern int OCICollAppend(System.IntPtr p0, System.IntPtr p1, [In]System.IntPtr p2, [In]System.IntPtr p3, System.IntPtr p4);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIBindArrayOfStruct", SetLastError = true)]
		internal static extern int OCIBindArrayOfStruct(System.IntPtr p0, System.IntPtr p1, uint p2, uint p3, uint p4, uint p5);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIBindByName", SetLastError = true)]
		internal static extern int OCIBindByName(System.IntPtr p0, ref System.IntPtr p1, System.IntPtr p2, System.IntPtr p3, int p4, System.IntPtr p5, int p6, ushort p7, System.IntPtr p8, System.IntPtr p9, System.IntPtr p10, uint p11, System.IntPtr p12, uint p13);

		/// <summary>
		/// The source long is passed by reference, and the number it produces is written to the
		/// buffer at p4.
		/// </summary>
		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCINumberFromInt", SetLastError = true)]
		internal static extern int OCINumberFromInt(System.IntPtr p0, ref long p1, uint p2, uint p3, System.IntPtr p4);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCINumberFromReal", SetLastError = true)]
		internal static extern int OCINumberFromReal(System.IntPtr p0, ref double p1, uint p2, System.IntPtr p3);

		/// <summary>
		/// The new object pointer is written into ref p8.
		/// </summary>
		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIObjectNew", SetLastError = true)]
		internal static extern int OCIObjectNew(System.IntPtr p0, System.IntPtr p1, [In]System.IntPtr p2, ushort p3, System.IntPtr p4, System.IntPtr p5, ushort p6, int p7, ref System.IntPtr p8);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIBindObject", SetLastError = true)]
		internal static extern int OCIBindObject(System.IntPtr p0, System.IntPtr p1, [In]System.IntPtr p2, System.IntPtr p3, System.IntPtr p4, System.IntPtr p5, System.IntPtr p6);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCIObjectFree", SetLastError = true)]
		internal static extern int OCIObjectFree(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, ushort p3);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCITransStart", SetLastError = true)]
		internal static extern int OCITransStart(System.IntPtr p0, System.IntPtr p1, ushort p2, uint p3);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCITransRollback", SetLastError = true)]
		internal static extern int OCITransRollback(System.IntPtr p0, System.IntPtr p1, uint p2);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCITransCommit", SetLastError = true)]
		internal static extern int OCITransCommit(System.IntPtr p0, System.IntPtr p1, uint p2);

		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCILobTrim", SetLastError = true)]
		internal static extern int OCILobTrim(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, uint p3);

		/// <summary>
		/// Like OCILobRead, p3 is both the requested amount and the amount written, and p5 and p6
		/// describe the source buffer.
		/// </summary>
		[DllImport("oci.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "OCILobWrite", SetLastError = true)]
		internal static extern int OCILobWrite(System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, ref uint p3, uint p4, System.IntPtr p5, uint p6, byte p7, System.IntPtr p8, System.IntPtr p9, ushort p10, byte p11);

		/// <summary>
		/// RtlFillMemory takes the destination, the byte count and the fill byte. It is imported
		/// without SetLastError and returns nothing.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "RtlFillMemory")]
		internal static extern void FillMemory(System.IntPtr p0, uint p1, byte p2);

		/// <summary>
		/// RtlMoveMemory takes the destination first and the source second, which is the reverse of
		/// CopyNativeMemory's parameters.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
		internal static extern void CopyMemory(System.IntPtr p0, System.IntPtr p1, uint p2);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static GisDbOci()
		{
			// This type's own initialization is already in progress on this thread, so the runtime
			// does not run the constructor again here.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDbOci).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CoreSupport.SharedStateInitializer).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisBaseObject).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDefs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisDb).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisStreams).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Math).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisResource).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GisSharedConnections).TypeHandle);
			// Initialize has an empty body, so this call has no effect beyond the forced
			// initializations above.
			Initialize();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void FillNativeMemory(System.IntPtr address, int count, byte value)
		{
			FillMemory(address, (uint)(count), value);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static string ReadAnsiString(System.IntPtr address)
		{
			string text = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(address);
			return text;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static string ReadFixedAnsiString(System.IntPtr address, int length)
		{
			string text = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(address);
			// Only strings longer than length are changed. A null result from a zero address stays
			// null whenever length is zero or more, because 0 > length is then false.
			if (((text != null ? text.Length : 0) > length)) {
				if ((text == null)) {
					text = string.Empty;
				}
				if ((length > text.Length)) {
					text = text.PadRight(length);
				}
				else {
					text = text.Substring(0, length);
				}
			}
			return text;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.IntPtr AllocNativeString([In]string text, ref int byteCount)
		{
			System.IntPtr result;
			Borland.Delphi.AnsiString ansi;
			// This result is used only for its length. The returned memory comes from the separate
			// StringToHGlobalAnsi call below.
			ansi.Data = Borland.Delphi.Units.System.gyt(text);
			ref int count = ref byteCount;
			byte[] bytes = ansi.Data;
			// A null byte array gives a count of 0.
			count = (bytes != null ? bytes.Length : 0);
			// Marshal.StringToHGlobalAnsi adds a terminating zero, so the buffer is one byte
			// longer than the counted text.
			result = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(text);
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void FreeNativeBuffer(System.IntPtr buffer)
		{
			System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static System.IntPtr GetPinnedElementAddress([In]byte[] buffer, [In]int index)
		{
			System.IntPtr result = System.Runtime.InteropServices.Marshal.UnsafeAddrOfPinnedArrayElement(buffer, index);
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void CopyNativeMemory(System.IntPtr source, System.IntPtr destination, uint count)
		{
			// The arguments are swapped here because RtlMoveMemory expects the destination before
			// the source.
			CopyMemory(destination, source, count);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void FreeNativeString(System.IntPtr address)
		{
			System.Runtime.InteropServices.Marshal.FreeHGlobal(address);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ThrowOciError(int status, System.IntPtr errorHandle)
		{
			System.IntPtr buffer;
			string message;
			int errorCode = 0;
			if ((status != 0)) {
				// Status 1 is handled like -1 here, so it throws even though it is not a failure
				// code of -1.
				if (((status == -1) || (status == 1))) {
					message = "";
					if ((errorHandle != System.IntPtr.Zero)) {
						// The 1024-byte size allocated here is also passed to OCIErrorGet as the
						// buffer size, so the two must stay equal.
						buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(1024);
						try {
							// Zeroing the first bytes makes ReadAnsiString return an empty string
							// if OCIErrorGet writes nothing.
							System.Runtime.InteropServices.Marshal.WriteInt16(buffer, unchecked((short)(0)));
							// Asks for record 1, meaning the first error record, and writes its
							// code into errorCode. errorCode stays 0 if the call sets nothing.
							OCIErrorGet(errorHandle, (uint)(1), System.IntPtr.Zero, ref errorCode, buffer, (uint)(1024), (uint)(2));
							message = ReadAnsiString(buffer);
						}
						finally {
							// The buffer is freed in finally, so a failing read does not leak it
							// before the exception is thrown.
							System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
						}
					}
					// With a zero errorHandle, the exception carries an empty message and error
					// code 0.
					throw new EGIS_Exception(Resources2.Messages.GetString(1235366), message, errorCode);
				}
				// Statuses other than 0, -1 and 1 report the raw status value as the exception's
				// code.
				throw new EGIS_Exception(Resources2.Messages.GetString(1235392), Resources2.Messages.GetString(1235424), status);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Initialize()
		{
		}

		/// <summary>
		/// A private nested class that only declares one TGIS_DbOci field and one TGIS_SdoGeometry
		/// field and has no methods.
		/// </summary>
		private class OciReferenceHolder
		{
			private TGIS_DbOci dbOci;
			private TGIS_SdoGeometry sdoGeometry;
		}
	}
}
