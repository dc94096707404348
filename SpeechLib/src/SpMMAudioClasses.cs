/*
 * Declares two COM classes that the runtime binds to native objects through the GUID on each
 * class. Their member lists and signatures are the same, and each class exposes them through one
 * dispatch interface and several vtable interfaces. Each method is an extern InternalCall without
 * a managed body, so a call on an instance made with new is forwarded to the native object.
 * Members with a DispId use VARIANT marshalling for late-bound callers. The other members are
 * vtable calls whose failing HRESULTs become exceptions, except the two PreserveSig members in
 * each class. Attributes are spelled with full namespaces because the file has no using
 * directives.
 */
namespace SpeechLib
{
    /// <summary>
    /// Creating this class with new makes the runtime call CoCreateInstance with this GUID, and
    /// that throws if nothing is registered under it. FCanCreate marks the class as creatable in
    /// its type library. ClassInterfaceType.None exposes no class interface, so each member is
    /// reached through one of the listed interfaces, whose declarations fix the vtable slots.
    /// Reordering members in this class therefore does not move any slot. Only InternalCall is
    /// given in MethodImpl, and that is enough for the runtime to forward each call.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("CF3D2E50-53F2-11D2-960C-00C04F8EE628"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SpMMAudioInClass : ISpeechMMSysAudio, SpMMAudioIn, ISpEventSource, ISpEventSink, ISpObjectWithToken, ISpMMSysAudio
    {
        /// <summary>
        /// Read, Write and Seek carry DispIds 2, 3 and 4, the same IDs SpMemoryStreamClass uses, so
        /// a late-bound caller names them alike on any of these classes. Buffer comes back as a
        /// VARIANT, and the int is the dispatch return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern int Read([System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object Buffer, [System.Runtime.InteropServices.In] int NumberOfBytes);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern int Write([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Buffer);
        /// <summary>
        /// Position and the result are VARIANTs, and Origin has a default, so Seek(p) and Seek(p,
        /// SpeechStreamSeekPositionType.SSSPTRelativeToStart) are the same call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Seek([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position, [System.Runtime.InteropServices.In] SpeechStreamSeekPositionType Origin = SpeechStreamSeekPositionType.SSSPTRelativeToStart);
        /// <summary>
        /// This dispatch SetState takes one SpeechAudioState and is hidden from type-library
        /// browsers by FHidden, though it is still callable. The vtable SetState further down takes
        /// an SPAUDIOSTATE and a ulong, so SetState(x) with a SpeechAudioState goes through DispId
        /// 206, while SetState(y, 0) with an SPAUDIOSTATE takes the vtable path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispId(206)]
        public virtual extern void SetState([System.Runtime.InteropServices.In] SpeechAudioState State);
        /// <summary>
        /// pNotifySink is marshalled as a COM interface pointer, so a managed implementation passed
        /// here is wrapped by the runtime in a COM callable wrapper before the native side sees it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifySink([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpNotifySink pNotifySink);
        /// <summary>
        /// hWnd is a _RemotableHandle struct passed by ref under the wireHWND alias. wParam and
        /// lParam are declared as a 32-bit uint and a 32-bit int although their aliases name
        /// pointer-sized native types, so values must fit those ranges.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyWindowMessage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.wireHWND")] ref _RemotableHandle hWnd, [System.Runtime.InteropServices.In] uint Msg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        /// <summary>
        /// ref IntPtr sends the address of the caller's IntPtr variable, not the value it holds,
        /// and the same applies to pSpCallback in the next member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyCallbackFunction([System.Runtime.InteropServices.In] ref System.IntPtr pfnCallback, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyCallbackInterface([System.Runtime.InteropServices.In] ref System.IntPtr pSpCallback, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyWin32Event();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WaitForNotifyEvent([System.Runtime.InteropServices.In] uint dwMilliseconds);
        /// <summary>
        /// PreserveSig makes the runtime return the native result as-is instead of reading it as an
        /// HRESULT, so a failure code is not turned into an exception here and the caller must
        /// judge the IntPtr itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig]
        public virtual extern System.IntPtr GetNotifyEventHandle();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterest([System.Runtime.InteropServices.In] ulong ullEventInterest, [System.Runtime.InteropServices.In] ulong ullQueuedInterest);
        /// <summary>
        /// ulCount goes in by value, while pEventArray and pulFetched both come back through out,
        /// so neither needs a value before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetEvents([System.Runtime.InteropServices.In] uint ulCount, [System.Runtime.InteropServices.Out] out SPEVENT pEventArray, [System.Runtime.InteropServices.Out] out uint pulFetched);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInfo([System.Runtime.InteropServices.Out] out SPEVENTSOURCEINFO pInfo);
        /// <summary>
        /// pEventArray is passed by ref with [In] and must be an assigned variable, and ulCount
        /// follows it, which is the reverse of GetEvents where the count comes first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddEvents([System.Runtime.InteropServices.In] ref SPEVENT pEventArray, [System.Runtime.InteropServices.In] uint ulCount);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetEventInterest([System.Runtime.InteropServices.Out] out ulong pullEventInterest);
        /// <summary>
        /// The token travels as a COM interface pointer. GetObjectToken's parameter is ref, so
        /// assign it, for example to null, before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetObjectToken([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpObjectToken pToken);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetObjectToken([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ISpObjectToken ppToken);
        /// <summary>
        /// RemoteRead through Clone, and GetFormat after them, have the same signatures as the
        /// members of the same names on SpMemoryStreamClass, so a call written for one class fits
        /// the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteRead([System.Runtime.InteropServices.Out] out byte pv, [System.Runtime.InteropServices.In] uint cb, [System.Runtime.InteropServices.Out] out uint pcbRead);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteWrite([System.Runtime.InteropServices.In] ref byte pv, [System.Runtime.InteropServices.In] uint cb, [System.Runtime.InteropServices.Out] out uint pcbWritten);
        /// <summary>
        /// dlibMove is the signed _LARGE_INTEGER, while the new position comes back as the unsigned
        /// _ULARGE_INTEGER, and dwOrigin is a plain uint passed unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteSeek([System.Runtime.InteropServices.In] _LARGE_INTEGER dlibMove, [System.Runtime.InteropServices.In] uint dwOrigin, [System.Runtime.InteropServices.Out] out _ULARGE_INTEGER plibNewPosition);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSize([System.Runtime.InteropServices.In] _ULARGE_INTEGER libNewSize);
        /// <summary>
        /// The destination is an IStream interface pointer, and the two counts, pcbRead and
        /// pcbWritten, come back separately through out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteCopyTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.Out] out _ULARGE_INTEGER pcbRead, [System.Runtime.InteropServices.Out] out _ULARGE_INTEGER pcbWritten);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Commit([System.Runtime.InteropServices.In] uint grfCommitFlags);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Revert();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LockRegion([System.Runtime.InteropServices.In] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.In] uint dwLockType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnlockRegion([System.Runtime.InteropServices.In] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.In] uint dwLockType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stat([System.Runtime.InteropServices.Out] out tagSTATSTG pstatstg, [System.Runtime.InteropServices.In] uint grfStatFlag);
        /// <summary>
        /// The IStream returned through out is wrapped by the runtime in its own runtime callable
        /// wrapper, which is separate from this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);
        /// <summary>
        /// ppCoMemWaveFormatEx is a bare IntPtr, so nothing is marshalled through it: the caller
        /// supplies the address the native side writes to and handles what lands there.
        /// pguidFormatId is ref and needs a value first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFormat(ref System.Guid pguidFormatId, System.IntPtr ppCoMemWaveFormatEx);
        /// <summary>
        /// ComAliasName keeps the native SPAUDIOSTATE name on the enum parameter, and ullReserved
        /// is a 64-bit value passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetState([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.SPAUDIOSTATE")] SPAUDIOSTATE NewState, [System.Runtime.InteropServices.In] ulong ullReserved);
        /// <summary>
        /// Both arguments are [In] ref, so C# needs assigned variables here, not literals or
        /// expressions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormat([System.Runtime.InteropServices.In] ref System.Guid rguidFmtId, [System.Runtime.InteropServices.In] ref WaveFormatEx pWaveFormatEx);
        /// <summary>
        /// SPAUDIOSTATUS comes back through out, so the caller needs no initial value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetStatus([System.Runtime.InteropServices.Out] out SPAUDIOSTATUS pStatus);
        /// <summary>
        /// SetBufferInfo takes SPAUDIOBUFFERINFO by [In] ref and GetBufferInfo returns it through
        /// out, so changing one field is GetBufferInfo, edit the struct, then SetBufferInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBufferInfo([System.Runtime.InteropServices.In] ref SPAUDIOBUFFERINFO pBuffInfo);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBufferInfo([System.Runtime.InteropServices.Out] out SPAUDIOBUFFERINFO pBuffInfo);
        /// <summary>
        /// pFormatId comes back through out, while the IntPtr is passed by value, so the caller
        /// supplies the address the native side writes to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDefaultFormat([System.Runtime.InteropServices.Out] out System.Guid pFormatId, [System.Runtime.InteropServices.Out] System.IntPtr ppCoMemWaveFormatEx);
        /// <summary>
        /// EventHandle is the second PreserveSig member in this class, and its IntPtr is the raw
        /// native return with no HRESULT check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig]
        public virtual extern System.IntPtr EventHandle();
        /// <summary>
        /// GetVolumeLevel, GetBufferNotifySize, GetDeviceId and GetLineId each return one uint
        /// through out, and each pairs with a setter that takes a uint by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetVolumeLevel([System.Runtime.InteropServices.Out] out uint pLevel);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetVolumeLevel([System.Runtime.InteropServices.In] uint Level);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBufferNotifySize([System.Runtime.InteropServices.Out] out uint pcbSize);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBufferNotifySize([System.Runtime.InteropServices.In] uint cbSize);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceId([System.Runtime.InteropServices.Out] out uint puDeviceId);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDeviceId([System.Runtime.InteropServices.In] uint uDeviceId);
        /// <summary>
        /// Unlike the uint getters around it, GetMMHandle takes its IntPtr by ref, so C# requires
        /// the variable to be assigned, for example to IntPtr.Zero, before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMMHandle(ref System.IntPtr pHandle);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLineId([System.Runtime.InteropServices.Out] out uint puLineId);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLineId([System.Runtime.InteropServices.In] uint uLineId);
    }

