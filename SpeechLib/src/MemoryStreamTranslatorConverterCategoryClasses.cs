/*
 * Declares four COM classes that the runtime binds to native objects through the GUID on each
 * class. Each method is extern with InternalCall and has no managed body. A call on an instance
 * created with new is forwarded by the runtime to the matching member of the native object.
 * Members with a DispId belong to dispatch interfaces and marshal strings as BSTR and objects as
 * VARIANT, while the others are vtable calls using LPWStr strings, structs and raw pointers.
 * Failing HRESULTs are turned into exceptions by the runtime, except where PreserveSig keeps the
 * raw return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpeechLib
{
	/// <summary>
	/// Creating this class with new makes the runtime call CoCreateInstance with the GUID above,
	/// and that throws if no class is registered under it. ClassInterfaceType.None means no class
	/// interface is exposed, so each member is reached through one of the listed interfaces. Vtable
	/// slots come from those interface declarations, not from the order of members here.
	/// TypeLibType(2) carries the same value as TypeLibTypeFlags.FCanCreate, which
	/// SpMMAudioClasses.cs names directly.
	/// </summary>
	[TypeLibType(2), Guid("5FB7EF7D-DFF4-468A-B6B7-2FCBD188F994")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class SpMemoryStreamClass : ISpeechMemoryStream, SpMemoryStream, ISpStream
	{
		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so Buffer comes
		/// back holding whatever the native side put in that VARIANT, and the int is the dispatch
		/// return value.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int Read([MarshalAs(UnmanagedType.Struct)] out object Buffer, [In] int NumberOfBytes);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int Write([MarshalAs(UnmanagedType.Struct), In] object Buffer);

		/// <summary>
		/// Position and the returned object both travel as VARIANTs, and Origin has a default, so
		/// Seek(p) is the same call as Seek(p, SpeechStreamSeekPositionType.SSSPTRelativeToStart).
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Seek([MarshalAs(UnmanagedType.Struct), In] object Position, [In] SpeechStreamSeekPositionType Origin = SpeechStreamSeekPositionType.SSSPTRelativeToStart);

		/// <summary>
		/// SetData and GetData exchange a single VARIANT through dispatch IDs 100 and 101, apart
		/// from the 2 to 4 used by Read, Write and Seek.
		/// </summary>
		[DispId(100)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetData([MarshalAs(UnmanagedType.Struct), In] object Data);

		[DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetData();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetSize([In] _ULARGE_INTEGER libNewSize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RemoteCopyTo([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Commit([In] uint grfCommitFlags);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Revert();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);

		/// <summary>
		/// ppCoMemWaveFormatEx is a bare IntPtr, so the marshaller does nothing with it: the caller
		/// supplies the address and handles whatever the native side writes there. pguidFormatId is
		/// ref, so C# requires it to be assigned before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetFormat(ref Guid pguidFormatId, IntPtr ppCoMemWaveFormatEx);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetBaseStream([MarshalAs(UnmanagedType.Interface)] IStream pStream, ref Guid rguidFormat, ref WaveFormatEx pWaveFormatEx);

		/// <summary>
		/// ppStream is ref rather than out, so C# requires the variable to be assigned first, for
		/// example to null, and the native side may replace it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetBaseStream([MarshalAs(UnmanagedType.Interface)] ref IStream ppStream);

		/// <summary>
		/// The file name goes out as a null-terminated UTF-16 string because of LPWStr, and both
		/// format arguments are passed by reference, so they must be assigned variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void BindToFile([MarshalAs(UnmanagedType.LPWStr)] string pszFileName, SPFILEMODE eMode, ref Guid pFormatId, ref WaveFormatEx pWaveFormatEx, ulong ullEventInterest);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Close();
	}

	/// <summary>
	/// None of this class's members carries a DispId, so each one is a vtable call. Its TypeLibType
	/// value differs from the 2 on SpMemoryStreamClass.
	/// </summary>
	[TypeLibType(530), Guid("E2AE5372-5D40-11D2-960E-00C04F8EE628")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class SpNotifyTranslatorClass : ISpNotifyTranslator, SpNotifyTranslator
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Notify();

		/// <summary>
		/// The ComAliasName attributes keep the native type names wireHWND, UINT_PTR and LONG_PTR,
		/// but the managed parameters are a struct by ref, a 32-bit uint and a 32-bit int, so
		/// wParam and lParam values must fit those ranges.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void InitWindowMessage([In, ComAliasName("SpeechLib.wireHWND")] ref _RemotableHandle hWnd, [In] uint Msg, [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);

		/// <summary>
		/// pfnCallback and pSpCallback are IntPtr values passed by ref, so the native side receives
		/// the address of the caller's IntPtr variable rather than the IntPtr value itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void InitCallback([In] ref IntPtr pfnCallback, [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void InitSpNotifyCallback([In] ref IntPtr pSpCallback, [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);

		/// <summary>
		/// fCloseHandleOnRelease is a Win32 BOOL carried as int, so 0 means false and any nonzero
		/// value means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void InitWin32Event(IntPtr hEvent, int fCloseHandleOnRelease);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Wait([In] uint dwMilliseconds);

		/// <summary>
		/// MethodImplOptions.PreserveSig hands back the native return value unchanged instead of
		/// reading it as an HRESULT, so a failure code does not become an exception and the caller
		/// must judge the returned IntPtr itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern IntPtr GetEventHandle();
	}

	/// <summary>
	/// Only vtable members are exposed here. GetObjectToken's parameter is ref, so it must be
	/// assigned before the call, for example to null.
	/// </summary>
	[TypeLibType(530), ClassInterface(ClassInterfaceType.None)]
	[Guid("455F24E9-7396-4A16-9715-7C0FDBE3EFE3")]
	[ComImport]
	public class SpNullPhoneConverterClass : ISpPhoneConverter, SpNullPhoneConverter
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetObjectToken([MarshalAs(UnmanagedType.Interface)] ISpObjectToken pToken);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetObjectToken([MarshalAs(UnmanagedType.Interface)] ref ISpObjectToken ppToken);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void PhoneToId([In, MarshalAs(UnmanagedType.LPWStr)] string pszPhone, out ushort pId);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void IdToPhone([In, MarshalAs(UnmanagedType.LPWStr)] string pId, out ushort pszPhone);
	}

	/// <summary>
	/// This class implements both a dispatch and a vtable interface, so SetId and GetDataKey each
	/// appear twice, and C# overload resolution picks the interface. For example, SetId(id) and
	/// SetId(id, true) reach the BStr and bool member with DispId 3, while SetId(id, 1) reaches the
	/// LPWStr and int member, because the literal 1 doesn't convert to bool. GetDataKey() likewise
	/// reaches DispId 4, while GetDataKey(location, ref key) reaches the vtable form.
	/// </summary>
	[TypeLibType(2), ClassInterface(ClassInterfaceType.None)]
	[Guid("A910187F-0C7A-45AC-92CC-59EDAFB77B53")]
	[ComImport]
	public class SpObjectTokenCategoryClass : ISpeechObjectTokenCategory, SpObjectTokenCategory, ISpObjectTokenCategory
	{
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetId([In, MarshalAs(UnmanagedType.BStr)] string Id, [In] bool CreateIfNotExist = false);

		/// <summary>
		/// FHidden only hides this member from type-library browsers, and it stays callable.
		/// Leaving Location out sends SDKLDefaultLocation.
		/// </summary>
		[DispId(4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISpeechDataKey GetDataKey([In] SpeechDataKeyLocation Location = SpeechDataKeyLocation.SDKLDefaultLocation);

		/// <summary>
		/// Both filters have defaults, so EnumerateTokens() is the same call as passing both
		/// defaults explicitly, and the result arrives as an ISpeechObjectTokens interface pointer.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISpeechObjectTokens EnumerateTokens([In, MarshalAs(UnmanagedType.BStr)] string RequiredAttributes = "", [In, MarshalAs(UnmanagedType.BStr)] string OptionalAttributes = "");

		/// <summary>
		/// cbData travels beside pData, which is a single byte passed by reference, and cbData is
		/// the only length the native side receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetData([MarshalAs(UnmanagedType.LPWStr)] string pszValueName, uint cbData, ref byte pData);

		/// <summary>
		/// pcbData and pData are both ref, so both must be assigned before the call, and the native
		/// side may change either one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetData([MarshalAs(UnmanagedType.LPWStr)] string pszValueName, ref uint pcbData, ref byte pData);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetStringValue([In, MarshalAs(UnmanagedType.LPWStr)] string pszValueName, [MarshalAs(UnmanagedType.LPWStr)] string pszValue);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetStringValue([In, MarshalAs(UnmanagedType.LPWStr)] string pszValueName, [MarshalAs(UnmanagedType.LPWStr)] out string ppszValue);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetDWORD([MarshalAs(UnmanagedType.LPWStr)] string pszValueName, uint dwValue);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetDWORD([MarshalAs(UnmanagedType.LPWStr)] string pszValueName, ref uint pdwValue);

		/// <summary>
		/// OpenKey and CreateKey both take ppSubKey by ref, so assign it, for example to null,
		/// before calling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OpenKey([MarshalAs(UnmanagedType.LPWStr)] string pszSubKeyName, [MarshalAs(UnmanagedType.Interface)] ref ISpDataKey ppSubKey);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CreateKey([MarshalAs(UnmanagedType.LPWStr)] string pszSubKey, [MarshalAs(UnmanagedType.Interface)] ref ISpDataKey ppSubKey);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteKey([MarshalAs(UnmanagedType.LPWStr)] string pszSubKey);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DeleteValue([In, MarshalAs(UnmanagedType.LPWStr)] string pszValueName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void EnumKeys(uint Index, [MarshalAs(UnmanagedType.LPWStr)] out string ppszSubKeyName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void EnumValues(uint Index, [MarshalAs(UnmanagedType.LPWStr)] out string ppszValueName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetId([In, MarshalAs(UnmanagedType.LPWStr)] string pszCategoryId, int fCreateIfNotExist);

		/// <summary>
		/// Out LPWStr strings are copied by the marshaller into managed strings, and it frees the
		/// native buffer with CoTaskMemFree, the same as for GetDefaultTokenId below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetId([MarshalAs(UnmanagedType.LPWStr)] out string ppszCoMemCategoryId);

		/// <summary>
		/// This is the vtable overload of GetDataKey, chosen when two arguments are passed, and its
		/// ref parameter needs a value first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetDataKey(SPDATAKEYLOCATION spdkl, [MarshalAs(UnmanagedType.Interface)] ref ISpDataKey ppDataKey);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void EnumTokens([In, MarshalAs(UnmanagedType.LPWStr)] string pzsReqAttribs, [In, MarshalAs(UnmanagedType.LPWStr)] string pszOptAttribs, [MarshalAs(UnmanagedType.Interface)] out SpMMAudioEnum ppEnum);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetDefaultTokenId([In, MarshalAs(UnmanagedType.LPWStr)] string pszTokenId);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetDefaultTokenId([MarshalAs(UnmanagedType.LPWStr)] out string ppszCoMemTokenId);
	}
}
