/*
 * Exposes a native collection of phrase alternates with a count, indexed access and foreach
 * enumeration over the same items. Every member is an InternalCall routed to the native object.
 */
namespace SpeechLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("B238B6D5-F276-4C3D-A6C1-2974801C3CC2"), DefaultMember("Item")]
    public interface ISpeechPhraseAlternates : IEnumerable
    {
        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Item is the default member (dispatch id 0), so late-bound callers can index the
        /// collection directly.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        ISpeechPhraseAlternate Item([In] int Index);
        /// <summary>
        /// Dispatch id -4 is the new-enum id. The custom marshaler wraps the native enumerator as
        /// an IEnumerator so that foreach works.
        /// </summary>
        [DispId(-4), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
