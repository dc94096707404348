/*
 * Declares runtime-callable wrapper classes for the speech library's COM classes: an object token,
 * a phone converter, a phonetic alphabet converter, a phrase-info builder and a resource manager.
 * Constructing one of these ComImport classes asks COM to create the class whose CLSID is in its
 * Guid attribute. Each extern InternalCall method is forwarded by the runtime to the COM object,
 * with the MarshalAs attributes deciding how arguments cross the boundary. Most classes expose a
 * dispatch-style interface alongside a vtable-style one. The dispatch side uses DispIds, BSTR
 * strings, VARIANTs and bool. The vtable side uses LPWSTR strings, out parameters, raw pointers
 * and int flags.
 */
namespace SpeechLib {
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// With ClassInterfaceType.None no class interface is generated, so callers reach these members
  /// only through the listed interfaces. Same-named overloads, such as the two SetId methods,
  /// belong to different interfaces and are told apart only by their parameter lists.
  /// </summary>
  [Guid("EF411752-3736-4CB4-9C8C-8EF4CCB58EFE")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport()]
  public class SpObjectTokenClass : ISpeechObjectToken, SpObjectToken, ISpObjectToken {
    /// <summary>
    /// DispId values must match the dispatch interface's member ids, because late-bound callers
    /// invoke by that number. Omitting Locale passes 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual string GetDescription([In] int Locale=0);

    /// <summary>
    /// CategoryID defaults to an empty BSTR and CreateIfNotExist to false, so a one-argument call
    /// passes both defaults to the COM side.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SetId(
      [In, MarshalAs(UnmanagedType.BStr)] string Id,
      [In, MarshalAs(UnmanagedType.BStr)] string CategoryID="",
      [In] bool CreateIfNotExist=false);

    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual string GetAttribute(
      [In, MarshalAs(UnmanagedType.BStr)] string AttributeName);

    /// <summary>
    /// The outer unknown is optional; IUnknownConstant makes an omitted argument arrive as a null
    /// IUnknown, meaning no aggregation. The returned IUnknown is wrapped in a managed object by
    /// the marshaler.
    /// </summary>
    [return: MarshalAs(UnmanagedType.IUnknown)]
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual object CreateInstance(
      [In] [Optional] [MarshalAs(UnmanagedType.IUnknown)] [IUnknownConstant] object pUnkOuter,
      [In] SpeechTokenContext ClsContext=SpeechTokenContext.STCAll);

    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void Remove([In, MarshalAs(UnmanagedType.BStr)] string ObjectStorageCLSID);

