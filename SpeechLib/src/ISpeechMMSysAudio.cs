/*
 * Declares the dispatch interface of a native audio object, so .NET code can read bytes out, write
 * bytes in, move the stream position and change the audio state. Buffers and positions travel as
 * variants (object). The runtime routes each call to the native object by the member's slot, so
 * the declaration order must stay as it is.
 */
namespace SpeechLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("3C76AF6D-1FD7-4831-81D1-3B71D5A13C44")]
    public interface ISpeechMMSysAudio : ISpeechAudio
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        int Read([MarshalAs(UnmanagedType.Struct)] out object Buffer, [In] int NumberOfBytes);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        int Write([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        /// <summary>
        /// Position is a variant. When Origin is omitted it counts from the start of the stream,
        /// and the new position comes back as a variant.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object Seek([In, MarshalAs(UnmanagedType.Struct)] object Position, [In] SpeechStreamSeekPositionType Origin = SpeechStreamSeekPositionType.SSSPTRelativeToStart);
        /// <summary>
        /// TypeLibFunc 0x40 marks this method hidden in the type library, so library browsers do
        /// not list it, but it can still be called.
        /// </summary>
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)]
        void SetState([In] SpeechAudioState State);
    }
}
