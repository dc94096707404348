/*
 * Declares the COM interface over a recognized or synthesized phrase. It hands out the phrase
 * structure, a serialized copy, or its text over a span of elements, and Discard drops selected
 * parts of the held data.
 */
namespace SpeechLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
     Guid("1A5C0354-B621-4B5A-8791-D306ED379E53"), TypeLibType(TypeLibTypeFlags.FOleAutomation), 
     ComConversionLoss]
    public interface ISpPhrase
    {
        #pragma warning disable 108
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPhrase(
            [Out] nint ppCoMemPhrase);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSerializedPhrase(
            [Out] nint ppCoMemPhrase);
            
        /// <summary>
        /// Text for ulCount elements is returned starting at element ulStart. fUseTextReplacements
        /// is a nonzero-or-zero BOOL, and the marshaler frees the native text after copying it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetText(
            [In] uint ulStart, 
            [In] uint ulCount, 
            [In] int fUseTextReplacements, 
            [Out, MarshalAs(UnmanagedType.LPWStr)] out
                string ppszCoMemText, 
            [Out, Optional] out byte pbDisplayAttributes);
            
        /// <summary>
        /// dwValueTypes is a bit mask, so several kinds of data can be discarded in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Discard(
            [In] uint dwValueTypes);
            
        #pragma warning restore 108
    }
}
