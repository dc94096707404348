/*
 * Lets .NET code use a native in-memory stream. Bytes are read, written and sought as on any
 * stream, while SetData and GetData replace or fetch the whole contents as one variant. Every
 * member is InternalCall under ComImport, so all behaviour lives in the native object.
 */
namespace SpeechLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("EEB14B68-808B-4ABE-A5EA-B51DA7588008")]
    public interface ISpeechMemoryStream : ISpeechBaseStream
    {
        /// <summary>
        /// Buffer comes back as a variant holding the bytes read, and NumberOfBytes is the amount
        /// requested. The int result is whatever the native call returns.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        int Read([MarshalAs(UnmanagedType.Struct)] out object Buffer, [In] int NumberOfBytes);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        int Write([In, MarshalAs(UnmanagedType.Struct)] object Buffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)][return: MarshalAs(UnmanagedType.Struct)]
        object Seek([In, MarshalAs(UnmanagedType.Struct)] object Position, [In] SpeechStreamSeekPositionType Origin = SpeechStreamSeekPositionType.SSSPTRelativeToStart);
        /// <summary>
        /// SetData takes the new contents as a variant and GetData returns them the same way, so a
        /// round trip goes through variant marshaling in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        void SetData([In, MarshalAs(UnmanagedType.Struct)] object Data);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)][return: MarshalAs(UnmanagedType.Struct)]
        object GetData();
    }
}
