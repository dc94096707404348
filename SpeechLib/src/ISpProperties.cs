/*
 * Declares the COM interface for reading and writing named integer properties on a speech object.
 */
namespace SpeechLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("5B4FB971-B115-4DE1-AD97-E482E3BF6EE4"), 
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpProperties 
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPropertyNum(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pName, 
            [In] int lValue);
            
        /// <summary>
        /// The property's current value is written to plValue; a failure throws instead of
        /// returning a status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPropertyNum(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pName, 
        out int plValue);
    }
}
