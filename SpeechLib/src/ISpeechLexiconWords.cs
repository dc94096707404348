/*
 * Exposes a native collection of lexicon word objects to .NET code; each member is InternalCall on
 * a ComImport interface, so every call goes to the native object. Count and Item give indexed
 * access, and GetEnumerator lets foreach walk the same items.
 */
namespace SpeechLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("8D199862-415E-47D5-AC4F-FAA608B424E6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface ISpeechLexiconWords : IEnumerable
    {
        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        ISpeechLexiconWord Item([In] int Index);
        /// <summary>
        /// Dispatch id -4 is the standard new-enum id, and the custom marshaler wraps the native
        /// enumerator so that it works as an IEnumerator.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
