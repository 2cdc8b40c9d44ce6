/*
 * Performs one Dutch speech recognition from the default microphone through the Azure Speech SDK
 * and returns it as a string. TextHerkenning builds the configuration from the two static fields
 * and recognizes one utterance. OutputSpeechRecognitionResult then maps the result reason to
 * either the recognized text or a fixed status message.
 */
using Microsoft.CognitiveServices.Speech;
using Microsoft.CognitiveServices.Speech.Audio;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public static class clZendatixSpeechToText
    {
        static string YourSubscriptionKey = "YOUR_SUBSCRIPTION_KEY";
        static string YourServiceRegion = "westeurope"; // See https://docs.microsoft.com/ja-jp/azure/cognitive-services/speech-service/regions#speech-sdk for regions

        public static bool MicrophoneButtonClicked(ZendatixTextBox tbTarget, bool MouseRightClick)
        {
            return (true);
        }

        /// <summary>
        /// Recognized text and status messages both come back as plain strings, so callers cannot
        /// tell them apart by type. For example, NoMatch gives "Speech could not be recognized.".
        /// </summary>
        private static string OutputSpeechRecognitionResult(SpeechRecognitionResult speechRecognitionResult)
        {
            switch (speechRecognitionResult.Reason)
            {
                case ResultReason.RecognizedSpeech:
                    return speechRecognitionResult.Text;
                case ResultReason.NoMatch:
                    return "Speech could not be recognized.";
                case ResultReason.Canceled:
                    var cancellation = CancellationDetails.FromResult(speechRecognitionResult);
                    if (cancellation.Reason == CancellationReason.Error)
                        return $"CANCELED: ErrorCode={cancellation.ErrorCode}";
                    // A cancellation whose reason is not Error falls through to "No result", the
                    // same text returned for any unlisted reason.
                    break;
            }
            return "No result";
        }

        public static async Task<string> TextHerkenning()
        {
            // A new configuration, audio input and recognizer are created on every call. "nl-NL"
            // sets the recognition language to Dutch as spoken in the Netherlands.
            var config = SpeechConfig.FromSubscription(YourSubscriptionKey, YourServiceRegion);
            config.SpeechRecognitionLanguage = "nl-NL";
            using (AudioConfig audioConfig = AudioConfig.FromDefaultMicrophoneInput()) //https://stackoverflow.com/questions/55338230/azure-cognitiveservices-speech-audio-microphone-dependency-when-deploying

            // The recognizer and audio config are IDisposable and are disposed when the call
            // returns, releasing the microphone.
            using (var recognizer = new SpeechRecognizer(config, audioConfig))
            {
                // RecognizeOnceAsync returns after a single utterance, so each call yields at most
                // one phrase.
                var speechRecognitionResult = await recognizer.RecognizeOnceAsync();
                return OutputSpeechRecognitionResult(speechRecognitionResult);
            }
        }
    }
}
