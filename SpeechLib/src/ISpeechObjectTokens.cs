/*
 * Lists speech tokens held by a native collection. It offers a count, indexed access and foreach
 * enumeration over the same items, and routes every member to the native object.
 */
namespace SpeechLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, DefaultMember("Item"), Guid("9285B776-2E7B-4BC0-B53E-580EB6FA967F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpeechObjectTokens : IEnumerable
    {
        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Item is the default member (dispatch id 0), so late-bound callers can index the
        /// collection directly. The returned interface pointer is wrapped as the SpObjectToken
        /// class.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        SpObjectToken Item([In] int Index);
        /// <summary>
        /// Dispatch id -4 is the new-enum id. The custom marshaler adapts the native enumerator to
        /// IEnumerator so that foreach works.
        /// </summary>
        [DispId(-4), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
