/*
 * Declares managed views of unmanaged COM interfaces for audio streams, named data keys, event
 * delivery, grammar building and lexicons, so managed code can call native objects through the
 * runtime's COM interop. Each interface is ComImport with an IUnknown-based layout, so a call is
 * dispatched by vtable slot in declaration order, not by name. Derived interfaces repeat their
 * base's methods first and then add their own, because interop lays out only the members declared
 * on the interface itself. Methods without PreserveSig turn a failing HRESULT into an exception,
 * while those marked PreserveSig hand back the native return value directly.
 */
namespace SpeechLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Inside this namespace the name binds to this COM interface rather than
    /// System.IServiceProvider, because a type in the enclosing namespace wins over one brought in
    /// by a using directive.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6D5140C1-7436-11CE-8034-00AA006009FA")]
    public interface IServiceProvider
    {
        /// <summary>
        /// Both GUIDs go in by reference as input only, and the returned IUnknown arrives as a
        /// runtime callable wrapper that the caller casts to the managed interface matching riid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteQueryService([In] ref Guid guidService, [In] ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppvObject);
    }

    /// <summary>
    /// Lists ISpStreamFormat as its base yet restates the stream methods in front of the audio
    /// ones, since the vtable must hold every inherited slot in order; moving or dropping any of
    /// them shifts every later call onto the wrong native method. ComConversionLoss marks that some
    /// native signatures could not be carried over exactly.
    /// </summary>
    [ComImport, Guid("C05C768F-FAE8-4EC2-8E07-338321C12452"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FRestricted)]
    [ComConversionLoss]
    public interface ISpAudio : ISpStreamFormat
    {
        /// <summary>
        /// cb is the number of bytes asked for and pcbRead receives how many were actually moved,
        /// so a smaller pcbRead signals a short read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In] ref byte pv, uint cb, out uint pcbWritten);
        /// <summary>
        /// dwOrigin takes the standard stream seek origins, and the new absolute position comes
        /// back in plibNewPosition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSeek(_LARGE_INTEGER dlibMove, uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize(_ULARGE_INTEGER libNewSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo([MarshalAs(UnmanagedType.Interface)] IStream pstm, _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit(uint grfCommitFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockRegion(_ULARGE_INTEGER libOffset, _ULARGE_INTEGER cb, uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockRegion(_ULARGE_INTEGER libOffset, _ULARGE_INTEGER cb, uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, uint grfStatFlag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
        /// <summary>
        /// The second argument is a plain IntPtr passed by value, so the caller supplies the
        /// address of a pointer-sized slot and reads the structure pointer from it afterwards; the
        /// marshaler neither allocates nor frees anything for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFormat(ref Guid pguidFormatId, IntPtr ppCoMemWaveFormatEx);
        /// <summary>
        /// The 64-bit ullReserved argument sits in its slot only to match the native signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetState([ComAliasName("SpeechLib.SPAUDIOSTATE")] SPAUDIOSTATE NewState, ulong ullReserved);
        /// <summary>
        /// WaveFormatEx is passed by reference but marked In, so it is copied to native code and
        /// changes made there are not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFormat([In] ref Guid rguidFmtId, [In] ref WaveFormatEx pWaveFormatEx);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStatus(out SPAUDIOSTATUS pStatus);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBufferInfo([In] ref SPAUDIOBUFFERINFO pBuffInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBufferInfo(out SPAUDIOBUFFERINFO pBuffInfo);
        /// <summary>
        /// Like GetFormat, the format structure comes back through a caller-provided pointer slot,
        /// while the format GUID is marshaled normally.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDefaultFormat(out Guid pFormatId, [Out] IntPtr ppCoMemWaveFormatEx);
        /// <summary>
        /// PreserveSig makes this return the raw handle value with no HRESULT check, so no
        /// exception can come from this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        IntPtr EventHandle();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVolumeLevel(out uint pLevel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVolumeLevel(uint Level);
        /// <summary>
        /// Gets and sets a byte size as a 32-bit unsigned value, in the same way that
        /// GetVolumeLevel and SetVolumeLevel treat the level.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBufferNotifySize(out uint pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBufferNotifySize(uint cbSize);
    }

    /// <summary>
    /// Reads and writes named values and nested subkeys, with subkeys returned as further instances
    /// of this same interface.
    /// </summary>
    [ComImport, Guid("14056581-E16C-11D2-BB90-00C04F8EE6C0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FRestricted)]
    public interface ISpDataKey
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetData([MarshalAs(UnmanagedType.LPWStr)] string pszValueName, uint cbData, ref byte pData);
        /// <summary>
        /// pcbData is in/out: it carries the size of the buffer that pData points at and receives
        /// the size actually stored; pData is passed as a reference to the buffer's first byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetData([MarshalAs(UnmanagedType.LPWStr)] string pszValueName, ref uint pcbData, ref byte pData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStringValue([In, MarshalAs(UnmanagedType.LPWStr)] string pszValueName, [MarshalAs(UnmanagedType.LPWStr)] string pszValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStringValue([In, MarshalAs(UnmanagedType.LPWStr)] string pszValueName, [MarshalAs(UnmanagedType.LPWStr)] out string ppszValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDWORD([MarshalAs(UnmanagedType.LPWStr)] string pszValueName, uint dwValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDWORD([MarshalAs(UnmanagedType.LPWStr)] string pszValueName, ref uint pdwValue);
        /// <summary>
        /// The subkey comes back through the ref parameter, so the variable passed in is
        /// overwritten with the opened key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenKey([MarshalAs(UnmanagedType.LPWStr)] string pszSubKeyName, [MarshalAs(UnmanagedType.Interface)] ref ISpDataKey ppSubKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateKey([MarshalAs(UnmanagedType.LPWStr)] string pszSubKey, [MarshalAs(UnmanagedType.Interface)] ref ISpDataKey ppSubKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteKey([MarshalAs(UnmanagedType.LPWStr)] string pszSubKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteValue([In, MarshalAs(UnmanagedType.LPWStr)] string pszValueName);
        /// <summary>
        /// Because this is not PreserveSig, an index past the end that the implementation reports
        /// as a failing HRESULT surfaces as a COMException rather than as a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumKeys(uint Index, [MarshalAs(UnmanagedType.LPWStr)] out string ppszSubKeyName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumValues(uint Index, [MarshalAs(UnmanagedType.LPWStr)] out string ppszValueName);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BE7A9CC9-5F9E-11D2-960F-00C04F8EE628"), TypeLibType(TypeLibTypeFlags.FRestricted)]
    public interface ISpEventSink
    {
        /// <summary>
        /// pEventArray refers to the first element of a run of ulCount events laid out one after
        /// another.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddEvents([In] ref SPEVENT pEventArray, uint ulCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetEventInterest(out ulong pullEventInterest);
    }

    /// <summary>
    /// Restates the ISpNotifySource notification methods before adding the event-queue methods,
    /// keeping the inherited slots first as the vtable layout requires.
    /// </summary>
    [ComImport, Guid("BE7A9CCE-5F9E-11D2-960F-00C04F8EE628"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FRestricted)]
    public interface ISpEventSource : ISpNotifySource
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNotifySink([In, MarshalAs(UnmanagedType.Interface)] ISpNotifySink pNotifySink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNotifyWindowMessage([In, ComAliasName("SpeechLib.wireHWND")] ref _RemotableHandle hWnd, [In] uint Msg, [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNotifyCallbackFunction([In] ref IntPtr pfnCallback, [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNotifyCallbackInterface([In] ref IntPtr pSpCallback, [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNotifyWin32Event();
        /// <summary>
        /// Blocks for at most dwMilliseconds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WaitForNotifyEvent([In] uint dwMilliseconds);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        IntPtr GetNotifyEventHandle();
        /// <summary>
        /// Takes two 64-bit masks, one for the events that cause notification and one for the
        /// events that are queued.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetInterest([In] ulong ullEventInterest, [In] ulong ullQueuedInterest);
        /// <summary>
        /// ulCount is the number of events asked for and pulFetched receives how many were
        /// delivered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetEvents([In] uint ulCount, out SPEVENT pEventArray, out uint pulFetched);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetInfo(out SPEVENTSOURCEINFO pInfo);
    }

    /// <summary>
    /// States and rules are opaque IntPtr handles issued by the builder itself: a rule's initial
    /// state comes from GetRule, further states from CreateNewState, and transitions join those
    /// handles before Commit.
    /// </summary>
    [ComImport, Guid("8137828F-591A-4A42-BE58-49EA7EBAAC68"), TypeLibType(TypeLibTypeFlags.FRestricted), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpGrammarBuilder
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetGrammar([In] ushort NewLanguage);
        /// <summary>
        /// fCreateIfNotExist is a 32-bit BOOL where any nonzero value counts as true; the rule's
        /// initial state handle comes back in phInitialState.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRule([In, MarshalAs(UnmanagedType.LPWStr)] string pszRuleName, [In] uint dwRuleId, [In] uint dwAttributes, [In] int fCreateIfNotExist, out IntPtr phInitialState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearRule([In] IntPtr hState);
        /// <summary>
        /// The new state handle is written through phState, so the caller's variable is
        /// overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateNewState([In] IntPtr hState, ref IntPtr phState);
        /// <summary>
        /// Links two state handles with a word and a weight; the property info travels by reference
        /// in native layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddWordTransition([In] IntPtr hFromState, [In] IntPtr hToState, [In, MarshalAs(UnmanagedType.LPWStr)] string psz, [In, MarshalAs(UnmanagedType.LPWStr)] string pszSeparators, [In] SPGRAMMARWORDTYPE eWordType, [In] float Weight, [ComAliasName("SpeechLib.SPPROPERTYINFO")] ref SPPROPERTYINFO pPropInfo);
        /// <summary>
        /// Does the same as AddWordTransition but makes the link through another rule's handle
        /// rather than a word.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRuleTransition([In] IntPtr hFromState, [In] IntPtr hToState, [In] IntPtr hRule, [In] float Weight, [ComAliasName("SpeechLib.SPPROPERTYINFO")] ref SPPROPERTYINFO pPropInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddResource([In] IntPtr hRuleState, [In, MarshalAs(UnmanagedType.LPWStr)] string pszResourceName, [In, MarshalAs(UnmanagedType.LPWStr)] string pszResourceValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit(uint dwReserved);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FRestricted), Guid("DA41A7C2-5383-4DB2-916B-6C1719E3DB58")]
    public interface ISpLexicon
    {
        /// <summary>
        /// The list structure is In/Out: the caller's copy is marshaled to native code and the
        /// filled result is copied back into the same variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPronunciations([In, MarshalAs(UnmanagedType.LPWStr)] string pszWord, [In] ushort LangId, [In] uint dwFlags, [In, Out] ref SPWORDPRONUNCIATIONLIST pWordPronunciationList);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPronunciation([In, MarshalAs(UnmanagedType.LPWStr)] string pszWord, [In] ushort LangId, [In] SPPARTOFSPEECH ePartOfSpeech, [In, MarshalAs(UnmanagedType.LPWStr)] string pszPronunciation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePronunciation([In, MarshalAs(UnmanagedType.LPWStr)] string pszWord, [In] ushort LangId, [In] SPPARTOFSPEECH ePartOfSpeech, [In, MarshalAs(UnmanagedType.LPWStr)] string pszPronunciation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetGeneration(ref uint pdwGeneration);
        /// <summary>
        /// pdwGeneration is in/out, carrying the caller's last seen generation in and the current
        /// one back out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetGenerationChange([In] uint dwFlags, [In, Out] ref uint pdwGeneration, [In, Out] ref SPWORDLIST pWordList);
        /// <summary>
        /// Both pdwGeneration and pdwCookie are in/out, so the values written by one call are
        /// passed to the next to carry an enumeration of words across calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetWords([In] uint dwFlags, [In, Out] ref uint pdwGeneration, [In, Out] ref uint pdwCookie, [In, Out] ref SPWORDLIST pWordList);
    }

    /// <summary>
    /// Repeats every ISpAudio member in exactly the same order and then appends the device and line
    /// methods, so the appended members take the slots that follow the inherited ones.
    /// </summary>
    [ComImport, Guid("15806F6E-1D70-4B48-98E6-3B1A007509AB"), TypeLibType(TypeLibTypeFlags.FRestricted), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpMMSysAudio : ISpAudio
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteRead(out byte pv, uint cb, out uint pcbRead);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteWrite([In] ref byte pv, uint cb, out uint pcbWritten);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteSeek(_LARGE_INTEGER dlibMove, uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize(_ULARGE_INTEGER libNewSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoteCopyTo([MarshalAs(UnmanagedType.Interface)] IStream pstm, _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit(uint grfCommitFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Revert();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LockRegion(_ULARGE_INTEGER libOffset, _ULARGE_INTEGER cb, uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnlockRegion(_ULARGE_INTEGER libOffset, _ULARGE_INTEGER cb, uint dwLockType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stat(out tagSTATSTG pstatstg, uint grfStatFlag);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFormat(ref Guid pguidFormatId, IntPtr ppCoMemWaveFormatEx);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetState([ComAliasName("SpeechLib.SPAUDIOSTATE")] SPAUDIOSTATE NewState, ulong ullReserved);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFormat([In] ref Guid rguidFmtId, [In] ref WaveFormatEx pWaveFormatEx);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStatus(out SPAUDIOSTATUS pStatus);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBufferInfo([In] ref SPAUDIOBUFFERINFO pBuffInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBufferInfo(out SPAUDIOBUFFERINFO pBuffInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDefaultFormat(out Guid pFormatId, [Out] IntPtr ppCoMemWaveFormatEx);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        IntPtr EventHandle();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVolumeLevel(out uint pLevel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVolumeLevel(uint Level);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBufferNotifySize(out uint pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBufferNotifySize(uint cbSize);
        /// <summary>
        /// The first method past the inherited layout; each member from here on exists only on this
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDeviceId(out uint puDeviceId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDeviceId(uint uDeviceId);
        /// <summary>
        /// The handle is written through the ref IntPtr, replacing whatever value the caller passed
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMMHandle(ref IntPtr pHandle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLineId(out uint puLineId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLineId(uint uLineId);
    }

    /// <summary>
    /// Has a single slot after IUnknown, the argumentless callback that is registered through
    /// SetNotifySink.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FRestricted), Guid("259684DC-37C3-11D2-9603-00C04F8EE628"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpNotifySink
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Notify();
    }
}
