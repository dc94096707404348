/*
 * Declares a managed wrapper for the COM class identified by the Guid below, which implements the
 * recognizer interfaces in its base list and ISpSerializeState. As in the context class, every
 * member is an extern InternalCall that COM interop forwards to the native object. DispId members
 * form the automation surface, with VARIANT and BSTR arguments and optional defaults, while the
 * rest follow the vtable interfaces with out parameters, LPWStr strings and raw pointers.
 * CreateRecoContext links the two wrappers by returning a context through ISpeechRecoContext or
 * ISpRecoContext. No member sets PreserveSig, so every failing HRESULT surfaces as an exception.
 */
namespace SpeechLib {
    
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///SpSharedRecognizer Class
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("3BEE4890-4FE9-4A37-8C1E-5E7E12791C1F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComConversionLoss()]
    [ComImport()]
#pragma warning disable 108, 114
    public class SpSharedRecognizerClass : ISpeechRecognizer, SpSharedRecognizer, ISpRecognizer, ISpRecognizer2, ISpRecognizer3, ISpSerializeState
#pragma warning restore 108, 114
    {
        
        /// <summary>
        /// TextElements is passed as a VARIANT. ElementDisplayAttributes is a by-ref VARIANT that
        /// gets a default when omitted, and LanguageId defaults to 0. The vtable overloads further
        /// down take an ISpPhrase instead.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EmulateRecognition(
                        [In, MarshalAs(UnmanagedType.Struct)] object TextElements, 
                        [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.Struct)] ref object ElementDisplayAttributes, 
                        [In] int LanguageId = 0);
        
        /// <summary>
        /// The automation form returns the context directly, while the vtable overload further down
        /// delivers it through an out ISpRecoContext.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpeechRecoContext CreateRecoContext();
        
        /// <summary>
        /// Returns an SpAudioFormat object for the requested SpeechFormatType. The vtable GetFormat
        /// further down instead returns a format Guid and fills a caller-supplied pointer.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SpAudioFormat GetFormat([In] SpeechFormatType Type);
        
