/*
 * Declares the int-backed enum types used by the speech library's interop signatures.
 */
namespace SpeechLib
{
    // Enumerations of the speech type library that the interop declarations use. Only the members
    // that the declarations name are listed, with the library's values.
    public enum SPADAPTATIONRELEVANCE { }
    /// <summary>
    /// An enum with no named members still holds any int value, so a value passed through a
    /// signature arrives unchanged, ToString shows only its number, and a new instance defaults to
    /// 0.
    /// </summary>
    public enum SPAUDIOOPTIONS { }
    public enum SPAUDIOSTATE { }
    public enum SPBOOKMARKOPTIONS { }
    public enum SPCATEGORYTYPE { }
    public enum SPCONTEXTSTATE { }
    public enum SPDATAKEYLOCATION { }
    public enum SPFILEMODE { }
    public enum SPGRAMMARSTATE { }
    public enum SPGRAMMARWORDTYPE { }
    public enum SPLOADOPTIONS { }
    public enum SPPARTOFSPEECH { }
    public enum SPRECOSTATE { }
    public enum SPRULESTATE { }
    public enum SPSTREAMFORMATTYPE { }
    public enum SPWORDPRONOUNCEABLE { }
    public enum SpeechAudioState { }
    public enum SpeechBookmarkOptions { }
    /// <summary>
    /// SDKLDefaultLocation is 0, the same value default(SpeechDataKeyLocation) and an unset field
    /// of this type take.
    /// </summary>
    public enum SpeechDataKeyLocation
    {
        SDKLDefaultLocation = 0
    }
    public enum SpeechDisplayAttributes { }
    public enum SpeechEngineConfidence { }
    public enum SpeechFormatType { }
    public enum SpeechGrammarRuleStateTransitionType { }
    public enum SpeechGrammarWordType
    {
        SGLexical = 1
    }
    public enum SpeechInterference { }
    /// <summary>
    /// Only 1 and 2 have names; a value such as 3 can still be cast to this type but has no name.
    /// </summary>
    public enum SpeechLexiconType
    {
        SLTUser = 1,
        SLTApp = 2
    }
    public enum SpeechPartOfSpeech
    {
        SPSUnknown = 0
    }
    public enum SpeechRecognitionType { }
    public enum SpeechRecognizerState { }
    public enum SpeechRuleAttributes { }
    public enum SpeechSpecialTransitionType { }
    public enum SpeechStreamFileMode
    {
        SSFMOpenForRead = 0
    }
    public enum SpeechStreamSeekPositionType
    {
        SSSPTRelativeToStart = 0
    }
    public enum SpeechTokenContext
    {
        STCAll = 23
    }
    public enum SpeechTokenShellFolder { }
    public enum SpeechWordType { }
}
