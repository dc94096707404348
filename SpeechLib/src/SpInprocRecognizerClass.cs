/*
 * Declares a COM-imported recognizer class whose methods are extern InternalCall with no managed
 * body, so `new` activates the native COM class named by its Guid and each call is forwarded to
 * that native object. The same recognizer is reached through two families of interfaces. The
 * automation members carry DispIds and pass BSTR strings, VARIANT arguments and bool results. The
 * vtable members take LPWStr strings, out parameters, raw pointers and int flags. Where both
 * families use one name, C# overloading or explicit interface implementation keeps them apart. The
 * class declares no fields, so any recognizer, input, profile or state set through it is held, if
 * at all, by the native object.
 */
namespace SpeechLib;

/// <summary>
/// With ClassInterfaceType.None no class interface is generated, so clients reach these members
/// only through the six listed interfaces. The Guid is the class identifier used on activation, so
/// changing it would activate a different class or none. ComConversionLoss records that some type
/// library information could not be expressed in these signatures.
/// </summary>
[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.ComConversionLoss]
[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[global::System.Runtime.InteropServices.Guid("41B89B6B-9399-11D2-9623-00C04F8EE628")]
[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public class SpInprocRecognizerClass : ISpeechRecognizer, SpInprocRecognizer, ISpRecognizer, ISpRecognizer2, ISpRecognizer3, ISpSerializeState {
    
    /// <summary>
    /// Automation form of emulation. TextElements and ElementDisplayAttributes are marshaled as
    /// VARIANTs, because UnmanagedType.Struct on an object means VARIANT, so a string or an array
    /// can go in. An omitted display-attribute argument is supplied as an empty string, and
    /// LanguageId defaults to 0. The vtable overload further down takes an ISpPhrase instead.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(9)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void EmulateRecognition([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object TextElements, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue("")] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ElementDisplayAttributes, [global::System.Runtime.InteropServices.In()] int LanguageId = 0);
    
    /// <summary>
    /// Returns the new context directly as ISpeechRecoContext. The vtable overload below hands back
    /// an ISpRecoContext through an out parameter, and the two are told apart only by that out
    /// parameter.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(10)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ISpeechRecoContext CreateRecoContext();
    
    /// <summary>
    /// Takes the automation SpeechFormatType and returns the result wrapped in an SpAudioFormat.
    /// The vtable overload instead yields a format Guid and works with a raw pointer, and overload
    /// resolution picks between them by argument count and types.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(11)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern SpAudioFormat GetFormat([global::System.Runtime.InteropServices.In()] SpeechFormatType Type);
    
    /// <summary>
    /// FHidden only keeps this method out of type library browsers; it stays callable. The property
    /// is named by a BSTR and the outcome comes back as bool, unlike SetPropertyNum, which returns
    /// nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(12)]
    [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool SetPropertyNumber([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.In()] int Value);
    
    /// <summary>
    /// Value is in/out, so the caller's variable is sent in and then overwritten with the
    /// property's number when the call returns.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(13)]
    [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool GetPropertyNumber([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref int Value);
    
    /// <summary>
    /// This method has the same name and parameter types as ISpRecognizer.SetPropertyString and
    /// differs only in its return type. Because C# cannot overload on return type, the vtable
    /// version further down has to be an explicit implementation.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(14)]
    [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool SetPropertyString([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
    
    /// <summary>
    /// Takes Value as ref string, while the vtable version uses out string. C# cannot overload on
    /// ref versus out, so that version is an explicit implementation, reachable only through an
    /// ISpRecognizer reference.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(15)]
    [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool GetPropertyString([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Value);
    
    /// <summary>
    /// Answers as bool. ExtraData travels as a VARIANT and is supplied as an empty string when
    /// omitted. The vtable overload instead passes a pointer and a byte count and reports through
    /// an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(16)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern bool IsUISupported([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string TypeOfUI, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue("")] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ExtraData);
    
    /// <summary>
    /// The parent window arrives here as a plain int, while the vtable overload takes a
    /// _RemotableHandle by reference. That difference keeps the two overloads distinct even though
    /// they share both string parameters.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(17)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void DisplayUI([global::System.Runtime.InteropServices.In()] int hWndParent, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Title, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string TypeOfUI, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue("")] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ExtraData);
    
    /// <summary>
    /// Both attribute filters default to empty strings when omitted, and the result comes back as
    /// an ISpeechObjectTokens collection rather than an enumerator.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(18)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ISpeechObjectTokens GetRecognizers([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RequiredAttributes = "", [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string OptionalAttributes = "");
    
    /// <summary>
    /// Follows the same filter pattern as GetRecognizers. Late-bound IDispatch callers invoke these
    /// members by DispId, so renumbering any of them would break those callers while early-bound
    /// code kept working.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(19)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ISpeechObjectTokens GetAudioInputs([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RequiredAttributes = "", [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string OptionalAttributes = "");
    
    /// <summary>
    /// Third of the token queries. All three share the same pair of defaulted filter strings and
    /// return the same collection type.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(20)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ISpeechObjectTokens GetProfiles([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string RequiredAttributes = "", [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string OptionalAttributes = "");
    
    /// <summary>
    /// Vtable counterpart of SetPropertyNumber: the name is marshaled as a null-terminated wide
    /// string, and nothing comes back to the caller.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetPropertyNum([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pName, [global::System.Runtime.InteropServices.In()] int lValue);
    
    /// <summary>
    /// plValue is a pure out parameter, so unlike GetPropertyNumber the caller's earlier value is
    /// never sent in.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetPropertyNum([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pName, out int plValue);
    
    /// <summary>
    /// Implemented explicitly because its parameter list matches the public automation
    /// SetPropertyString; cast the object to ISpRecognizer to call this version.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ISpRecognizer.SetPropertyString([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pName, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pValue);
    
    /// <summary>
    /// For an out LPWStr string, the marshaler builds a managed string from the native buffer and
    /// frees that buffer with CoTaskMemFree, so the caller has nothing to release.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ISpRecognizer.GetPropertyString([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] out string ppCoMemValue);
    
    /// <summary>
    /// Takes the engine choice as an ISpObjectToken; GetRecognizer below reads it back as the same
    /// interface type.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetRecognizer([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ISpObjectToken pRecognizer);
    
    /// <summary>
    /// Returns the token through an out parameter rather than a return value, the shape that each
    /// vtable getter in this class uses.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetRecognizer([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpObjectToken ppRecognizer);
    
    /// <summary>
    /// pUnkInput is marshaled as a bare IUnknown, so any COM object can be passed.
    /// fAllowFormatChanges is an int rather than a bool, so a zero or nonzero integer is what
    /// crosses the boundary.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetInput([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkInput, [global::System.Runtime.InteropServices.In()] int fAllowFormatChanges);
    
    /// <summary>
    /// Gives the current input as an object token, while GetInputStream below gives it as an
    /// ISpStreamFormat.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetInputObjectToken([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpObjectToken ppToken);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetInputStream([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpStreamFormat ppStream);
    
    /// <summary>
    /// Overloads the automation CreateRecoContext() only through this out parameter, and yields the
    /// vtable ISpRecoContext rather than ISpeechRecoContext.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void CreateRecoContext([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpRecoContext ppNewCtxt);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetRecoProfile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpObjectToken ppToken);
    
    /// <summary>
    /// Pairs with GetRecoProfile above; both exchange the profile as an ISpObjectToken.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetRecoProfile([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ISpObjectToken pToken);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void IsSharedInstance();
    
    /// <summary>
    /// Reads back an SPRECOSTATE value of the same type that SetRecoState below writes.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetRecoState(out SPRECOSTATE pState);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetRecoState([global::System.Runtime.InteropServices.In()] SPRECOSTATE NewState);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetStatus(out SPRECOGNIZERSTATUS pStatus);
    
    /// <summary>
    /// pFormatId comes back as a Guid. ppCoMemWFEX is an IntPtr passed by value, so the native side
    /// receives whatever pointer the caller supplies, and no new pointer is written back into the
    /// caller's variable.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetFormat([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasName("SpeechLib.SPSTREAMFORMATTYPE")] SPSTREAMFORMATTYPE WaveFormatType, out System.Guid pFormatId, [global::System.Runtime.InteropServices.Out()] System.IntPtr ppCoMemWFEX);
    
    /// <summary>
    /// pvExtraData and cbExtraData describe a native buffer by address and byte length, and the
    /// answer lands in the int pfSupported rather than in a bool.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void IsUISupported([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszTypeOfUI, [global::System.Runtime.InteropServices.In()] System.IntPtr pvExtraData, [global::System.Runtime.InteropServices.In()] uint cbExtraData, out int pfSupported);
    
    /// <summary>
    /// The window handle is a _RemotableHandle passed by reference under the wireHWND alias, and
    /// the extra data again goes as a pointer plus a byte length.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void DisplayUI([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.ComAliasName("SpeechLib.wireHWND")] ref _RemotableHandle hWndParent, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszTitle, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszTypeOfUI, [global::System.Runtime.InteropServices.In()] System.IntPtr pvExtraData, [global::System.Runtime.InteropServices.In()] uint cbExtraData);
    
    /// <summary>
    /// Takes an already built ISpPhrase. EmulateRecognitionEx below takes the same phrase plus a
    /// uint of compare flags.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void EmulateRecognition([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ISpPhrase pPhrase);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void EmulateRecognitionEx([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ISpPhrase pPhrase, [global::System.Runtime.InteropServices.In()] uint dwCompareFlags);
    
    /// <summary>
    /// Both arguments are ints rather than bools, so a zero or nonzero integer is what crosses to
    /// the native side.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetTrainingState(int fDoingTraining, int fAdaptFromTrainingData);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void ResetAcousticModelAdaptation();
    
    /// <summary>
    /// Looks up a category by SPCATEGORYTYPE. SetActiveCategory and GetActiveCategory below
    /// exchange the same ISpRecoCategory type that this method returns.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetCategory([global::System.Runtime.InteropServices.In()] SPCATEGORYTYPE categoryType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpRecoCategory ppCategory);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetActiveCategory([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ISpRecoCategory pCategory);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetActiveCategory([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpRecoCategory ppCategory);
    
    /// <summary>
    /// The size comes back in pulSize. ppbData is an IntPtr passed by value, so no new pointer is
    /// written back into the caller's variable, and dwReserved is passed through unchanged.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetSerializedState([global::System.Runtime.InteropServices.Out()] System.IntPtr ppbData, out uint pulSize, [global::System.Runtime.InteropServices.In()] uint dwReserved);
    
    /// <summary>
    /// A ref byte is marshaled as a pointer to that byte, so passing ref buffer[0] hands the native
    /// side the start of the array. The array must hold at least ulSize bytes, because that many
    /// are read from that point on.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetSerializedState([global::System.Runtime.InteropServices.In()] ref byte pbData, [global::System.Runtime.InteropServices.In()] uint ulSize, [global::System.Runtime.InteropServices.In()] uint dwReserved);
}
