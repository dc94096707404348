/*
 * Converts between phoneme strings and phone id arrays through a native converter. PhoneToId turns
 * a string into a variant holding ids, and IdToPhone takes such a variant back to a string.
 */
namespace SpeechLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("C3E4F353-433F-43D6-89A1-6A62A7054C3D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpeechPhoneConverter
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object PhoneToId([In, MarshalAs(UnmanagedType.BStr)] string Phonemes);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string IdToPhone([In, MarshalAs(UnmanagedType.Struct)] object IdArray);
    }
}