        /// <summary>
        /// FHidden hides these property accessors from type-library browsers, but they remain
        /// callable. Each returns a bool from the native call rather than void.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool SetPropertyNumber(
                        [In, MarshalAs(UnmanagedType.BStr)] string Name, 
                        [In] int Value);
        
        /// <summary>
        /// The [Out, In] ref parameter sends the caller's current value in and overwrites it with
        /// the native result, so the variable must be initialized before the call.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool GetPropertyNumber(
                        [In, MarshalAs(UnmanagedType.BStr)] string Name, 
                        [Out, In] ref int Value);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool SetPropertyString(
                        [In, MarshalAs(UnmanagedType.BStr)] string Name, 
                        [In, MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Value is an in/out BSTR: the caller's string is passed in and replaced by the one the
        /// native side returns.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool GetPropertyString(
                        [In, MarshalAs(UnmanagedType.BStr)] string Name, 
                        [Out, In, MarshalAs(UnmanagedType.BStr)] ref string Value);
        
        /// <summary>
        /// ExtraData is a by-ref VARIANT that receives the DefaultParameterValue default when
        /// omitted. The vtable overload further down takes a raw pointer and size and returns the
        /// answer through an out int.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsUISupported(
                        [In, MarshalAs(UnmanagedType.BStr)] string TypeOfUI, 
                        [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.Struct)] ref object ExtraData);
        
        /// <summary>
        /// The parent window is passed here as a plain int, whereas the vtable DisplayUI further
        /// down takes it by reference as a _RemotableHandle.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisplayUI(
                        [In] int hWndParent, 
                        [In, MarshalAs(UnmanagedType.BStr)] string Title, 
                        [In, MarshalAs(UnmanagedType.BStr)] string TypeOfUI, 
                        [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.Struct)] ref object ExtraData);
        
        /// <summary>
        /// Both attribute strings are optional BSTRs with defaults, and the result is an
        /// ISpeechObjectTokens collection. GetAudioInputs and GetProfiles below follow the same
        /// pattern.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpeechObjectTokens GetRecognizers(
                        [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string RequiredAttributes, 
                        [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string OptionalAttributes);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpeechObjectTokens GetAudioInputs(
                        [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string RequiredAttributes, 
                        [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string OptionalAttributes);


        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpeechObjectTokens GetProfiles(
                        [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string RequiredAttributes, 
                        [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string OptionalAttributes);
        
        /// <summary>
        /// The vtable property setters and getters use names or parameter lists that differ from
        /// the automation ones, so they stay public. The string pair below cannot, which is why it
        /// is implemented explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPropertyNum(
                        [In, MarshalAs(UnmanagedType.LPWStr)] string pName, 
                        [In] int lValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPropertyNum(
                        [In, MarshalAs(UnmanagedType.LPWStr)] string pName, 
                        out int plValue);
        
        /// <summary>
        /// This is an explicit implementation because the public automation SetPropertyString
        /// already has the same (string, string) parameter list. It is reachable only through an
        /// ISpRecognizer reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISpRecognizer.SetPropertyString(
                        [In, MarshalAs(UnmanagedType.LPWStr)] string pName, 
                        [In, MarshalAs(UnmanagedType.LPWStr)] string pValue);
        
        /// <summary>
        /// This is explicit because C# cannot overload on out versus ref, and the public
        /// GetPropertyString already takes (string, ref string). The out LPWStr marshaller copies
        /// the native string into a managed one and frees the native buffer with CoTaskMemFree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISpRecognizer.GetPropertyString(
                        [In, MarshalAs(UnmanagedType.LPWStr)] string pName, 
                        [MarshalAs(UnmanagedType.LPWStr)] out string ppCoMemValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRecognizer(
                        [In, MarshalAs(UnmanagedType.Interface)] ISpObjectToken pRecognizer);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRecognizer(
                        [MarshalAs(UnmanagedType.Interface)] out ISpObjectToken ppRecognizer);
        
        /// <summary>
        /// pUnkInput is marshalled as IUnknown, so any COM-visible object can be passed as the
        /// input. fAllowFormatChanges is an int flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetInput(
                        [In, MarshalAs(UnmanagedType.IUnknown)] object pUnkInput, 
                        [In] int fAllowFormatChanges);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInputObjectToken(
                        [MarshalAs(UnmanagedType.Interface)] out ISpObjectToken ppToken);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInputStream(
                        [MarshalAs(UnmanagedType.Interface)] out ISpStreamFormat ppStream);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateRecoContext(
                        [MarshalAs(UnmanagedType.Interface)] out ISpRecoContext ppNewCtxt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRecoProfile(
                        [MarshalAs(UnmanagedType.Interface)] out ISpObjectToken ppToken);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRecoProfile(
                        [In, MarshalAs(UnmanagedType.Interface)] ISpObjectToken pToken);
        
        /// <summary>
        /// The only outcome is the HRESULT. A failing one throws, and any non-failing result
        /// returns normally with nothing to inspect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsSharedInstance();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRecoState(out SPRECOSTATE pState);
        
        /// <summary>
        /// SetRecoState and GetRecoState exchange the state as the SPRECOSTATE enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRecoState([In] SPRECOSTATE NewState);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetStatus(out SPRECOGNIZERSTATUS pStatus);
        
        /// <summary>
        /// The format id comes back as an out Guid, while ppCoMemWFEX is a raw pointer value the
        /// caller passes in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFormat(
                        [In, ComAliasName("SpeechLib.SPSTREAMFORMATTYPE")] SPSTREAMFORMATTYPE WaveFormatType, 
                        out System.Guid pFormatId, 
                        [Out] System.IntPtr ppCoMemWFEX);
        
        /// <summary>
        /// The extra data crosses as a raw pointer plus a separate size argument. The caller must
        /// keep the two consistent because nothing here checks them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsUISupported(
                        [In, MarshalAs(UnmanagedType.LPWStr)] string pszTypeOfUI, 
                        [In] System.IntPtr pvExtraData, 
                        [In] uint cbExtraData, 
                        out int pfSupported);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisplayUI(
                        [In, ComAliasName("SpeechLib.wireHWND")] ref _RemotableHandle hWndParent, 
                        [In, MarshalAs(UnmanagedType.LPWStr)] string pszTitle, 
                        [In, MarshalAs(UnmanagedType.LPWStr)] string pszTypeOfUI, 
                        [In] System.IntPtr pvExtraData, 
                        [In] uint cbExtraData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EmulateRecognition(
                        [In, MarshalAs(UnmanagedType.Interface)] ISpPhrase pPhrase);
        
        /// <summary>
        /// Same as EmulateRecognition(ISpPhrase) but adds a dwCompareFlags value passed to the
        /// native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EmulateRecognitionEx(
                        [In, MarshalAs(UnmanagedType.Interface)] ISpPhrase pPhrase, 
                        [In] uint dwCompareFlags);
        
        /// <summary>
        /// Both arguments are int flags passed unchanged to the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTrainingState(
                        int fDoingTraining, 
                        int fAdaptFromTrainingData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetAcousticModelAdaptation();
        
        /// <summary>
        /// The category is looked up by the SPCATEGORYTYPE enum and returned through an out
        /// interface. SetActiveCategory and GetActiveCategory then take or return such an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCategory(
                        [In] SPCATEGORYTYPE categoryType, 
                        [MarshalAs(UnmanagedType.Interface)] out ISpRecoCategory ppCategory);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetActiveCategory(
                        [In, MarshalAs(UnmanagedType.Interface)] ISpRecoCategory pCategory);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetActiveCategory(
                        [MarshalAs(UnmanagedType.Interface)] out ISpRecoCategory ppCategory);
        
        /// <summary>
        /// Implements ISpSerializeState: the data pointer is passed as a raw IntPtr, the size comes
        /// back through pulSize, and dwReserved is passed as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSerializedState(
                        [Out] System.IntPtr ppbData, 
                        out uint pulSize, 
                        [In] uint dwReserved);
        
        /// <summary>
        /// Because pbData is a ref byte, passing ref buffer[0] gives the native side the address of
        /// the buffer's first element. ulSize must then not exceed the buffer's length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSerializedState(
                        [In] ref byte pbData, 
                        [In] uint ulSize, 
                        [In] uint dwReserved);
    }
}