    /// <summary>
    /// This class has the same members and signatures as SpMMAudioInClass. It differs in its class
    /// GUID and in implementing SpMMAudioOut instead of SpMMAudioIn, so new creates a different
    /// native class. The different attribute order on the class has no effect.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.Guid("A8C680EB-3D32-11D2-9EE7-00C04F797396")]
    public class SpMMAudioOutClass : ISpeechMMSysAudio, SpMMAudioOut, ISpEventSource, ISpEventSink, ISpObjectWithToken, ISpMMSysAudio
    {
        /// <summary>
        /// Read's int is the dispatch return value, and Buffer comes back inside a VARIANT that the
        /// marshaller converts to a managed object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern int Read([System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object Buffer, [System.Runtime.InteropServices.In] int NumberOfBytes);
        /// <summary>
        /// The marshaller converts the managed Buffer to a VARIANT before the call, so only objects
        /// it can place in a VARIANT can be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern int Write([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Buffer);
        /// <summary>
        /// Position in and the result out are VARIANTs, and leaving Origin out sends
        /// SSSPTRelativeToStart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Seek([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position, [System.Runtime.InteropServices.In] SpeechStreamSeekPositionType Origin = SpeechStreamSeekPositionType.SSSPTRelativeToStart);
        /// <summary>
        /// Listing DispId before TypeLibFunc here, and the other way round in SpMMAudioInClass,
        /// makes no difference: both keep DispId 206 hidden but callable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(206)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetState([System.Runtime.InteropServices.In] SpeechAudioState State);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifySink([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpNotifySink pNotifySink);
        /// <summary>
        /// The ComAliasName attributes here record the same native names as in SpMMAudioInClass,
        /// and the same 32-bit limits on wParam and lParam apply.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyWindowMessage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.wireHWND")] ref _RemotableHandle hWnd, [System.Runtime.InteropServices.In] uint Msg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyCallbackFunction([System.Runtime.InteropServices.In] ref System.IntPtr pfnCallback, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyCallbackInterface([System.Runtime.InteropServices.In] ref System.IntPtr pSpCallback, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyWin32Event();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WaitForNotifyEvent([System.Runtime.InteropServices.In] uint dwMilliseconds);
        /// <summary>
        /// The [PreserveSig] attribute used here has the same effect as
        /// MethodImplOptions.PreserveSig in the other file: the IntPtr is the native return value,
        /// with no HRESULT check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig]
        public virtual extern System.IntPtr GetNotifyEventHandle();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterest([System.Runtime.InteropServices.In] ulong ullEventInterest, [System.Runtime.InteropServices.In] ulong ullQueuedInterest);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetEvents([System.Runtime.InteropServices.In] uint ulCount, [System.Runtime.InteropServices.Out] out SPEVENT pEventArray, [System.Runtime.InteropServices.Out] out uint pulFetched);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInfo([System.Runtime.InteropServices.Out] out SPEVENTSOURCEINFO pInfo);
        /// <summary>
        /// pEventArray must be an assigned variable because it is ref, and ulCount is passed by
        /// value after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddEvents([System.Runtime.InteropServices.In] ref SPEVENT pEventArray, [System.Runtime.InteropServices.In] uint ulCount);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetEventInterest([System.Runtime.InteropServices.Out] out ulong pullEventInterest);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetObjectToken([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpObjectToken pToken);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetObjectToken([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref ISpObjectToken ppToken);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteRead([System.Runtime.InteropServices.Out] out byte pv, [System.Runtime.InteropServices.In] uint cb, [System.Runtime.InteropServices.Out] out uint pcbRead);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteWrite([System.Runtime.InteropServices.In] ref byte pv, [System.Runtime.InteropServices.In] uint cb, [System.Runtime.InteropServices.Out] out uint pcbWritten);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteSeek([System.Runtime.InteropServices.In] _LARGE_INTEGER dlibMove, [System.Runtime.InteropServices.In] uint dwOrigin, [System.Runtime.InteropServices.Out] out _ULARGE_INTEGER plibNewPosition);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSize([System.Runtime.InteropServices.In] _ULARGE_INTEGER libNewSize);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteCopyTo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.Out] out _ULARGE_INTEGER pcbRead, [System.Runtime.InteropServices.Out] out _ULARGE_INTEGER pcbWritten);
        /// <summary>
        /// grfCommitFlags here, and dwLockType in LockRegion and UnlockRegion, are plain uint
        /// values handed to the native side unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Commit([System.Runtime.InteropServices.In] uint grfCommitFlags);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Revert();
        /// <summary>
        /// LockRegion and UnlockRegion take the same three arguments, an offset and a length as
        /// _ULARGE_INTEGER and a uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LockRegion([System.Runtime.InteropServices.In] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.In] uint dwLockType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnlockRegion([System.Runtime.InteropServices.In] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.In] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.In] uint dwLockType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stat([System.Runtime.InteropServices.Out] out tagSTATSTG pstatstg, [System.Runtime.InteropServices.In] uint grfStatFlag);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);
        /// <summary>
        /// pguidFormatId is ref, so declare and assign a Guid variable before calling, and pass the
        /// IntPtr as an address the native side can write to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFormat(ref System.Guid pguidFormatId, System.IntPtr ppCoMemWaveFormatEx);
        /// <summary>
        /// The two-argument form is the vtable SetState, and the one-argument form above goes
        /// through DispId 206. The compiler picks between them by argument count and types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetState([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("SpeechLib.SPAUDIOSTATE")] SPAUDIOSTATE NewState, [System.Runtime.InteropServices.In] ulong ullReserved);
        /// <summary>
        /// Both parameters are [In] ref, so each must be an assigned variable rather than a literal
        /// or an expression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormat([System.Runtime.InteropServices.In] ref System.Guid rguidFmtId, [System.Runtime.InteropServices.In] ref WaveFormatEx pWaveFormatEx);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetStatus([System.Runtime.InteropServices.Out] out SPAUDIOSTATUS pStatus);
        /// <summary>
        /// ref on the setter requires an assigned variable, while out on the getter does not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBufferInfo([System.Runtime.InteropServices.In] ref SPAUDIOBUFFERINFO pBuffInfo);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBufferInfo([System.Runtime.InteropServices.Out] out SPAUDIOBUFFERINFO pBuffInfo);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDefaultFormat([System.Runtime.InteropServices.Out] out System.Guid pFormatId, [System.Runtime.InteropServices.Out] System.IntPtr ppCoMemWaveFormatEx);
        /// <summary>
        /// This second PreserveSig member also returns its IntPtr raw, so a failure is not
        /// converted to an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig]
        public virtual extern System.IntPtr EventHandle();
        /// <summary>
        /// No managed body runs, so nothing checks these uint values on the managed side, and each
        /// setter value reaches the native object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetVolumeLevel([System.Runtime.InteropServices.Out] out uint pLevel);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetVolumeLevel([System.Runtime.InteropServices.In] uint Level);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBufferNotifySize([System.Runtime.InteropServices.Out] out uint pcbSize);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBufferNotifySize([System.Runtime.InteropServices.In] uint cbSize);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceId([System.Runtime.InteropServices.Out] out uint puDeviceId);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDeviceId([System.Runtime.InteropServices.In] uint uDeviceId);
        /// <summary>
        /// ref requires the IntPtr to be assigned before the call, and the native side may
        /// overwrite it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMMHandle(ref System.IntPtr pHandle);
        /// <summary>
        /// GetLineId and SetLineId form a get and set pair over one uint, as do the device ID,
        /// buffer notify size and volume members above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLineId([System.Runtime.InteropServices.Out] out uint puLineId);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLineId([System.Runtime.InteropServices.In] uint uLineId);
    }
}
