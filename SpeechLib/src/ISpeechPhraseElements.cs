/*
 * Exposes a native collection of phrase elements with a count, indexed access and foreach
 * enumeration over the same items. Every member is an InternalCall routed to the native object.
 */
namespace SpeechLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, DefaultMember("Item"), Guid("0626B328-3478-467D-A0B3-D0853B93DDA3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpeechPhraseElements : IEnumerable
    {
        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Item is the default member (dispatch id 0), so late-bound callers can index the
        /// collection directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        ISpeechPhraseElement Item([In] int Index);
        /// <summary>
        /// Dispatch id -4 is the new-enum id. The custom marshaler adapts the native enumerator to
        /// IEnumerator so that foreach works.
        /// </summary>
        [DispId(-4), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
