namespace SpeechLib
{
    // Structures of the speech type library and of the COM headers it imports. The interop
    // declarations only pass them through, so none of their fields is listed.
    public struct SPAUDIOBUFFERINFO { }
    public struct SPAUDIOSTATUS { }
    public struct SPBINARYGRAMMAR { }
    public struct SPEVENT { }
    public struct SPEVENTSOURCEINFO { }
    public struct SPPROPERTYINFO { }
    public struct SPRECOCONTEXTSTATUS { }
    public struct SPRECOGNIZERSTATUS { }
    public struct SPRECORESULTTIMES { }
    public struct SPSERIALIZEDRESULT { }
    public struct SPTEXTSELECTIONINFO { }
    public struct SPWORDLIST { }
    public struct SPWORDPRONUNCIATIONLIST { }
    public struct WaveFormatEx { }
    public struct _LARGE_INTEGER { }
    public struct _RemotableHandle { }
    public struct _ULARGE_INTEGER { }
    public struct tagSTATSTG { }
}
