/*
 * Declares a COM-imported lexicon class with no managed bodies: constructing it activates the
 * native class named by its Guid, and each extern InternalCall method forwards to that object.
 * Automation members carry DispIds and exchange BSTR strings, int language ids, speech enums and
 * collection objects. The ISpLexicon vtable members take LPWStr strings, ushort language ids, and
 * SPWORDLIST or SPWORDPRONUNCIATIONLIST structs passed by reference. Both families share names
 * such as GetWords, AddPronunciation and GetGenerationChange and are told apart by parameter
 * types. Generation numbers travel through ref parameters, so a caller can send back a value it
 * received from an earlier call.
 */
namespace SpeechLib;

/// <summary>
/// FCanCreate lets the class be instantiated. With ClassInterfaceType.None its members are reached
/// only through the four listed interfaces.
/// </summary>
[global::System.Runtime.InteropServices.ComImport()]
[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[global::System.Runtime.InteropServices.Guid("0655E396-25D0-11D3-9C26-00C04F8EF87C")]
[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public class SpLexiconClass : ISpeechLexicon, SpLexicon, ISpLexicon, ISpPhoneticAlphabetSelection {
    
    /// <summary>
    /// Flags default to SLTUser combined with SLTApp. Because the enum values combine with bitwise
    /// OR, a single call can cover more than one lexicon type.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(2)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ISpeechLexiconWords GetWords([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(SpeechLexiconType.SLTUser | SpeechLexiconType.SLTApp)] SpeechLexiconType Flags, [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(0)] out int GenerationId);
    
    /// <summary>
    /// PartOfSpeech defaults to SPSUnknown and the pronunciation to an empty string. LangId is an
    /// int here but a ushort in the vtable overload, so a value above 65535 has no vtable
    /// equivalent.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(3)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void AddPronunciation([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrWord, [global::System.Runtime.InteropServices.In()] int LangId, [global::System.Runtime.InteropServices.In()] SpeechPartOfSpeech PartOfSpeech = SpeechPartOfSpeech.SPSUnknown, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPronunciation = "");
    
    /// <summary>
    /// Hidden variant that takes PhoneIds as a VARIANT by reference instead of a pronunciation
    /// string. FHidden only hides it from type library browsers; it stays callable.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(4)]
    [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void AddPronunciationByPhoneIds([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrWord, [global::System.Runtime.InteropServices.In()] int LangId, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(SpeechPartOfSpeech.SPSUnknown)] SpeechPartOfSpeech PartOfSpeech, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue("")] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object PhoneIds);
    
    /// <summary>
    /// Mirrors AddPronunciation's parameters and defaults, so a removal names the word, language,
    /// part of speech and pronunciation in the same way as the addition did.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(5)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void RemovePronunciation([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrWord, [global::System.Runtime.InteropServices.In()] int LangId, [global::System.Runtime.InteropServices.In()] SpeechPartOfSpeech PartOfSpeech = SpeechPartOfSpeech.SPSUnknown, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPronunciation = "");
    
    /// <summary>
    /// Phone-id form of removal, taking the same VARIANT shape and defaults as
    /// AddPronunciationByPhoneIds.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(6)]
    [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void RemovePronunciationByPhoneIds([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrWord, [global::System.Runtime.InteropServices.In()] int LangId, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(SpeechPartOfSpeech.SPSUnknown)] SpeechPartOfSpeech PartOfSpeech, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue("")] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object PhoneIds);
    
    /// <summary>
    /// LangId defaults to 0 and TypeFlags to SLTUser | SLTApp, and the result arrives as a
    /// collection object rather than as a struct filled in place.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(7)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ISpeechLexiconPronunciations GetPronunciations([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrWord, [global::System.Runtime.InteropServices.In()] int LangId = 0, [global::System.Runtime.InteropServices.In()] SpeechLexiconType TypeFlags = SpeechLexiconType.SLTUser | SpeechLexiconType.SLTApp);
    
    /// <summary>
    /// GenerationId is in/out: the caller's value is sent in and replaced on return, while the
    /// words come back as a collection.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(8)]
    [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern ISpeechLexiconWords GetGenerationChange([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref int GenerationId);
    
    /// <summary>
    /// The caller owns pWordPronunciationList and passes it by reference in both directions, so the
    /// native side fills the caller's struct in place instead of returning a new one.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetPronunciations([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszWord, [global::System.Runtime.InteropServices.In()] ushort LangId, [global::System.Runtime.InteropServices.In()] uint dwFlags, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref SPWORDPRONUNCIATIONLIST pWordPronunciationList);
    
    /// <summary>
    /// Differs from the automation overload by its ushort LangId and SPPARTOFSPEECH, and passing
    /// those types is what selects this overload.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void AddPronunciation([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszWord, [global::System.Runtime.InteropServices.In()] ushort LangId, [global::System.Runtime.InteropServices.In()] SPPARTOFSPEECH ePartOfSpeech, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszPronunciation);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void RemovePronunciation([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszWord, [global::System.Runtime.InteropServices.In()] ushort LangId, [global::System.Runtime.InteropServices.In()] SPPARTOFSPEECH ePartOfSpeech, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszPronunciation);
    
    /// <summary>
    /// Declared ref rather than out, so C# requires the caller's variable to be assigned before the
    /// call.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetGeneration(ref uint pdwGeneration);
    
    /// <summary>
    /// Both pdwGeneration and pWordList are in/out, so the caller's values go in and are updated in
    /// place.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetGenerationChange([global::System.Runtime.InteropServices.In()] uint dwFlags, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref uint pdwGeneration, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref SPWORDLIST pWordList);
    
    /// <summary>
    /// pdwCookie is in/out alongside pdwGeneration, so any position carried between successive
    /// calls lives in the caller's variables, not in this class.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetWords([global::System.Runtime.InteropServices.In()] uint dwFlags, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref uint pdwGeneration, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref uint pdwCookie, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref SPWORDLIST pWordList);
    
    /// <summary>
    /// Reports its answer through an out int rather than a bool.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void IsAlphabetUPS(out int pfIsUPS);
    
    /// <summary>
    /// fForceUPS is an int, so a zero or nonzero integer is what crosses the boundary.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetAlphabetToUPS(int fForceUPS);
}
