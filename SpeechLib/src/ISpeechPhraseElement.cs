/*
 * Exposes one element of a recognized phrase as read-only properties: where its audio lies in time
 * and in bytes, including in retained audio, plus its display and lexical text, pronunciation,
 * display attributes and confidence values. Each getter is a separate InternalCall through the
 * dual interface, so reading several properties makes one native call each.
 */
namespace SpeechLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E6176F96-E373-4801-B223-3B62C068C0B4"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpeechPhraseElement
    {
        /// <summary>
        /// This pair gives a time offset and a duration as ints. The two pairs below give byte
        /// offsets and sizes, first in the audio stream and then in the retained stream.
        /// </summary>
        [DispId(1)]
        int AudioTimeOffset { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        int AudioSizeTime { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        int AudioStreamOffset { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
        [DispId(4)]
        int AudioSizeBytes { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(5)]
        int RetainedStreamOffset { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(6)]
        int RetainedSizeBytes { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DisplayText and LexicalForm are BSTRs marshaled to strings.
        /// </summary>
        [DispId(7)]
        string DisplayText { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(8)]
        string LexicalForm { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Pronunciation comes back as a variant rather than a string, so callers must check its
        /// runtime type before use.
        /// </summary>
        [DispId(9)]
        object Pronunciation { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(10)]
        SpeechDisplayAttributes DisplayAttributes { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; }

        /// <summary>
        /// RequiredConfidence and ActualConfidence use the SpeechEngineConfidence enum, while
        /// EngineConfidence below is a plain float.
        /// </summary>
        [DispId(11)]
        SpeechEngineConfidence RequiredConfidence { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(12)]
        SpeechEngineConfidence ActualConfidence { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(13)]
        float EngineConfidence { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
