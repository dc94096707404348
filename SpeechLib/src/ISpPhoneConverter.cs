/*
 * Declares a COM converter between phone strings and numeric phone ids. It is configured through
 * the object-token members it inherits.
 */
namespace SpeechLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("8445C581-0CAC-4A38-ABFE-9B2CE2826455"), 
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpPhoneConverter: ISpObjectWithToken 
    {
    #pragma warning disable 108
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjectToken(
            [In, MarshalAs(UnmanagedType.Interface)] ISpObjectToken pToken);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetObjectToken(
            [MarshalAs(UnmanagedType.Interface)] 
                        ref ISpObjectToken ppToken);
                        
        /// <summary>
        /// pszPhone is sent as a UTF-16 string, and the id is written to pId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PhoneToId(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszPhone, 
            out ushort pId);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IdToPhone(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pId, 
            out ushort pszPhone);
    #pragma warning restore 108
    }
}
