/*
 * Describes one alternate within a recognition result. It points back to that result, gives a
 * start element index and an element count within it, and offers phrase details for the alternate.
 * Commit is the only method; every other member is a read-only property fetched from the native
 * object.
 */
namespace SpeechLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("27864A2A-2B9F-4CB8-92D3-0D2722FD1E73")]
    public interface ISpeechPhraseAlternate
    {
        [DispId(1)]
        ISpeechRecoResult RecoResult { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        int StartElementInResult { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        int NumberOfElementsInResult { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        ISpeechPhraseInfo PhraseInfo { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void Commit();
    }
}
