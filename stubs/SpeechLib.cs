// Stand-in for SpeechLib, the COM interop of the Windows speech API (SAPI), which Mono cannot
// load. It speaks nothing: it writes each phrase it is given to standard output, one line each.
using System;

namespace SpeechLib
{
    [Flags]
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFlagsAsync = 1,
        SVSFPurgeBeforeSpeak = 2
    }

    public class SpVoiceClass
    {
        public void Speak(string text, SpeechVoiceSpeakFlags flags)
        {
            Console.Out.WriteLine(text);
            Console.Out.Flush();
        }
    }
}
