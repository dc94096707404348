/*
 * Declares the COM interface for a token category, the named group under which speech object
 * tokens are registered. Its first block repeats the data-key members so their vtable slots match
 * the native layout. The category members that follow bind the category to an id, open its data
 * keys by location, enumerate tokens filtered by attribute strings, and store or read the default
 * token id.
 */
namespace SpeechLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("2D3D3845-39AF-4850-BBF9-40B49780011D"), 
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpObjectTokenCategory: ISpDataKey 
    {
    #pragma warning disable 108
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetData(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszValueName, 
            [In] uint cbData, 
            ref byte pData);
                
        /// <summary>
        /// pData is the first byte of the caller's buffer. pcbData carries the buffer size in and
        /// the data size out.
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
        /// The marshaler frees the native string after copying it, so the managed caller holds only
        /// the copy.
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
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenKey(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszSubKeyName, 
            [MarshalAs(UnmanagedType.Interface)]
                        ref ISpDataKey ppSubKey);
                        
        /// <summary>
        /// The new subkey is written back through ppSubKey, which marshals in both directions.
        /// </summary>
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
        /// Index counts from zero. Any failing status surfaces as a COMException, not a return
        /// code.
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
        /// Takes only a category id, unlike the token form that also takes a token id.
        /// fCreateIfNotExist is a nonzero-or-zero BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetId(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszCategoryId, 
            int fCreateIfNotExist);
            
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetId(
            [Out, MarshalAs(UnmanagedType.LPWStr)]
                out string ppszCoMemCategoryId);
                
        /// <summary>
        /// spdkl selects which storage location's data key is returned through ppDataKey.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDataKey(
            SPDATAKEYLOCATION spdkl,
            [MarshalAs(UnmanagedType.Interface)] 
                        ref ISpDataKey ppDataKey);
                        
        /// <summary>
        /// pzsReqAttribs filters the tokens that must match, and pszOptAttribs orders or prefers
        /// among them. The resulting enumerator is returned through ppEnum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumTokens(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pzsReqAttribs, 
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszOptAttribs,
            [MarshalAs(UnmanagedType.Interface)] 
                        out SpMMAudioEnum ppEnum);
                        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultTokenId(
            [In, MarshalAs(UnmanagedType.LPWStr)] 
                string pszTokenId);
                
        /// <summary>
        /// The default token id comes back as a managed copy, and the marshaler frees the native
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDefaultTokenId(
            [Out, MarshalAs(UnmanagedType.LPWStr)] out
                        string ppszCoMemTokenId);
    #pragma warning restore 108
    }
}
