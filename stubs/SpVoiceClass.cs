// Stand-in for the speech library's voice, a Windows COM server that these machines can't have.
// It hands the work on to espeak-ng: GetVoices lists the voices that `espeak-ng --voices`
// reports, and Speak runs espeak-ng with the chosen voice and the text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace SpeechLib
{
    public class SpVoiceClass : SpVoice
    {
        private EspeakVoiceToken voice;

        public SpObjectToken Voice
        {
            set { voice = (EspeakVoiceToken)value; }
        }

        /// <summary>
        /// One token a voice, in the order espeak-ng lists them. Filtering by attributes is not
        /// supported.
        /// </summary>
        public ISpeechObjectTokens GetVoices(string RequiredAttributes = "", string OptionalAttributes = "")
        {
            if (RequiredAttributes != "" || OptionalAttributes != "")
                throw new NotSupportedException("Voices can't be filtered by attributes.");
            ProcessStartInfo info = new ProcessStartInfo("espeak-ng", "--voices");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            List<SpObjectToken> tokens = new List<SpObjectToken>();
            using (Process espeak = Process.Start(info))
            {
                // Columns: Pty Language Age/Gender VoiceName File Other Languages; the first line
                // is the heading.
                string[] lines = espeak.StandardOutput.ReadToEnd().Split('\n');
                espeak.WaitForExit();
                for (int i = 1; i < lines.Length; i++)
                {
                    string[] columns = lines[i].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (columns.Length >= 5)
                        tokens.Add(new EspeakVoiceToken(columns[3], columns[4]));
                }
            }
            return new EspeakVoiceTokens(tokens);
        }

        /// <summary>
        /// Speaks Text with the chosen voice, or espeak-ng's default, and waits until it ends
        /// unless SVSFlagsAsync is set.
        /// </summary>
        public int Speak(string Text, SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault)
        {
            string arguments = "--stdin";
            if (voice != null)
                arguments = "-v " + voice.file + " " + arguments;
            ProcessStartInfo info = new ProcessStartInfo("espeak-ng", arguments);
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            using (Process espeak = Process.Start(info))
            {
                espeak.StandardInput.Write(Text);
                espeak.StandardInput.Close();
                if ((Flags & SpeechVoiceSpeakFlags.SVSFlagsAsync) == 0)
                    espeak.WaitForExit();
            }
            return 1;
        }
    }

    internal class EspeakVoiceTokens : ISpeechObjectTokens
    {
        private List<SpObjectToken> tokens;

        public EspeakVoiceTokens(List<SpObjectToken> tokens)
        {
            this.tokens = tokens;
        }

        public SpObjectToken Item(int Index)
        {
            return tokens[Index];
        }

        public int Count
        {
            get { throw new NotSupportedException(); }
        }

        public IEnumerator GetEnumerator()
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// An espeak-ng voice: its description is the voice's name, and file is what espeak-ng's -v
    /// option takes.
    /// </summary>
    internal class EspeakVoiceToken : SpObjectToken
    {
        private string name;
        internal string file;

        public EspeakVoiceToken(string name, string file)
        {
            this.name = name;
            this.file = file;
        }

        public string GetDescription(int Locale = 0)
        {
            return name;
        }

        public void SetId(string Id, string CategoryID = "", bool CreateIfNotExist = false)
        {
            throw new NotSupportedException();
        }

        public string GetAttribute(string AttributeName)
        {
            throw new NotSupportedException();
        }

        public object CreateInstance(object pUnkOuter, SpeechTokenContext ClsContext = SpeechTokenContext.STCAll)
        {
            throw new NotSupportedException();
        }

        public void Remove(string ObjectStorageCLSID)
        {
            throw new NotSupportedException();
        }

        public string GetStorageFileName(string ObjectStorageCLSID, string KeyName, string FileName, SpeechTokenShellFolder Folder)
        {
            throw new NotSupportedException();
        }

        public void RemoveStorageFileName(string ObjectStorageCLSID, string KeyName, bool DeleteFile)
        {
            throw new NotSupportedException();
        }

        public bool IsUISupported(string TypeOfUI, ref object ExtraData, object Object)
        {
            throw new NotSupportedException();
        }

        public void DisplayUI(int hWnd, string Title, string TypeOfUI, ref object ExtraData, object Object)
        {
            throw new NotSupportedException();
        }

        public bool MatchesAttributes(string Attributes)
        {
            throw new NotSupportedException();
        }
    }
}
