/*
 * Wraps a native token object for a speech component. Callers read its description and attributes,
 * test it against an attribute string, create the object it stands for, and manage its storage
 * files and UI. Each member is an InternalCall slot on a ComImport dual interface, so the
 * declaration order fixes which native method runs and must not change. Several members are hidden
 * (TypeLibFunc 0x40), and many parameters carry defaults so that callers can omit them.
 */
namespace SpeechLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("C74A3ADC-B727-4500-A84A-B526721C8B8C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISpeechObjectToken
    {
        /// <summary>
        /// When Locale is omitted, 0 is passed. The BSTR result is marshaled to a string.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string GetDescription([In, Optional, DefaultParameterValue(0)] int Locale);
        /// <summary>
        /// If CategoryID is omitted, an empty string is passed, and if CreateIfNotExist is omitted,
        /// false is passed.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x40)]
        void SetId([In, MarshalAs(UnmanagedType.BStr)] string Id, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string CategoryID, [In, Optional, DefaultParameterValue(false)] bool CreateIfNotExist);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string AttributeName);
        /// <summary>
        /// When pUnkOuter is omitted, IUnknownConstant makes it a null IUnknown, and ClsContext
        /// defaults to STCAll. The new object comes back as a raw IUnknown typed as object, and the
        /// caller must cast it to the interface it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)][return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateInstance([In, MarshalAs(UnmanagedType.IUnknown), Optional, IUnknownConstant] object pUnkOuter, [In] SpeechTokenContext ClsContext = SpeechTokenContext.STCAll);
        [DispId(8), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.BStr)] string ObjectStorageCLSID);
        [DispId(9), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string GetStorageFileName([In, MarshalAs(UnmanagedType.BStr)] string ObjectStorageCLSID, [In, MarshalAs(UnmanagedType.BStr)] string KeyName, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] SpeechTokenShellFolder Folder);
        [TypeLibFunc(0x40), DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveStorageFileName([In, MarshalAs(UnmanagedType.BStr)] string ObjectStorageCLSID, [In, MarshalAs(UnmanagedType.BStr)] string KeyName, [In] bool DeleteFile);
        /// <summary>
        /// ExtraData is a by-ref variant that defaults to an empty string, and Object defaults to a
        /// null IUnknown. DisplayUI ends with the same optional pair.
        /// </summary>
        [DispId(11), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsUISupported([In, MarshalAs(UnmanagedType.BStr)] string TypeOfUI, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.Struct)] ref object ExtraData, [In, Optional, IUnknownConstant, MarshalAs(UnmanagedType.IUnknown)] object Object);
        /// <summary>
        /// Takes the parent window handle as an int, then a title and the UI type name, followed by
        /// the same optional ExtraData and Object parameters as IsUISupported.
        /// </summary>
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void DisplayUI([In] int hWnd, [In, MarshalAs(UnmanagedType.BStr)] string Title, [In, MarshalAs(UnmanagedType.BStr)] string TypeOfUI, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.Struct)] ref object ExtraData, [In, Optional, IUnknownConstant, MarshalAs(UnmanagedType.IUnknown)] object Object);
        /// <summary>
        /// Passes the whole attribute string to the native token as one BSTR and returns its
        /// boolean answer.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        bool MatchesAttributes([In, MarshalAs(UnmanagedType.BStr)] string Attributes);
    }
}