    /// <summary>
    /// Folder is passed as the enum's integer value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual string GetStorageFileName(
      [In, MarshalAs(UnmanagedType.BStr)] string ObjectStorageCLSID,
      [In, MarshalAs(UnmanagedType.BStr)] string KeyName,
      [In, MarshalAs(UnmanagedType.BStr)] string FileName,
      [In] SpeechTokenShellFolder Folder);

    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void RemoveStorageFileName(
      [In, MarshalAs(UnmanagedType.BStr)] string ObjectStorageCLSID,
      [In, MarshalAs(UnmanagedType.BStr)] string KeyName,
      [In] bool DeleteFile);

    /// <summary>
    /// ExtraData is marshaled as a VARIANT by reference and defaults to an empty string. The bool
    /// result crosses as a VARIANT_BOOL, unlike the int out flag of the vtable overload.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool IsUISupported(
      [In, MarshalAs(UnmanagedType.BStr)] string TypeOfUI,
      [Optional, DefaultParameterValue(""), In] [MarshalAs(UnmanagedType.Struct)] ref object ExtraData,
      [In] [Optional] [MarshalAs(UnmanagedType.IUnknown)] [IUnknownConstant] object Object);

    /// <summary>
    /// The window handle is a plain int here, while the vtable overload takes a remotable handle
    /// structure.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void DisplayUI(
      [In] int hWnd,
      [In, MarshalAs(UnmanagedType.BStr)] string Title,
      [In, MarshalAs(UnmanagedType.BStr)] string TypeOfUI,
      [Optional, DefaultParameterValue(""), In] [MarshalAs(UnmanagedType.Struct)] ref object ExtraData,
      [In] [Optional] [MarshalAs(UnmanagedType.IUnknown)] [IUnknownConstant] object Object);

    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual bool MatchesAttributes(
      [In, MarshalAs(UnmanagedType.BStr)] string Attributes);

    /// <summary>
    /// pData is a reference to the first byte of the caller's buffer and cbData gives how many
    /// bytes to read from it. For example, a 16-byte array is passed as SetData(name, 16, ref
    /// buf[0]).
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SetData(
      [MarshalAs(UnmanagedType.LPWStr)] string pszValueName,
      uint cbData,
      ref byte pData);

    /// <summary>
    /// pcbData is in/out: the caller passes the buffer size and the same variable receives the byte
    /// count written by the COM side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void GetData(
      [MarshalAs(UnmanagedType.LPWStr)] string pszValueName,
      ref uint pcbData,
      ref byte pData);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SetStringValue(
      [In] [MarshalAs(UnmanagedType.LPWStr)] string pszValueName,
      [MarshalAs(UnmanagedType.LPWStr)] string pszValue);

    /// <summary>
    /// The out LPWStr is converted to a managed string, and the marshaler frees the native copy
    /// with CoTaskMemFree.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void GetStringValue(
      [In] [MarshalAs(UnmanagedType.LPWStr)] string pszValueName,
      [MarshalAs(UnmanagedType.LPWStr)] out string ppszValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SetDWORD(
      [MarshalAs(UnmanagedType.LPWStr)] string pszValueName,
      uint dwValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void GetDWORD(
      [MarshalAs(UnmanagedType.LPWStr)] string pszValueName,
      ref uint pdwValue);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void OpenKey(
      [MarshalAs(UnmanagedType.LPWStr)] string pszSubKeyName,
      [MarshalAs(UnmanagedType.Interface)] ref ISpDataKey ppSubKey);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void CreateKey(
      [MarshalAs(UnmanagedType.LPWStr)] string pszSubKey,
      [MarshalAs(UnmanagedType.Interface)] ref ISpDataKey ppSubKey);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void DeleteKey([MarshalAs(UnmanagedType.LPWStr)] string pszSubKey);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void DeleteValue([In] [MarshalAs(UnmanagedType.LPWStr)] string pszValueName);

    /// <summary>
    /// No PreserveSig is set, so a failing HRESULT at some Index surfaces as an exception rather
    /// than a return value. A loop enumerating from 0 must therefore catch that exception to stop.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void EnumKeys(uint Index, [MarshalAs(UnmanagedType.LPWStr)] out string ppszSubKeyName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void EnumValues(uint Index, [MarshalAs(UnmanagedType.LPWStr)] out string ppszValueName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SetId(
      [MarshalAs(UnmanagedType.LPWStr)] string pszCategoryId,
      [MarshalAs(UnmanagedType.LPWStr)] string pszTokenId,
      int fCreateIfNotExist);

    /// <summary>
    /// The token id arrives as a COM-allocated string, and the marshaler releases it after copying.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void GetId([MarshalAs(UnmanagedType.LPWStr)] out string ppszCoMemTokenId);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void GetCategory([MarshalAs(UnmanagedType.Interface)] ref ISpObjectTokenCategory ppTokenCategory);

    /// <summary>
    /// ppvObject is a raw interface pointer for riid, not a wrapped object. By COM rules the caller
    /// owns one reference on it and must release it, for example after
    /// Marshal.GetObjectForIUnknown.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void CreateInstance(
      [In] [MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter,
      [In] uint dwClsContext,
      [In] ref Guid riid,
      out nint ppvObject);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void GetStorageFileName(
      [In] ref Guid clsidCaller,
      [In] [MarshalAs(UnmanagedType.LPWStr)] string pszValueName,
      [In] [MarshalAs(UnmanagedType.LPWStr)] string pszFileNameSpecifier,
      [In] uint nFolder,
      [MarshalAs(UnmanagedType.LPWStr)] out string ppszFilePath);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void RemoveStorageFileName(
      [In] ref Guid clsidCaller,
      [In] [MarshalAs(UnmanagedType.LPWStr)] string pszKeyName,
      [In] int fDeleteFile);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void Remove(ref Guid pclsidCaller);

    /// <summary>
    /// pvExtraData and cbExtraData describe an unmanaged block the caller keeps alive for the call.
    /// pfSupported is a 32-bit BOOL where nonzero means true.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void IsUISupported(
      [In] [MarshalAs(UnmanagedType.LPWStr)] string pszTypeOfUI,
      [In] nint pvExtraData,
      [In] uint cbExtraData,
      [In] [MarshalAs(UnmanagedType.IUnknown)] object punkObject,
      out int pfSupported);

    /// <summary>
    /// The parent window goes as a remotable handle structure by reference instead of the int used
    /// by the dispatch DisplayUI.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void DisplayUI(
      [In] [ComAliasName("SpeechLib.wireHWND")] ref _RemotableHandle hWndParent,
      [In] [MarshalAs(UnmanagedType.LPWStr)] string pszTitle,
      [In] [MarshalAs(UnmanagedType.LPWStr)] string pszTypeOfUI,
      [In] nint pvExtraData,
      [In] uint cbExtraData,
      [In] [MarshalAs(UnmanagedType.IUnknown)] object punkObject);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void MatchesAttributes(
      [In] [MarshalAs(UnmanagedType.LPWStr)] string pszAttributes,
      out int pfMatches);

  }
  /// <summary>
  /// Pairs the dispatch conversion members with vtable ones, plus an object-token binding and an
  /// alphabet selection pair.
  /// </summary>
  [Guid("9185F743-1143-4C28-86B5-BFF14F20E5C8")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport()]
  public class SpPhoneConverterClass : ISpeechPhoneConverter, SpPhoneConverter, ISpPhoneConverter, ISpPhoneticAlphabetSelection {
    /// <summary>
    /// The result is a VARIANT converted to a managed object. Its shape is whatever the COM side
    /// places in it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual object PhoneToId(
      [In, MarshalAs(UnmanagedType.BStr)] string Phonemes);

    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual string IdToPhone(
      [In] [MarshalAs(UnmanagedType.Struct)] object IdArray);

    /// <summary>
    /// The token is passed as an interface pointer, and GetObjectToken returns one through a ref
    /// parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SetObjectToken(
      [MarshalAs(UnmanagedType.Interface)] ISpObjectToken pToken);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void GetObjectToken(
      [MarshalAs(UnmanagedType.Interface)] ref ISpObjectToken ppToken);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void PhoneToId(
      [In] [MarshalAs(UnmanagedType.LPWStr)] string pszPhone,
      out ushort pId);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void IdToPhone(
      [In] [MarshalAs(UnmanagedType.LPWStr)] string pId,
      out ushort pszPhone);

    /// <summary>
    /// Both flags are 32-bit BOOLs: pfIsUPS receives nonzero for true, and fForceUPS is read as
    /// nonzero or zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void IsAlphabetUPS(out int pfIsUPS);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SetAlphabetToUPS(int fForceUPS);

  }
  /// <summary>
  /// Converts between two phone-id alphabets, using the language id set or read through GetLangId
  /// and SetLangId.
  /// </summary>
  [Guid("4F414126-DFE3-4629-99EE-797978317EAD")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport()]
  public class SpPhoneticAlphabetConverterClass : ISpPhoneticAlphabetConverter, SpPhoneticAlphabetConverter {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void GetLangId(out ushort pLangID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SetLangId(ushort LangId);

    /// <summary>
    /// The ushort references point at the first characters of the source and destination buffers,
    /// and cMaxLength bounds the destination.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SAPI2UPS(
      [In] ref ushort pszSAPIId,
      out ushort pszUPSId,
      uint cMaxLength);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void UPS2SAPI(
      [In] ref ushort pszUPSId,
      out ushort pszSAPIId,
      uint cMaxLength);

    /// <summary>
    /// Takes a source length and an int direction flag and reports a destination length through
    /// pcMaxDestLength. That length can size the buffer and cMaxLength for a later conversion call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void GetMaxConvertLength(
      uint cSrcLength,
      int bSAPI2UPS,
      out uint pcMaxDestLength);

  }
  /// <summary>
  /// Exposes a single dispatch method for rebuilding phrase information.
  /// </summary>
  [Guid("C23FC28D-C55F-4720-8B32-91F73C2BD5D1")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport()]
  public class SpPhraseInfoBuilderClass : ISpeechPhraseInfoBuilder, SpPhraseInfoBuilder {
    /// <summary>
    /// The serialized phrase travels as a VARIANT by reference, and the result comes back as a
    /// wrapped ISpeechPhraseInfo interface.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual ISpeechPhraseInfo RestorePhraseFromMemory(
      [In, MarshalAs(UnmanagedType.Struct)] ref object PhraseInMemory);
  }
  /// <summary>
  /// FRestricted and FHidden mark the class as hidden from type-library browsers and scripting,
  /// though it can still be created.
  /// </summary>
  [Guid("96749373-3391-11D2-9EE3-00C04F797396")]
  [TypeLibType(TypeLibTypeFlags.FRestricted | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport()]
  public class SpResourceManagerClass : ISpResourceManager, SpResourceManager {
    /// <summary>
    /// The service object is returned as an IUnknown wrapped by the marshaler. A failing HRESULT
    /// surfaces as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void RemoteQueryService(
      [In] ref Guid guidService,
      [In] ref Guid riid,
      [MarshalAs(UnmanagedType.IUnknown)] out object ppvObject);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void SetObject(
      [In] ref Guid guidServiceId,
      [In] [MarshalAs(UnmanagedType.IUnknown)] object punkObject);

    /// <summary>
    /// ppObject is a raw pointer that the caller must wrap and release.
    /// fReleaseWhenLastExternalRefReleased is an int BOOL passed to the COM side unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public extern virtual void GetObject(
      [In] ref Guid guidServiceId,
      [In] ref Guid ObjectCLSID,
      [In] ref Guid ObjectIID,
      [In] int fReleaseWhenLastExternalRefReleased,
      out nint ppObject);
  }
}
