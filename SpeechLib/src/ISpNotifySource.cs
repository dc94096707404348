/*
 * Declares the COM interface that lets a caller choose how a native speech object reports its
 * events: to a sink interface, as a posted window message, through a callback pointer, or by
 * signalling a Win32 event. WaitForNotifyEvent and GetNotifyEventHandle act on the event that
 * SetNotifyWin32Event sets up, so that call must come first.
 */
namespace SpeechLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The interface derives only from IUnknown, so the runtime calls each member by its vtable
    /// slot, and the declaration order below must match the native layout exactly.
    /// </summary>
    [ComImport, Guid("5EFF4AEF-8487-11D2-961C-00C04F8EE628"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpNotifySource
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNotifySink([In, MarshalAs(UnmanagedType.Interface)] ISpNotifySink pNotifySink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNotifyWindowMessage([In, ComAliasName("SpeechLib.wireHWND")] ref _RemotableHandle hWnd, [In] uint Msg, [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNotifyCallbackFunction([In] ref nint pfnCallback, [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNotifyCallbackInterface([In] ref nint pSpCallback, [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNotifyWin32Event();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WaitForNotifyEvent([In] uint dwMilliseconds);
        /// <summary>
        /// With PreserveSig the native return value comes back as it is, instead of a failure being
        /// turned into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        nint GetNotifyEventHandle();
    }
}
