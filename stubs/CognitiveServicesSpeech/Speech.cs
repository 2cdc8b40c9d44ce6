// Stand-in for the Microsoft Cognitive Services Speech SDK (Microsoft.CognitiveServices.Speech and
// .Audio), as clZendatixSpeechToText.cs uses it. Plain stand-in: no speech service is reachable
// from here, so every recognition ends Canceled with a connection failure.
using System;
using System.Threading.Tasks;
using Microsoft.CognitiveServices.Speech.Audio;

namespace Microsoft.CognitiveServices.Speech
{
    public enum ResultReason
    {
        NoMatch,
        Canceled,
        RecognizedSpeech
    }

    public enum CancellationReason
    {
        Error,
        EndOfStream
    }

    public enum CancellationErrorCode
    {
        NoError,
        ConnectionFailure
    }

    public class SpeechConfig
    {
        private SpeechConfig(string region)
        {
            Region = region;
        }

        internal string Region { get; }
        public string SpeechRecognitionLanguage { get; set; } = "en-US";

        /// <summary>
        /// The subscription key is ignored here and only the region is kept. The real
        /// FromSubscription uses the key to sign in to the service.
        /// </summary>
        public static SpeechConfig FromSubscription(string subscriptionKey, string region)
        {
            return new SpeechConfig(region);
        }
    }

    public class SpeechRecognitionResult
    {
        internal SpeechRecognitionResult(ResultReason reason, string text, CancellationErrorCode errorCode, string errorDetails)
        {
            Reason = reason;
            Text = text;
            ErrorCode = errorCode;
            ErrorDetails = errorDetails;
        }

        public ResultReason Reason { get; }
        public string Text { get; }
        internal CancellationErrorCode ErrorCode { get; }
        internal string ErrorDetails { get; }
    }

    public class CancellationDetails
    {
        private CancellationDetails(CancellationReason reason, CancellationErrorCode errorCode, string errorDetails)
        {
            Reason = reason;
            ErrorCode = errorCode;
            ErrorDetails = errorDetails;
        }

        public CancellationReason Reason { get; }
        public CancellationErrorCode ErrorCode { get; }
        public string ErrorDetails { get; }

        public static CancellationDetails FromResult(SpeechRecognitionResult result)
        {
            return new CancellationDetails(result.ErrorCode == CancellationErrorCode.NoError ? CancellationReason.EndOfStream : CancellationReason.Error,
                                           result.ErrorCode, result.ErrorDetails);
        }
    }

    public class SpeechRecognizer : IDisposable
    {
        private readonly SpeechConfig config;

        /// <summary>
        /// audioConfig is ignored in this stub. The real recognizer takes its audio from it, here
        /// the default microphone.
        /// </summary>
        public SpeechRecognizer(SpeechConfig config, AudioConfig audioConfig)
        {
            this.config = config;
        }

        /// <summary>Answers Canceled: no speech service is reachable from here.</summary>
        public Task<SpeechRecognitionResult> RecognizeOnceAsync()
        {
            return Task.FromResult(new SpeechRecognitionResult(ResultReason.Canceled, "", CancellationErrorCode.ConnectionFailure,
                "No speech service is reachable (region " + config.Region + ")"));
        }

        public void Dispose()
        {
        }
    }
}

namespace Microsoft.CognitiveServices.Speech.Audio
{
    public class AudioConfig : IDisposable
    {
        private AudioConfig()
        {
        }

        public static AudioConfig FromDefaultMicrophoneInput()
        {
            return new AudioConfig();
        }

        public void Dispose()
        {
        }
    }
}
