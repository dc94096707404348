namespace SpeechLib
{
    using System;
    using System.Runtime.InteropServices;

    // The voice's dispatch interface, with the members that the program calls. No file gives its
    // identifier, so it carries no COM attributes.
    public interface ISpeechVoice
    {
        SpObjectToken Voice { set; }
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpeechObjectTokens GetVoices([In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string RequiredAttributes, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string OptionalAttributes);
        int Speak([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault);
    }

    public interface SpVoice : ISpeechVoice
    {
    }

    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFlagsAsync = 1
    }
}
