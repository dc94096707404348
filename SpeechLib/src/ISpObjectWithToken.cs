/*
 * Declares the COM interface by which an object is tied to the token it was created from.
 * SetObjectToken stores the token and GetObjectToken returns it.
 */
namespace SpeechLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("5B559F40-E952-11D2-BB91-00C04F8EE6C0"), 
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpObjectWithToken 
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjectToken(
            [In, MarshalAs(UnmanagedType.Interface)] ISpObjectToken pToken);
            
        /// <summary>
        /// ppToken is ref, so the variable's current value is marshaled in before the stored token
        /// replaces it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetObjectToken(
            [MarshalAs(UnmanagedType.Interface)] 
                        ref ISpObjectToken ppToken);
    }
}
