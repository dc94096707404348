/*
 * Declares a COM helper that implements the notify-sink contract and forwards each Notify to one
 * target. The target is chosen by an Init call: a window message, a callback, or a Win32 event,
 * which Wait and GetEventHandle then use.
 */
namespace SpeechLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("ACA16614-5D3D-11D2-960E-00C04F8EE628"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpNotifyTranslator : ISpNotifySink
    {
        #pragma warning disable 108
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Notify();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitWindowMessage([In, ComAliasName("SpeechLib.wireHWND")] ref _RemotableHandle hWnd, [In] uint Msg, [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitCallback([In] ref nint pfnCallback, [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitSpNotifyCallback([In] ref nint pSpCallback, [In, ComAliasName("SpeechLib.UINT_PTR")] uint wParam, [In, ComAliasName("SpeechLib.LONG_PTR")] int lParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitWin32Event(nint hEvent, int fCloseHandleOnRelease);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Wait([In] uint dwMilliseconds);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        nint GetEventHandle();
        #pragma warning restore 108
    }

}
