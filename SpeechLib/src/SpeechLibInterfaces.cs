/*
 * Declares the COM interfaces and coclass interfaces that the speech library's interop signatures
 * refer to; only ISpStream and ISpRecognizer carry methods. A coclass interface that has
 * ComImport, Guid and CoClass lets C# code write new on the interface, which the runtime turns
 * into creating the named ...Class and returning it as the interface. Coclass interfaces without
 * those attributes are plain types that can only be cast to.
 */
namespace SpeechLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // Interfaces of the speech type library that the interop declarations name. Only the members
    // that a class here implements explicitly are listed. An interface whose identifier no file
    // of this library gives carries no COM attributes.
    public interface IEnumSpObjectTokens
    {
    }

    public interface IInternetSecurityManager
    {
    }

    public interface IStream
    {
    }

    public interface ISpStreamFormat
    {
    }

    public interface ISpStream
    {
        /// <summary>
        /// InternalCall declares that the body of Close is supplied by the runtime, not by managed
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
    }

    public interface ISpRecognizer
    {
        /// <summary>
        /// Both strings cross as null-terminated UTF-16 pointers, and a null string crosses as a
        /// null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPropertyString([In, MarshalAs(UnmanagedType.LPWStr)] string pName, [In, MarshalAs(UnmanagedType.LPWStr)] string pValue);
        /// <summary>
        /// The interop marshaler copies the returned native UTF-16 string into a managed string and
        /// frees the native buffer with CoTaskMemFree, so the caller receives only the managed copy
        /// and has nothing to release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPropertyString([In, MarshalAs(UnmanagedType.LPWStr)] string pName, [MarshalAs(UnmanagedType.LPWStr)] out string ppCoMemValue);
    }

    public interface ISpRecognizer2
    {
    }

    public interface ISpRecognizer3
    {
    }

    public interface ISpResourceManager
    {
    }

    public interface ISpSerializeState
    {
    }

    public interface ISpVoice
    {
    }

    public interface ISpeechAudio
    {
    }

    public interface ISpeechBaseStream
    {
    }

    public interface ISpeechDataKey
    {
    }

    public interface ISpeechPhraseInfo
    {
    }

    public interface ISpeechPhraseInfoBuilder
    {
    }

    public interface ISpeechRecoContext
    {
    }

    public interface ISpeechRecoGrammar
    {
    }

    public interface ISpeechRecoResult
    {
    }

    public interface ISpeechRecognizer
    {
    }

    public interface ISpeechResourceLoader
    {
    }

    // The coclass interfaces: each stands for its ...Class, with the identifier of the interface
    // that the class implements first where a file gives it.
    public interface SpAudioFormat
    {
    }

    /// <summary>
    /// Because ComImport, Guid and CoClass are all present, new SpFileStream() creates an
    /// SpFileStreamClass and returns it as this interface.
    /// </summary>
    [ComImport, Guid("AF67F125-AB39-4E93-B4A2-CC2E66E182A7"), CoClass(typeof(SpFileStreamClass))]
    public interface SpFileStream : ISpeechFileStream
    {
    }

    /// <summary>
    /// Inheriting _ISpeechRecoContextEvents_Event ties this context to the event provider that the
    /// ComEventInterface attribute of that interface names.
    /// </summary>
    public interface SpInProcRecoContext : ISpeechRecoContext, _ISpeechRecoContextEvents_Event
    {
    }

    public interface SpInprocRecognizer : ISpeechRecognizer
    {
    }

    [ComImport, Guid("3DA7627A-C7AE-4B23-8708-638C50362C25"), CoClass(typeof(SpLexiconClass))]
    public interface SpLexicon : ISpeechLexicon
    {
    }

    public interface SpMMAudioEnum : IEnumSpObjectTokens
    {
    }

    [ComImport, Guid("3C76AF6D-1FD7-4831-81D1-3B71D5A13C44"), CoClass(typeof(SpMMAudioInClass))]
    public interface SpMMAudioIn : ISpeechMMSysAudio
    {
    }

    /// <summary>
    /// SpMMAudioIn and SpMMAudioOut share one Guid, since both derive from ISpeechMMSysAudio; only
    /// their CoClass differs, so new on each creates a different class.
    /// </summary>
    [ComImport, Guid("3C76AF6D-1FD7-4831-81D1-3B71D5A13C44"), CoClass(typeof(SpMMAudioOutClass))]
    public interface SpMMAudioOut : ISpeechMMSysAudio
    {
    }

    [ComImport, Guid("EEB14B68-808B-4ABE-A5EA-B51DA7588008"), CoClass(typeof(SpMemoryStreamClass))]
    public interface SpMemoryStream : ISpeechMemoryStream
    {
    }

    [ComImport, Guid("ACA16614-5D3D-11D2-960E-00C04F8EE628"), CoClass(typeof(SpNotifyTranslatorClass))]
    public interface SpNotifyTranslator : ISpNotifyTranslator
    {
    }

    [ComImport, Guid("8445C581-0CAC-4A38-ABFE-9B2CE2826455"), CoClass(typeof(SpNullPhoneConverterClass))]
    public interface SpNullPhoneConverter : ISpPhoneConverter
    {
    }

    [ComImport, Guid("C74A3ADC-B727-4500-A84A-B526721C8B8C"), CoClass(typeof(SpObjectTokenClass))]
    public interface SpObjectToken : ISpeechObjectToken
    {
    }

    [ComImport, Guid("CA7EAC50-2D01-4145-86D4-5AE7D70F4469"), CoClass(typeof(SpObjectTokenCategoryClass))]
    public interface SpObjectTokenCategory : ISpeechObjectTokenCategory
    {
    }

    [ComImport, Guid("C3E4F353-433F-43D6-89A1-6A62A7054C3D"), CoClass(typeof(SpPhoneConverterClass))]
    public interface SpPhoneConverter : ISpeechPhoneConverter
    {
    }

    [ComImport, Guid("133ADCD4-19B4-4020-9FDC-842E78253B17"), CoClass(typeof(SpPhoneticAlphabetConverterClass))]
    public interface SpPhoneticAlphabetConverter : ISpPhoneticAlphabetConverter
    {
    }

    public interface SpPhraseInfoBuilder : ISpeechPhraseInfoBuilder
    {
    }

    public interface SpResourceManager : ISpResourceManager
    {
    }

    /// <summary>
    /// Has the same base interfaces as SpInProcRecoContext, so either one can be passed where an
    /// ISpeechRecoContext is expected.
    /// </summary>
    public interface SpSharedRecoContext : ISpeechRecoContext, _ISpeechRecoContextEvents_Event
    {
    }

    public interface SpSharedRecognizer : ISpeechRecognizer
    {
    }
}
