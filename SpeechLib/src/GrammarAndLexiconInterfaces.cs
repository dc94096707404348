/*
 * Declares managed views of COM speech automation interfaces: a file stream, grammar rules built
 * as graphs of states and transitions, and lexicon words with their pronunciations. None of them
 * has managed code: every member is supplied by the runtime and forwarded to whatever COM object
 * the caller casts to the interface. A grammar is edited through the rules collection. Add returns
 * a rule, InitialState or AddState give its states, and the three Add…Transition methods link
 * states, while Transitions and NextState read the graph back. Lexicon queries return collections
 * that are read with Count and Item or walked with foreach. Each interface is dual, so a member is
 * reached both through a vtable slot fixed by declaration order and through IDispatch by its
 * DispId.
 */
namespace SpeechLib
{
    using System;
    using System.Collections;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using SpeechLib;
    
    
    /// <summary>
    /// Interop builds a ComImport interface's vtable only from the members it declares itself, so
    /// Read, Write and Seek are declared here ahead of Open and Close. Reordering or removing any
    /// of them shifts the slot every later call lands on.
    /// </summary>
    [ComImport()]
    [GuidAttribute("AF67F125-AB39-4E93-B4A2-CC2E66E182A7")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpeechFileStream : ISpeechBaseStream
    {
        /// <summary>
        /// Buffer comes back boxed as a VARIANT, so the caller must cast or convert it.
        /// NumberOfBytes is passed through unchanged, and the int result is whatever the COM call
        /// reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int Read([Out] [MarshalAs(UnmanagedType.Struct)] out object Buffer, [In] int NumberOfBytes);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        int Write([In] [MarshalAs(UnmanagedType.Struct)] object Buffer);
        
        /// <summary>
        /// Position and the result travel as VARIANTs rather than integers, so callers box the
        /// offset and unbox the returned value. If Origin is omitted, the C# compiler passes
        /// SSSPTRelativeToStart, so Seek(10) counts from the start.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Seek([In] [MarshalAs(UnmanagedType.Struct)] object Position, [In] SpeechStreamSeekPositionType Origin = SpeechStreamSeekPositionType.SSSPTRelativeToStart);
        
        /// <summary>
        /// When only FileName is given, the compiler fills in SSFMOpenForRead and DoEvents false,
        /// so any other mode must be passed explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        void Open([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] SpeechStreamFileMode FileMode = SpeechStreamFileMode.SSFMOpenForRead, [In] bool DoEvents = false);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        void Close();
    }

    /// <summary>
    /// The getters expose a rule's identity, and AddState supplies new nodes that
    /// ISpeechGrammarRuleState's transition methods link together, starting from InitialState.
    /// </summary>
    [ComImport()]
    [GuidAttribute("AFE719CF-5DD1-44F2-999C-7A399F1CFCCC")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpeechGrammarRule
    {
        [DispId(1)]
        SpeechRuleAttributes Attributes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }
        
        [DispId(2)]
        ISpeechGrammarRuleState InitialState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(3)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(4)]
        int Id
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Clear();
        
        /// <summary>
        /// Both strings cross as BSTRs, and this interface declares no member that reads the
        /// resources back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void AddResource([In] [MarshalAs(UnmanagedType.BStr)] string ResourceName, [In] [MarshalAs(UnmanagedType.BStr)] string ResourceValue);
        
        /// <summary>
        /// Keep the returned reference, because it is the value later transition calls take as
        /// their destination.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7)]
        ISpeechGrammarRuleState AddState();
    }

    /// <summary>
    /// Rule leads back to the owning rule, and Transitions lists the edges that the three Add
    /// methods below create from this state.
    /// </summary>
    [ComImport()]
    [GuidAttribute("D4286F2C-EE67-45AE-B928-28D695362EDA")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpeechGrammarRuleState
    {
        [DispId(1)]
        ISpeechGrammarRule Rule
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2)]
        ISpeechGrammarRuleStateTransitions Transitions
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Only DestState and Words are required. Separators defaults to one space, Type to
        /// SGLexical, PropertyName to empty, PropertyId to 0, PropertyValue to an empty string and
        /// Weight to 1. PropertyValue is a ref VARIANT, but C# lets COM calls omit both the ref and
        /// an optional argument by passing a temporary, so AddWordTransition(next, "yes") compiles.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddWordTransition([In] [MarshalAs(UnmanagedType.Interface)] ISpeechGrammarRuleState DestState, [In] [MarshalAs(UnmanagedType.BStr)] string Words, [In] [Optional] [DefaultParameterValue(" ")] [MarshalAs(UnmanagedType.BStr)] string Separators, [In] [Optional] [DefaultParameterValue(SpeechGrammarWordType.SGLexical)] SpeechGrammarWordType Type, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string PropertyName, [In] [Optional] [DefaultParameterValue(0)] int PropertyId, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.Struct)] ref object PropertyValue, [In] float Weight = 1f);
        
