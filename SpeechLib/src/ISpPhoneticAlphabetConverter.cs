/*
 * Declares a COM converter between two phonetic alphabets, SAPI ids and UPS ids, for the language
 * set by SetLangId. GetMaxConvertLength gives the destination size to pass as cMaxLength before
 * either conversion is called.
 */
namespace SpeechLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("133ADCD4-19B4-4020-9FDC-842E78253B17"), 
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpPhoneticAlphabetConverter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLangId(
            out ushort pLangID);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLangId(
            ushort LangId);
            
        /// <summary>
        /// The source goes in by reference as the first UTF-16 unit of its buffer. cMaxLength
        /// bounds how many units the conversion may write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SAPI2UPS(
            [In] ref ushort pszSAPIId, 
            out ushort pszUPSId, 
            uint cMaxLength);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UPS2SAPI(
            [In] ref ushort pszUPSId, 
            out ushort pszSAPIId, 
            uint cMaxLength);
            
        /// <summary>
        /// bSAPI2UPS selects the direction: nonzero means SAPI to UPS, zero means UPS to SAPI.
        /// pcMaxDestLength receives the size needed for a source of cSrcLength units.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMaxConvertLength(
            uint cSrcLength, 
            int bSAPI2UPS, 
            out uint pcMaxDestLength);
    }
}
