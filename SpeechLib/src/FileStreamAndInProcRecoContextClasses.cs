/*
 * Declares two COM classes of the speech library so that managed code can create a file-backed
 * audio stream and an in-process recognition context with new and call them directly. No method
 * has a body: the runtime forwards each call to the COM object, using the dispatch id where one is
 * given, and turns a failing HRESULT into an exception unless PreserveSig is set. Each class joins
 * automation interfaces with native ones, so one action can be reached in two shapes, such as Read
 * and RemoteRead, or Pause() and Pause(uint). C# chooses between same-named overloads by the
 * argument types.
 */
namespace SpeechLib {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport together with the Guid makes new SpFileStreamClass() ask COM for the object with
    /// that class id instead of building a managed one. ClassInterfaceType.None adds no class
    /// interface of its own, so calls go through the listed interfaces. FCanCreate marks the class
    /// as creatable.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("947812B3-2AE1-4644-BA86-9E90DED7EC91")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SpFileStreamClass : ISpeechFileStream, SpFileStream, ISpStream {

        /// <summary>
        /// Buffer receives the bytes as a variant, and the return value is the count actually read.
        /// Callers should walk Buffer by that count, not by NumberOfBytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern int Read([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object Buffer, [System.Runtime.InteropServices.InAttribute()] int NumberOfBytes);

        /// <summary>
        /// Buffer is handed over as a variant holding the bytes, and the return value is the count
        /// written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int Write([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Buffer);

        /// <summary>
        /// Position travels as a variant, so large offsets fit. Origin defaults to the start of the
        /// stream, so Seek(0) moves to position 0. The new position comes back as an object that
        /// the caller must convert.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Seek([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position, [System.Runtime.InteropServices.InAttribute()] SpeechStreamSeekPositionType Origin = SpeechStreamSeekPositionType.SSSPTRelativeToStart);

        /// <summary>
        /// With the defaults, Open(name) opens the file for reading with DoEvents false. Writing
        /// needs another SpeechStreamFileMode value to be passed. The name is marshalled as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual extern void Open([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] SpeechStreamFileMode FileMode = SpeechStreamFileMode.SSFMOpenForRead, [System.Runtime.InteropServices.InAttribute()] bool DoEvents = false);

        /// <summary>
        /// This is the Close that a SpFileStreamClass reference calls. ISpStream.Close, at the end
        /// of the class, is implemented explicitly and is reached only through an ISpStream
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern void Close();

        /// <summary>
        /// cb is the number of bytes requested and pcbRead receives the number delivered. pv is
        /// declared as a single byte passed by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteRead(out byte pv, [System.Runtime.InteropServices.InAttribute()] uint cb, out uint pcbRead);

        /// <summary>
        /// pv is passed by reference as the first of cb bytes, and pcbWritten receives how many
        /// were accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteWrite([System.Runtime.InteropServices.InAttribute()] ref byte pv, [System.Runtime.InteropServices.InAttribute()] uint cb, out uint pcbWritten);

        /// <summary>
        /// dlibMove is a signed distance measured from the point that dwOrigin selects.
        /// plibNewPosition receives the resulting unsigned position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteSeek([System.Runtime.InteropServices.InAttribute()] _LARGE_INTEGER dlibMove, [System.Runtime.InteropServices.InAttribute()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSize([System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER libNewSize);

        /// <summary>
        /// Copies up to cb bytes into pstm. The bytes read from this stream and the bytes written
        /// to pstm are reported separately, through pcbRead and pcbWritten.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoteCopyTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Commit([System.Runtime.InteropServices.InAttribute()] uint grfCommitFlags);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Revert();

        /// <summary>
        /// To release a range, UnlockRegion should be given the same offset, length and lock type
        /// that were used to lock it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LockRegion([System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.InAttribute()] uint dwLockType);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnlockRegion([System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER libOffset, [System.Runtime.InteropServices.InAttribute()] _ULARGE_INTEGER cb, [System.Runtime.InteropServices.InAttribute()] uint dwLockType);

        /// <summary>
        /// grfStatFlag selects what Stat fills into pstatstg, for example whether the name is
        /// included.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stat(out tagSTATSTG pstatstg, [System.Runtime.InteropServices.InAttribute()] uint grfStatFlag);

        /// <summary>
        /// Returns a second stream over the same data, which keeps its own seek pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clone([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IStream ppstm);