        /// <summary>
        /// Works like AddWordTransition, but the edge names another rule instead of text. The same
        /// trailing defaults apply, so only the destination and the rule have to be passed.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRuleTransition([In] [MarshalAs(UnmanagedType.Interface)] ISpeechGrammarRuleState DestinationState, [In] [MarshalAs(UnmanagedType.Interface)] ISpeechGrammarRule Rule, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string PropertyName, [In] [Optional] [DefaultParameterValue(0)] int PropertyId, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.Struct)] ref object PropertyValue, [In] float Weight = 1f);
        
        /// <summary>
        /// Type picks a SpeechSpecialTransitionType in place of words or a rule. The property
        /// arguments and Weight have the same defaults as the other two methods.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSpecialTransition([In] [MarshalAs(UnmanagedType.Interface)] ISpeechGrammarRuleState DestinationState, [In] SpeechSpecialTransitionType Type, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string PropertyName, [In] [Optional] [DefaultParameterValue(0)] int PropertyId, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.Struct)] ref object PropertyValue, [In] float Weight = 1f);
    }
    
    /// <summary>
    /// A transition exposes only getters, so it is read-only here. Type is the value a reader
    /// checks first to tell which kind of edge it is.
    /// </summary>
    [ComImport()]
    [GuidAttribute("CAFD1DB1-41D1-4A06-9863-E2E81DA17A9A")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpeechGrammarRuleStateTransition
    {
        [DispId(1)]
        SpeechGrammarRuleStateTransitionType Type
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(2)]
        string Text
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(3)]
        ISpeechGrammarRule Rule
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returned as a VARIANT although the Add methods take a float. Read it with
        /// Convert.ToSingle(t.Weight) rather than (float)t.Weight, because a direct unbox throws
        /// InvalidCastException when the boxed value is a double.
        /// </summary>
        [DispId(4)]
        object Weight
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        [DispId(5)]
        string PropertyName
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(6)]
        int PropertyId
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Comes back boxed as a VARIANT, matching the ref object the Add methods take.
        /// </summary>
        [DispId(7)]
        object PropertyValue
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// Taking NextState from each entry of a state's Transitions is how the graph is walked
        /// state by state.
        /// </summary>
        [DispId(8)]
        ISpeechGrammarRuleState NextState
        {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// DefaultMember names Item for late-bound callers. C# sees no indexer, though, so it calls
    /// Item(i) as a method or uses foreach.
    /// </summary>
    [ComImport()]
    [GuidAttribute("EABCE657-75BC-44A2-AA7F-C56476742963")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface ISpeechGrammarRuleStateTransitions : IEnumerable
    {
        [DispId(1)]
        int Count
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DispId 0 is the COM default-value id, which is what late-bound syntax such as
        /// collection(i) invokes.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpeechGrammarRuleStateTransition Item([In] int Index);
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the returned COM
        /// enumerator as an IEnumerator so foreach works, and FRestricted hides the member from
        /// scripting callers.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// DispIds here do not follow declaration order: FindRule is 6 yet sits before Item at 0, and
    /// Dynamic is 2 after GetEnumerator. Vtable calls depend on this order and late-bound calls on
    /// the ids, so neither may be sorted to match the other.
    /// </summary>
    [ComImport()]
    [GuidAttribute("6FFA3B44-FC2D-40D1-8AFC-32911C7F1AD1")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface ISpeechGrammarRules : IEnumerable
    {
        [DispId(1)]
        int Count
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The key is a VARIANT, so a string or an int can be passed as is, and the COM side
        /// decides how to match it.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpeechGrammarRule FindRule([In] [MarshalAs(UnmanagedType.Struct)] object RuleNameOrId);
        
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpeechGrammarRule Item([In] int Index);
        
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        IEnumerator GetEnumerator();
        
        [DispId(2)]
        bool Dynamic
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// RuleId becomes 0 when omitted, while Attributes has no default. The returned rule is the
        /// starting point for InitialState and AddState.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3)]
        ISpeechGrammarRule Add([In] [MarshalAs(UnmanagedType.BStr)] string RuleName, [In] SpeechRuleAttributes Attributes, [In] int RuleId = 0);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit();
        
        /// <summary>
        /// The result is a boxed VARIANT whose content the COM side decides. ErrorText is an out
        /// BSTR, so it is assigned on return, possibly as null.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CommitAndSave([Out] [MarshalAs(UnmanagedType.BStr)] out string ErrorText);
    }

    [ComImport()]
    [GuidAttribute("3DA7627A-C7AE-4B23-8708-638C50362C25")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpeechLexicon
    {
        /// <summary>
        /// Flags defaults to SLTUser | SLTApp, so both flag bits are sent unless the caller narrows
        /// them. GenerationId is an out int of the same type GetGenerationChange takes by ref.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpeechLexiconWords GetWords([In] [Optional] [DefaultParameterValue(SpeechLexiconType.SLTUser | SpeechLexiconType.SLTApp)] SpeechLexiconType Flags, [Optional] [DefaultParameterValue(0)] out int GenerationId);
        
        /// <summary>
        /// LangId has no default here, unlike GetPronunciations where it becomes 0. PartOfSpeech
        /// defaults to SPSUnknown and the pronunciation to an empty string.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPronunciation([In] [MarshalAs(UnmanagedType.BStr)] string bstrWord, [In] int LangId, [In] SpeechPartOfSpeech PartOfSpeech = SpeechPartOfSpeech.SPSUnknown, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPronunciation = "");
        
        /// <summary>
        /// FHidden only hides the member from type browsers; it stays callable. PhoneIds is a ref
        /// VARIANT that defaults to an empty string, so it can be omitted like PropertyValue above.
        /// </summary>
        [DispId(4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPronunciationByPhoneIds([In] [MarshalAs(UnmanagedType.BStr)] string bstrWord, [In] int LangId, [In] [Optional] [DefaultParameterValue(SpeechPartOfSpeech.SPSUnknown)] SpeechPartOfSpeech PartOfSpeech, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.Struct)] ref object PhoneIds);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePronunciation([In] [MarshalAs(UnmanagedType.BStr)] string bstrWord, [In] int LangId, [In] SpeechPartOfSpeech PartOfSpeech = SpeechPartOfSpeech.SPSUnknown, [In] [MarshalAs(UnmanagedType.BStr)] string bstrPronunciation = "");
        
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePronunciationByPhoneIds([In] [MarshalAs(UnmanagedType.BStr)] string bstrWord, [In] int LangId, [In] [Optional] [DefaultParameterValue(SpeechPartOfSpeech.SPSUnknown)] SpeechPartOfSpeech PartOfSpeech, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.Struct)] ref object PhoneIds);
        
        /// <summary>
        /// Omitting the last two arguments sends LangId 0 and SLTUser | SLTApp, the same flag
        /// default GetWords uses.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ISpeechLexiconPronunciations GetPronunciations([In] [MarshalAs(UnmanagedType.BStr)] string bstrWord, [In] int LangId = 0, [In] SpeechLexiconType TypeFlags = SpeechLexiconType.SLTUser | SpeechLexiconType.SLTApp);
        
        /// <summary>
        /// The ref int is both read and overwritten, so the caller's variable holds a new value
        /// after the call.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ISpeechLexiconWords GetGenerationChange([In] [Out] ref int GenerationId);
    }

    /// <summary>
    /// The same pronunciation is offered twice: PhoneIds as a boxed VARIANT and Symbolic as a
    /// string.
    /// </summary>
    [ComImport()]
    [GuidAttribute("95252C5D-9E43-4F4A-9899-48EE73352F9F")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpeechLexiconPronunciation
    {
        [DispId(1)]
        SpeechLexiconType Type
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(2)]
        int LangId
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(3)]
        SpeechPartOfSpeech PartOfSpeech
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(4)]
        object PhoneIds
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        [DispId(5)]
        string Symbolic
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// Follows the same Count, Item and enumerator pattern as the other collections, including the
    /// custom marshaler that makes foreach work.
    /// </summary>
    [ComImport()]
    [GuidAttribute("72829128-5682-4704-A0D4-3E2BB6F2EAD3")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface ISpeechLexiconPronunciations : IEnumerable
    {
        [DispId(1)]
        int Count
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpeechLexiconPronunciation Item([In] int Index);
        
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        IEnumerator GetEnumerator();
    }

    [ComImport()]
    [GuidAttribute("4E5B933C-C9BE-48ED-8842-1EE51BB1D4FF")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpeechLexiconWord
    {
        [DispId(1)]
        int LangId
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(2)]
        SpeechWordType Type
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(3)]
        string Word
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Links a word to its pronunciation collection, so a lexicon walk runs from words to this
        /// collection to each pronunciation.
        /// </summary>
        [DispId(4)]
        ISpeechLexiconPronunciations Pronunciations
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
