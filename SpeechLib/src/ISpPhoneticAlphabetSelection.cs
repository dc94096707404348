/*
 * Reports and changes whether an object uses the UPS phonetic alphabet, with both flags passed as
 * int BOOLs (nonzero true).
 */
namespace SpeechLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("B2745EFD-42CE-48CA-81F1-A96E02538A90"), 
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpPhoneticAlphabetSelection 
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsAlphabetUPS(
            out int pfIsUPS);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAlphabetToUPS(
            int fForceUPS);
    }
}
