/*
 * Declares the COM token interface for a registered speech object. The first block repeats the
 * data-key members that read and write named values and subkeys. The token members that follow
 * bind the token to a category and id and report its category. They also create the object the
 * token describes, manage storage files tied to it, and test or show its UI. Every call goes
 * through the vtable in declaration order.
 */
namespace SpeechLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("14056589-E16C-11D2-BB90-00C04F8EE6C0"), 
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpObjectToken: ISpDataKey 
    {
        #pragma warning disable 108
        /// <summary>
        /// pData is passed by ref, so the callee receives the address of that byte; callers pass
        /// the first element of a byte array. cbData must not exceed the bytes that follow it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetData(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszValueName, 
            [In] uint cbData, 
            ref byte pData);
                
        /// <summary>
        /// pcbData goes in as the buffer size and comes back as the size of the stored data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetData(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszValueName, 
            ref uint pcbData, 
            ref byte pData);
                
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStringValue(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszValueName, 
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszValue);
                
        /// <summary>
        /// The marshaler copies the returned native string into a managed string and frees the
        /// native buffer with CoTaskMemFree, so the caller has nothing to release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStringValue(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszValueName, 
            [Out, MarshalAs(UnmanagedType.LPWStr)] out
                string ppszValue);
                
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDWORD(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszValueName, 
            [In] uint dwValue);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDWORD(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszValueName, 
            ref uint pdwValue);
            
        /// <summary>
        /// A ref interface parameter is marshaled both ways: whatever the variable holds is sent in
        /// before the opened subkey replaces it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenKey(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszSubKeyName, 
            [MarshalAs(UnmanagedType.Interface)]
                        ref ISpDataKey ppSubKey);
                        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateKey(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszSubKey, 
            [MarshalAs(UnmanagedType.Interface)]
                        ref ISpDataKey ppSubKey);
                        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteKey(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszSubKey);
                
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteValue(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszValueName);
                
        /// <summary>
        /// Index is zero-based. A failing status is thrown as a COMException, because this
        /// signature does not preserve the return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumKeys(
            uint Index,
            [Out, MarshalAs(UnmanagedType.LPWStr)] out
                string ppszSubKeyName);
                
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumValues(
            uint Index, 
            [Out, MarshalAs(UnmanagedType.LPWStr)] out
                string ppszValueName);
                
        /// <summary>
        /// fCreateIfNotExist is a Win32 BOOL carried as int, where zero means false and any other
        /// value means true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetId(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszCategoryId,
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszTokenId, 
            int fCreateIfNotExist);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetId(
            [Out, MarshalAs(UnmanagedType.LPWStr)]
                out string ppszCoMemTokenId);
                
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCategory(
            [MarshalAs(UnmanagedType.Interface)] 
                ref ISpObjectTokenCategory ppTokenCategory);
                
        /// <summary>
        /// The new object arrives as a raw interface pointer for riid. The caller owns that
        /// reference and must wrap it, for example with Marshal.GetObjectForIUnknown, and then
        /// release it with Marshal.Release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateInstance(
            [In, MarshalAs(UnmanagedType.IUnknown)] 
                object pUnkOuter, 
            [In] uint dwClsContext, 
            [In] ref Guid riid, 
            out nint ppvObject);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStorageFileName(
            [In] ref Guid clsidCaller, 
            [In, MarshalAs(UnmanagedType.LPWStr)] string pszValueName, 
            [In, MarshalAs(UnmanagedType.LPWStr)] string pszFileNameSpecifier, 
            [In] uint nFolder, 
            [Out, MarshalAs(UnmanagedType.LPWStr)] 
                out string ppszFilePath);
                
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveStorageFileName(
            [In] ref Guid clsidCaller, 
            [In, MarshalAs(UnmanagedType.LPWStr)] string pszKeyName, 
            [In] int fDeleteFile);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove(
            ref Guid pclsidCaller);
            
        /// <summary>
        /// pvExtraData points to cbExtraData bytes of extra input. pfSupported comes back nonzero
        /// when the UI type is supported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsUISupported(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszTypeOfUI, 
            [In] nint pvExtraData, 
            [In] uint cbExtraData, 
            [In, MarshalAs(UnmanagedType.IUnknown)] 
                        object punkObject, 
            out int pfSupported);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayUI(
            [In, ComAliasName("SpeechLib.wireHWND")] 
                        ref _RemotableHandle hWndParent, 
            [In, MarshalAs(UnmanagedType.LPWStr)] string pszTitle,
            [In, MarshalAs(UnmanagedType.LPWStr)] string pszTypeOfUI, 
            [In] nint pvExtraData, 
            [In] uint cbExtraData, 
            [In, MarshalAs(UnmanagedType.IUnknown)] 
                        object punkObject);
                        
        /// <summary>
        /// pfMatches is a BOOL: nonzero when the token's attributes satisfy pszAttributes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MatchesAttributes(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszAttributes, 
            out int pfMatches);
        #pragma warning restore 108
    }
}
