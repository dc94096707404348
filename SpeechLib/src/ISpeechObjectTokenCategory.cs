/*
 * Represents a native category of speech tokens. SetId selects the category by id, GetDataKey
 * returns a data key for a chosen location, and EnumerateTokens returns a token collection
 * filtered by attribute strings. All work happens in the native object through ComImport
 * InternalCall slots.
 */
namespace SpeechLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("CA7EAC50-2D01-4145-86D4-5AE7D70F4469")]
    public interface ISpeechObjectTokenCategory
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void SetId([In, MarshalAs(UnmanagedType.BStr)] string Id, [In, Optional, DefaultParameterValue(false)] bool CreateIfNotExist);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)][return: MarshalAs(UnmanagedType.Interface)]
        ISpeechDataKey GetDataKey([In] SpeechDataKeyLocation Location = SpeechDataKeyLocation.SDKLDefaultLocation);
        /// <summary>
        /// Both attribute filters default to empty strings when omitted. The result is an
        /// ISpeechObjectTokens collection whose items come back as SpObjectToken.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        ISpeechObjectTokens EnumerateTokens([In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string RequiredAttributes, [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string OptionalAttributes);
    }
}
