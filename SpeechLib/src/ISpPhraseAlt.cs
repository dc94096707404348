/*
 * Declares a COM alternate for a recognized phrase. It offers every phrase member plus GetAltInfo,
 * which locates the alternate within its parent, and Commit.
 */
namespace SpeechLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, Guid("8FCEBC98-4E49-4067-9C6C-D86A0E092E3D"), 
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpPhraseAlt: ISpPhrase
    {
        #pragma warning disable 108
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPhrase(
            [Out] nint ppCoMemPhrase);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSerializedPhrase(
            [Out] nint ppCoMemPhrase);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetText(
            [In] uint ulStart, [In] uint ulCount, 
            [In] int fUseTextReplacements, 
            [Out, MarshalAs(UnmanagedType.LPWStr)] 
                out string ppszCoMemText, 
            [Out, Optional] out byte pbDisplayAttributes);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Discard(
            [In] uint dwValueTypes);
            
        /// <summary>
        /// Returns the parent phrase, the first parent element the alternate covers, how many
        /// parent elements it covers, and how many elements the alternate itself has. All of these
        /// are written back through ref parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAltInfo(
            [MarshalAs(UnmanagedType.Interface)] 
                        ref ISpPhrase ppParent,
            ref uint pulStartElementInParent,
            ref uint pcElementsInParent, 
            ref uint pcElementsInAlt);
            
        /// <summary>
        /// Commit takes no arguments; a failing status is thrown as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Commit();
        #pragma warning restore 108
    }
}
