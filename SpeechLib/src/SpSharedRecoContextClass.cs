/*
 * Declares a managed wrapper for the COM class identified by the Guid below, which implements the
 * recognition-context interfaces in its base list. Each member is an extern InternalCall with no
 * managed body: COM interop forwards the call to the native object created when the class is
 * instantiated. Members with a DispId make up the automation surface, which passes VARIANT and
 * BSTR arguments. The other members follow the vtable interfaces, with raw structs, out parameters
 * and LPWStr strings, so several operations exist twice under one name. Apart from the PreserveSig
 * member, a failing HRESULT surfaces as an exception, and events arrive through the source
 * interface named in ComSourceInterfaces.
 */
namespace SpeechLib {
    
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///SpSharedRecoContext Class
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("47206204-5ECA-11D2-960F-00C04F8EE628")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("SpeechLib._ISpeechRecoContextEvents\0\0")]
    [ComImport()]
#pragma warning disable 108, 114
    public class SpSharedRecoContextClass : ISpeechRecoContext, SpSharedRecoContext, _ISpeechRecoContextEvents_Event, ISpRecoContext, ISpRecoContext2, ISpPhoneticAlphabetSelection
#pragma warning restore 108, 114
    {
        
        /// <summary>
        /// DispId 12 is the dispatch ID used for late-bound IDispatch calls. This parameterless
        /// Pause is the automation form and coexists with the Pause(uint) overload declared further
        /// down for the vtable interface.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Pause();
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resume();
        
        /// <summary>
        /// GrammarId is marshalled as a VARIANT, and DefaultParameterValue supplies 0 when the
        /// caller omits it. The overload further down instead takes a ulong id and hands the
        /// grammar back through an out parameter rather than a return value.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpeechRecoGrammar CreateGrammar([Optional, DefaultParameterValue(0), In, MarshalAs(UnmanagedType.Struct)] object GrammarId);
        
        /// <summary>
        /// ResultBlock crosses as a VARIANT passed by reference, so the native side receives the
        /// caller's variable rather than a copy of its value.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpeechRecoResult CreateResultFromMemory([In, MarshalAs(UnmanagedType.Struct)] ref object ResultBlock);
        
        /// <summary>
        /// StreamPos and BookmarkId are both VARIANTs here, so any automation-compatible value can
        /// be passed. The vtable overload further down takes a ulong position and a pointer-sized
        /// event value instead.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bookmark(
                        [In] SpeechBookmarkOptions Options, 
                        [In, MarshalAs(UnmanagedType.Struct)] object StreamPos, 
                        [In, MarshalAs(UnmanagedType.Struct)] object BookmarkId);
        
        /// <summary>
        /// The automation form takes a single BSTR. The vtable overload further down takes an
        /// LPWStr plus an explicit length argument, and the caller must keep that length consistent
        /// with the string.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAdaptationData([In, MarshalAs(UnmanagedType.BStr)] string AdaptationString);
        
        /// <summary>
        /// Members from here on carry no DispId and implement the vtable interfaces ISpRecoContext,
        /// ISpRecoContext2 and ISpPhoneticAlphabetSelection rather than the automation interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifySink(
                        [In, MarshalAs(UnmanagedType.Interface)] ISpNotifySink pNotifySink);
        
        /// <summary>
        /// The window handle travels by reference as the _RemotableHandle struct aliased to
        /// wireHWND, while Msg, wParam and lParam are passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyWindowMessage(
                        [In, ComAliasName("SpeechLib.wireHWND")] ref _RemotableHandle hWnd, 
                        [In] uint Msg, 
                        [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, 
                        [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyCallbackFunction(
                        [In] ref System.IntPtr pfnCallback, 
                        [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, 
                        [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyCallbackInterface(
                        [In] ref System.IntPtr pSpCallback, 
                        [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, 
                        [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetNotifyWin32Event();
        
        /// <summary>
        /// dwMilliseconds is handed to the native wait unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WaitForNotifyEvent([In] uint dwMilliseconds);
        
        /// <summary>
        /// PreserveSig makes the native return value come back directly as an IntPtr instead of
        /// being checked as an HRESULT, so a failure here never throws and must be detected from
        /// the returned handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern System.IntPtr GetNotifyEventHandle();
        
        /// <summary>
        /// Both interests are 64-bit masks passed by value, one for events to notify and one for
        /// events to queue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInterest(
                        [In] ulong ullEventInterest, 
                        [In] ulong ullQueuedInterest);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetEvents(
                        [In] uint ulCount, 
                        out SPEVENT pEventArray, 
                        out uint pulFetched);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInfo(out SPEVENTSOURCEINFO pInfo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRecognizer(
                        [MarshalAs(UnmanagedType.Interface)] out ISpRecognizer ppRecognizer);
        
        /// <summary>
        /// The vtable counterpart of CreateGrammar takes the id as a ulong and returns the grammar
        /// through an out parameter. It therefore differs from the automation overload by parameter
        /// list only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateGrammar(
                        [In] ulong ullGrammarID, 
                        [MarshalAs(UnmanagedType.Interface)] out ISpRecoGrammar ppGrammar);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetStatus(out SPRECOCONTEXTSTATUS pStatus);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMaxAlternates([In] ref uint pcAlternates);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMaxAlternates([In] uint cAlternates);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAudioOptions(
                        [In] SPAUDIOOPTIONS Options, 
                        [In] ref System.Guid pAudioFormatId, 
                        [In] ref WaveFormatEx pWaveFormatEx);
        
        /// <summary>
        /// pOptions is passed by reference and the format Guid comes back as an out value.
        /// ppCoMemWFEX is passed as a raw pointer value that the caller must supply.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAudioOptions(
                        [In] ref SPAUDIOOPTIONS pOptions, 
                        out System.Guid pAudioFormatId, 
                        [Out] System.IntPtr ppCoMemWFEX);
        
        /// <summary>
        /// The serialized result is passed by reference as an SPSERIALIZEDRESULT struct, and the
        /// rebuilt result comes back through the out interface parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeserializeResult(
                        [In] ref SPSERIALIZEDRESULT pSerializedResult, 
                        [MarshalAs(UnmanagedType.Interface)] out ISpRecoResult ppResult);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bookmark(
                        [In] SPBOOKMARKOPTIONS Options, 
                        [In] ulong ullStreamPosition, 
                        [In, ComAliasName("SpeechLib.LONG_PTR")] int lparamEvent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAdaptationData(
                        [In, MarshalAs(UnmanagedType.LPWStr)] string pAdaptationData, 
                        [In] uint cch);
        
        /// <summary>
        /// These Pause and Resume overloads differ from the automation ones only by the dwReserved
        /// argument, which lets both coexist on the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Pause(uint dwReserved);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Resume(uint dwReserved);
        
        /// <summary>
        /// fAllowFormatChanges is an int flag passed to the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetVoice(
                        [In, MarshalAs(UnmanagedType.Interface)] ISpVoice pVoice, 
                        [In] int fAllowFormatChanges);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetVoice(
                        [MarshalAs(UnmanagedType.Interface)] out ISpVoice ppVoice);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetVoicePurgeEvent([In] ulong ullEventInterest);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetVoicePurgeEvent(out ulong pullEventInterest);
        
        /// <summary>
        /// The context state is set and read as the SPCONTEXTSTATE enum through a separate setter
        /// and getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetContextState([In] SPCONTEXTSTATE eContextState);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetContextState(out SPCONTEXTSTATE peContextState);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetGrammarOptions([In] uint eGrammarOptions);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetGrammarOptions(out uint peGrammarOptions);
        
        /// <summary>
        /// Extends SetAdaptationData with a topic name, a settings value and an
        /// SPADAPTATIONRELEVANCE argument, all passed as given. Both strings are marshalled as
        /// LPWStr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAdaptationData2(
                        [In, MarshalAs(UnmanagedType.LPWStr)] string pAdaptationData, 
                        uint cch, 
                        [In, MarshalAs(UnmanagedType.LPWStr)] string pTopicName, 
                        uint eAdaptationSettings, 
                        SPADAPTATIONRELEVANCE eRelevance);
        
        /// <summary>
        /// The answer comes back as an int through the out parameter rather than as a bool return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsAlphabetUPS(out int pfIsUPS);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAlphabetToUPS(int fForceUPS);
    }
}