        /// <summary>
        /// The wave format address is passed as a raw IntPtr with no marshalling. Reading the
        /// format therefore needs explicit Marshal calls on the pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFormat(ref System.Guid pguidFormatId, System.IntPtr ppCoMemWaveFormatEx);

        /// <summary>
        /// Wraps pStream so that it reports the given format GUID and wave format. The two ref
        /// arguments are passed by reference to the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBaseStream([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pStream, ref System.Guid rguidFormat, ref WaveFormatEx pWaveFormatEx);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBaseStream([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IStream ppStream);

        /// <summary>
        /// Binds the stream to pszFileName, which is marshalled as a wide string. eMode selects how
        /// the file is opened, the GUID and WaveFormatEx give its audio format, and
        /// ullEventInterest is a 64-bit event mask.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BindToFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszFileName, SPFILEMODE eMode, ref System.Guid pFormatId, ref WaveFormatEx pWaveFormatEx, ulong ullEventInterest);

        /// <summary>
        /// This explicit implementation keeps the native Close apart from the automation Close,
        /// which has the same signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ISpStream.Close();
    }
    
    /// <summary>
    /// The source interface is named in a list that ends in two NUL characters, as the attribute
    /// expects. Through it, handlers can be attached with the members of
    /// _ISpeechRecoContextEvents_Event.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SpeechLib._ISpeechRecoContextEvents\0\0")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("73AD6842-ACE0-45E8-A4DD-8795881A2C2A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SpInProcRecoContextClass : ISpeechRecoContext, SpInProcRecoContext, _ISpeechRecoContextEvents_Event, ISpRecoContext, ISpRecoContext2, ISpPhoneticAlphabetSelection {
        /// <summary>
        /// The parameterless automation Pause. The native Pause(uint) further down takes a reserved
        /// value instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void Pause();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void Resume();

        /// <summary>
        /// GrammarId is optional and defaults to 0. The native CreateGrammar below takes a ulong id
        /// and returns the grammar through an out parameter instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ISpeechRecoGrammar CreateGrammar([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object GrammarId);

        /// <summary>
        /// ResultBlock is passed by reference as a variant that holds the saved result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ISpeechRecoResult CreateResultFromMemory([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ResultBlock);

        /// <summary>
        /// This overload takes automation types, with the stream position and the bookmark id as
        /// variants. The native Bookmark below takes a ulong position and an int parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void Bookmark([System.Runtime.InteropServices.InAttribute()] SpeechBookmarkOptions Options, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object StreamPos, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object BookmarkId);

        /// <summary>
        /// The adaptation text is sent as a BSTR. The native overload below takes a wide string
        /// plus a character count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void SetAdaptationData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string AdaptationString);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifySink([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpNotifySink pNotifySink);

        /// <summary>
        /// Sets up notification by window message: Msg is sent to hWnd with the given wParam and
        /// lParam. hWnd is passed by reference as a _RemotableHandle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyWindowMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.wireHWND")] ref _RemotableHandle hWnd, [System.Runtime.InteropServices.InAttribute()] uint Msg, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.UINT_PTR")] uint wParam, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.LONG_PTR")] int lParam);

        /// <summary>
        /// The callback address is passed by reference as an IntPtr, and the runtime does not check
        /// its signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyCallbackFunction([System.Runtime.InteropServices.InAttribute()] ref System.IntPtr pfnCallback, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.UINT_PTR")] uint wParam, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.LONG_PTR")] int lParam);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyCallbackInterface([System.Runtime.InteropServices.InAttribute()] ref System.IntPtr pSpCallback, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.UINT_PTR")] uint wParam, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.LONG_PTR")] int lParam);

        /// <summary>
        /// SetNotifyWin32Event has to be called before WaitForNotifyEvent or GetNotifyEventHandle
        /// has an event to use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyWin32Event();

        /// <summary>
        /// Blocks the calling thread until an event is signalled or dwMilliseconds elapse.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WaitForNotifyEvent([System.Runtime.InteropServices.InAttribute()] uint dwMilliseconds);

        /// <summary>
        /// PreserveSig stops the HRESULT from being turned into an exception here, so the handle
        /// comes back as the direct return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.IntPtr GetNotifyEventHandle();

        /// <summary>
        /// Both masks are 64-bit. The first selects the events that notify, and the second selects
        /// the events that are queued for GetEvents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInterest([System.Runtime.InteropServices.InAttribute()] ulong ullEventInterest, [System.Runtime.InteropServices.InAttribute()] ulong ullQueuedInterest);

        /// <summary>
        /// ulCount is how many events are wanted and pulFetched how many arrived. pEventArray is
        /// declared as a single SPEVENT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetEvents([System.Runtime.InteropServices.InAttribute()] uint ulCount, out SPEVENT pEventArray, out uint pulFetched);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetInfo(out SPEVENTSOURCEINFO pInfo);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRecognizer([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpRecognizer ppRecognizer);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateGrammar([System.Runtime.InteropServices.InAttribute()] ulong ullGrammarID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpRecoGrammar ppGrammar);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetStatus(out SPRECOCONTEXTSTATUS pStatus);

        /// <summary>
        /// pcAlternates is passed by reference and receives the current maximum number of
        /// alternates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMaxAlternates([System.Runtime.InteropServices.InAttribute()] ref uint pcAlternates);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMaxAlternates([System.Runtime.InteropServices.InAttribute()] uint cAlternates);

        /// <summary>
        /// Sets the audio options together with the format GUID and wave format, which are passed
        /// by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAudioOptions([System.Runtime.InteropServices.InAttribute()] SPAUDIOOPTIONS Options, [System.Runtime.InteropServices.InAttribute()] ref System.Guid pAudioFormatId, [System.Runtime.InteropServices.InAttribute()] ref WaveFormatEx pWaveFormatEx);

        /// <summary>
        /// The wave format comes back through an unmarshalled IntPtr, the same way as in GetFormat
        /// on the stream class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAudioOptions([System.Runtime.InteropServices.InAttribute()] ref SPAUDIOOPTIONS pOptions, out System.Guid pAudioFormatId, [System.Runtime.InteropServices.OutAttribute()] System.IntPtr ppCoMemWFEX);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeserializeResult([System.Runtime.InteropServices.InAttribute()] ref SPSERIALIZEDRESULT pSerializedResult, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpRecoResult ppResult);

        /// <summary>
        /// The native Bookmark takes the position as a ulong and a pointer-sized parameter declared
        /// as int. It is returned with the bookmark event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Bookmark([System.Runtime.InteropServices.InAttribute()] SPBOOKMARKOPTIONS Options, [System.Runtime.InteropServices.InAttribute()] ulong ullStreamPosition, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("SpeechLib.LONG_PTR")] int lparamEvent);

        /// <summary>
        /// cch gives the length of pAdaptationData in characters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAdaptationData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pAdaptationData, [System.Runtime.InteropServices.InAttribute()] uint cch);

        /// <summary>
        /// dwReserved is passed straight through to the native Pause.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Pause(uint dwReserved);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Resume(uint dwReserved);

        /// <summary>
        /// fAllowFormatChanges is an int used as a boolean, where zero means false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetVoice([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpVoice pVoice, [System.Runtime.InteropServices.InAttribute()] int fAllowFormatChanges);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetVoice([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpVoice ppVoice);

        /// <summary>
        /// ullEventInterest is a 64-bit mask of the events that purge the voice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetVoicePurgeEvent([System.Runtime.InteropServices.InAttribute()] ulong ullEventInterest);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetVoicePurgeEvent(out ulong pullEventInterest);

        /// <summary>
        /// eContextState switches the context through the values of SPCONTEXTSTATE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetContextState([System.Runtime.InteropServices.InAttribute()] SPCONTEXTSTATE eContextState);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetContextState(out SPCONTEXTSTATE peContextState);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetGrammarOptions([System.Runtime.InteropServices.InAttribute()] uint eGrammarOptions);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetGrammarOptions(out uint peGrammarOptions);

        /// <summary>
        /// Extends SetAdaptationData with a topic name, adaptation settings and a relevance value.
        /// cch still counts the characters of pAdaptationData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAdaptationData2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pAdaptationData, uint cch, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pTopicName, uint eAdaptationSettings, SPADAPTATIONRELEVANCE eRelevance);

        /// <summary>
        /// pfIsUPS receives an int used as a boolean, where nonzero means the context uses UPS.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsAlphabetUPS(out int pfIsUPS);

        /// <summary>
        /// fForceUPS is an int used as a boolean; nonzero switches the context to UPS.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAlphabetToUPS(int fForceUPS);
    }
}
