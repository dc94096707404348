/*
 * Declares a COM-imported token enumerator whose extern methods forward to the native class named
 * by its Guid. Callers walk the ISpObjectToken entries with Next, Skip and Reset, copy the
 * enumerator with Clone, or use Item and GetCount for indexed access.
 */
namespace SpeechLib;

/// <summary>
/// FHidden and FRestricted keep the class out of ordinary type library browsing, but FCanCreate
/// still allows it to be instantiated.
/// </summary>
[global::System.Runtime.InteropServices.ComImport()]
[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
[global::System.Runtime.InteropServices.Guid("AB1890A0-E91F-11D2-BB91-00C04F8EE6C0")]
[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
public class SpMMAudioEnumClass : IEnumSpObjectTokens, SpMMAudioEnum {
    
    /// <summary>
    /// The out parameter holds a single token, so pceltFetched reports how many entries were
    /// actually returned; a value of 0 means the enumeration had nothing left.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Next([global::System.Runtime.InteropServices.In()] uint celt, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpObjectToken pelt, out uint pceltFetched);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Skip([global::System.Runtime.InteropServices.In()] uint celt);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Reset();
    
    /// <summary>
    /// Returns the copy typed as SpMMAudioEnum rather than as IEnumSpObjectTokens.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Clone([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out SpMMAudioEnum ppEnum);
    
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Item([global::System.Runtime.InteropServices.In()] uint Index, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out ISpObjectToken ppToken);
    
    /// <summary>
    /// The count arrives through an out uint rather than as a return value.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetCount(out uint pCount);
}
