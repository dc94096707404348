/*
 * Carries a recognition context's events from COM into managed delegates. The source calls the
 * dispatch interface _ISpeechRecoContextEvents on a sink, and _ISpeechRecoContextEvents_SinkHelper
 * implements it by forwarding each call, with its arguments unchanged, to the matching delegate
 * field, skipping any field left null. The ComEventInterface attribute of the event interface ties
 * it to _ISpeechRecoContextEvents_EventProvider, which holds the connection point and a list of
 * sinks, each carrying the cookie used to unadvise it. The provider's Finalize takes the
 * provider's lock, clears both fields, unadvises each listed sink and then releases the connection
 * point.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
#pragma warning disable 1591

namespace SpeechLib
{
    /// <summary>
    /// The events that a recognition context raises, as the connection point of its source
    /// interface delivers them to a sink.
    /// </summary>
    [ComImport, Guid("7B8FCB42-0E9D-4F00-A048-7B04D6179D3D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISpeechRecoContextEvents
    {
        /// <summary>
        /// Because the interface is IDispatch-based, the source calls these methods through
        /// IDispatch::Invoke, and each object parameter receives whatever its VARIANT argument
        /// converts to, so a handler must check the runtime type of StreamPosition before using it.
        /// </summary>
        void StartStream(int StreamNumber, object StreamPosition);
        void EndStream(int StreamNumber, object StreamPosition, bool StreamReleased);
        void Bookmark(int StreamNumber, object StreamPosition, object BookmarkId, SpeechBookmarkOptions Options);
        void SoundStart(int StreamNumber, object StreamPosition);
        void SoundEnd(int StreamNumber, object StreamPosition);
        void PhraseStart(int StreamNumber, object StreamPosition);
        /// <summary>
        /// Result is the reference the source passes, and the sink hands that same reference to the
        /// handler.
        /// </summary>
        void Recognition(int StreamNumber, object StreamPosition, SpeechRecognitionType RecognitionType, ISpeechRecoResult Result);
        void Hypothesis(int StreamNumber, object StreamPosition, ISpeechRecoResult Result);
        void PropertyNumberChange(int StreamNumber, object StreamPosition, string PropertyName, int NewNumberValue);
        void PropertyStringChange(int StreamNumber, object StreamPosition, string PropertyName, string NewStringValue);
        void FalseRecognition(int StreamNumber, object StreamPosition, ISpeechRecoResult Result);
        void Interference(int StreamNumber, object StreamPosition, SpeechInterference Interference);
        void RequestUI(int StreamNumber, object StreamPosition, string UIType);
        void RecognizerStateChange(int StreamNumber, object StreamPosition, SpeechRecognizerState NewState);
        void Adaptation(int StreamNumber, object StreamPosition);
        void RecognitionForOtherContext(int StreamNumber, object StreamPosition);
        void AudioLevel(int StreamNumber, object StreamPosition, int AudioLevel);
        void EnginePrivate(int StreamNumber, object StreamPosition, object EngineData);
    }

    /// <summary>
    /// Each delegate has exactly the parameter list of the same-named method of
    /// _ISpeechRecoContextEvents, so the sink can pass its arguments straight through;
    /// ComVisible(false) keeps the delegates out of what COM sees of this assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_StartStreamEventHandler(int StreamNumber, object StreamPosition);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_EndStreamEventHandler(int StreamNumber, object StreamPosition, bool StreamReleased);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_BookmarkEventHandler(int StreamNumber, object StreamPosition, object BookmarkId, SpeechBookmarkOptions Options);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_SoundStartEventHandler(int StreamNumber, object StreamPosition);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_SoundEndEventHandler(int StreamNumber, object StreamPosition);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_PhraseStartEventHandler(int StreamNumber, object StreamPosition);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_RecognitionEventHandler(int StreamNumber, object StreamPosition, SpeechRecognitionType RecognitionType, ISpeechRecoResult Result);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_HypothesisEventHandler(int StreamNumber, object StreamPosition, ISpeechRecoResult Result);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_PropertyNumberChangeEventHandler(int StreamNumber, object StreamPosition, string PropertyName, int NewNumberValue);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_PropertyStringChangeEventHandler(int StreamNumber, object StreamPosition, string PropertyName, string NewStringValue);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_FalseRecognitionEventHandler(int StreamNumber, object StreamPosition, ISpeechRecoResult Result);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_InterferenceEventHandler(int StreamNumber, object StreamPosition, SpeechInterference Interference);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_RequestUIEventHandler(int StreamNumber, object StreamPosition, string UIType);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_RecognizerStateChangeEventHandler(int StreamNumber, object StreamPosition, SpeechRecognizerState NewState);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_AdaptationEventHandler(int StreamNumber, object StreamPosition);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_RecognitionForOtherContextEventHandler(int StreamNumber, object StreamPosition);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_AudioLevelEventHandler(int StreamNumber, object StreamPosition, int AudioLevel);

    [ComVisible(false)]
    public delegate void _ISpeechRecoContextEvents_EnginePrivateEventHandler(int StreamNumber, object StreamPosition, object EngineData);

    /// <summary>
    /// The events of a recognition context class. ComEventInterface names the provider that the
    /// runtime creates to connect handlers to the class's connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ISpeechRecoContextEvents), typeof(_ISpeechRecoContextEvents_EventProvider))]
    public interface _ISpeechRecoContextEvents_Event
    {
    }

    /// <summary>
    /// The sink that the provider advises for each handler added: it holds the advise cookie and
    /// calls its delegate when the event arrives.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISpeechRecoContextEvents_SinkHelper : _ISpeechRecoContextEvents
    {
        /// <summary>
        /// This is the cookie the connection point gave this sink when it was advised; Finalize
        /// passes it to Unadvise, so it must stay as given for the sink to be disconnected.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each delegate field starts null, and its method below calls it only when it is non-null,
        /// so the sink accepts every event the source sends even when no handler is set for it. A
        /// combined delegate calls each of its handlers in order.
        /// </summary>
        public _ISpeechRecoContextEvents_StartStreamEventHandler m_StartStreamDelegate;
        public _ISpeechRecoContextEvents_EndStreamEventHandler m_EndStreamDelegate;
        public _ISpeechRecoContextEvents_BookmarkEventHandler m_BookmarkDelegate;
        public _ISpeechRecoContextEvents_SoundStartEventHandler m_SoundStartDelegate;
        public _ISpeechRecoContextEvents_SoundEndEventHandler m_SoundEndDelegate;
        public _ISpeechRecoContextEvents_PhraseStartEventHandler m_PhraseStartDelegate;
        public _ISpeechRecoContextEvents_RecognitionEventHandler m_RecognitionDelegate;
        public _ISpeechRecoContextEvents_HypothesisEventHandler m_HypothesisDelegate;
        public _ISpeechRecoContextEvents_PropertyNumberChangeEventHandler m_PropertyNumberChangeDelegate;
        public _ISpeechRecoContextEvents_PropertyStringChangeEventHandler m_PropertyStringChangeDelegate;
        public _ISpeechRecoContextEvents_FalseRecognitionEventHandler m_FalseRecognitionDelegate;
        public _ISpeechRecoContextEvents_InterferenceEventHandler m_InterferenceDelegate;
        public _ISpeechRecoContextEvents_RequestUIEventHandler m_RequestUIDelegate;
        public _ISpeechRecoContextEvents_RecognizerStateChangeEventHandler m_RecognizerStateChangeDelegate;
        public _ISpeechRecoContextEvents_AdaptationEventHandler m_AdaptationDelegate;
        public _ISpeechRecoContextEvents_RecognitionForOtherContextEventHandler m_RecognitionForOtherContextDelegate;
        public _ISpeechRecoContextEvents_AudioLevelEventHandler m_AudioLevelDelegate;
        public _ISpeechRecoContextEvents_EnginePrivateEventHandler m_EnginePrivateDelegate;

        /// <summary>
        /// Internal, so only code within this assembly can create a sink; COM callers reach an
        /// existing instance only through the interface.
        /// </summary>
        internal _ISpeechRecoContextEvents_SinkHelper()
        {
        }
        /// <summary>
        /// The handler runs on the thread on which the source delivers the event. An exception from
        /// the handler is not caught here, so the runtime turns it into a failure HRESULT returned
        /// to the source.
        /// </summary>
        public void StartStream(int StreamNumber, object StreamPosition)
        {
            if (m_StartStreamDelegate != null)
                m_StartStreamDelegate(StreamNumber, StreamPosition);
        }
        public void EndStream(int StreamNumber, object StreamPosition, bool StreamReleased)
        {
            if (m_EndStreamDelegate != null)
                m_EndStreamDelegate(StreamNumber, StreamPosition, StreamReleased);
        }
        /// <summary>
        /// BookmarkId arrives as whatever its VARIANT became. SpeechBookmarkOptions names no
        /// members, so any integer the source sends for Options comes through as is.
        /// </summary>
        public void Bookmark(int StreamNumber, object StreamPosition, object BookmarkId, SpeechBookmarkOptions Options)
        {
            if (m_BookmarkDelegate != null)
                m_BookmarkDelegate(StreamNumber, StreamPosition, BookmarkId, Options);
        }
        public void SoundStart(int StreamNumber, object StreamPosition)
        {
            if (m_SoundStartDelegate != null)
                m_SoundStartDelegate(StreamNumber, StreamPosition);
        }
        public void SoundEnd(int StreamNumber, object StreamPosition)
        {
            if (m_SoundEndDelegate != null)
                m_SoundEndDelegate(StreamNumber, StreamPosition);
        }
        public void PhraseStart(int StreamNumber, object StreamPosition)
        {
            if (m_PhraseStartDelegate != null)
                m_PhraseStartDelegate(StreamNumber, StreamPosition);
        }
        /// <summary>
        /// SpeechRecognitionType names no members, so the handler sees the source's raw value.
        /// </summary>
        public void Recognition(int StreamNumber, object StreamPosition, SpeechRecognitionType RecognitionType, ISpeechRecoResult Result)
        {
            if (m_RecognitionDelegate != null)
                m_RecognitionDelegate(StreamNumber, StreamPosition, RecognitionType, Result);
        }
        public void Hypothesis(int StreamNumber, object StreamPosition, ISpeechRecoResult Result)
        {
            if (m_HypothesisDelegate != null)
                m_HypothesisDelegate(StreamNumber, StreamPosition, Result);
        }
        /// <summary>
        /// The sink does not filter by property, so a handler interested in one property has to
        /// compare PropertyName itself.
        /// </summary>
        public void PropertyNumberChange(int StreamNumber, object StreamPosition, string PropertyName, int NewNumberValue)
        {
            if (m_PropertyNumberChangeDelegate != null)
                m_PropertyNumberChangeDelegate(StreamNumber, StreamPosition, PropertyName, NewNumberValue);
        }
        public void PropertyStringChange(int StreamNumber, object StreamPosition, string PropertyName, string NewStringValue)
        {
            if (m_PropertyStringChangeDelegate != null)
                m_PropertyStringChangeDelegate(StreamNumber, StreamPosition, PropertyName, NewStringValue);
        }
        public void FalseRecognition(int StreamNumber, object StreamPosition, ISpeechRecoResult Result)
        {
            if (m_FalseRecognitionDelegate != null)
                m_FalseRecognitionDelegate(StreamNumber, StreamPosition, Result);
        }
        /// <summary>
        /// SpeechInterference names no members, so only the raw value reaches the handler.
        /// </summary>
        public void Interference(int StreamNumber, object StreamPosition, SpeechInterference Interference)
        {
            if (m_InterferenceDelegate != null)
                m_InterferenceDelegate(StreamNumber, StreamPosition, Interference);
        }
        public void RequestUI(int StreamNumber, object StreamPosition, string UIType)
        {
            if (m_RequestUIDelegate != null)
                m_RequestUIDelegate(StreamNumber, StreamPosition, UIType);
        }
        public void RecognizerStateChange(int StreamNumber, object StreamPosition, SpeechRecognizerState NewState)
        {
            if (m_RecognizerStateChangeDelegate != null)
                m_RecognizerStateChangeDelegate(StreamNumber, StreamPosition, NewState);
        }
        public void Adaptation(int StreamNumber, object StreamPosition)
        {
            if (m_AdaptationDelegate != null)
                m_AdaptationDelegate(StreamNumber, StreamPosition);
        }
        public void RecognitionForOtherContext(int StreamNumber, object StreamPosition)
        {
            if (m_RecognitionForOtherContextDelegate != null)
                m_RecognitionForOtherContextDelegate(StreamNumber, StreamPosition);
        }
        /// <summary>
        /// The int is forwarded as sent, with no scaling or range check.
        /// </summary>
        public void AudioLevel(int StreamNumber, object StreamPosition, int AudioLevel)
        {
            if (m_AudioLevelDelegate != null)
                m_AudioLevelDelegate(StreamNumber, StreamPosition, AudioLevel);
        }
        public void EnginePrivate(int StreamNumber, object StreamPosition, object EngineData)
        {
            if (m_EnginePrivateDelegate != null)
                m_EnginePrivateDelegate(StreamNumber, StreamPosition, EngineData);
        }
    }

#pragma warning disable 465
    internal sealed partial class _ISpeechRecoContextEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still held and releases the connection point. A failure of the
        /// connection point is ignored, since the provider is being discarded.
        /// </summary>
        public void Finalize()
        {
            // Enter comes before the try, so the Exit in the finally block runs only once the lock
            // is held; any other code that locks this provider waits until both fields are
            // cleared.
            Monitor.Enter(this);
            try
            {
                // The field is copied to a local so the method can keep using the connection point
                // after the field has been set to null.
                IConnectionPoint connectionPoint = m_ConnectionPoint;
                // The field is null when no connection point is held, including after an earlier
                // call has cleared it, so a repeated call only takes and releases the lock.
                if (connectionPoint != null)
                {
                    ArrayList helpers = m_aEventSinkHelpers;
                    // Both fields are cleared before any Unadvise call, so if one of those calls
                    // throws and the exception is swallowed below, the provider already holds
                    // neither the list nor the connection point, and a later call stops at the
                    // null check.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    // Each element is cast to the sink type and disconnected with its own cookie;
                    // with three sinks in the list, Unadvise runs three times, in list order.
                    foreach (_ISpeechRecoContextEvents_SinkHelper helper in helpers)
                        connectionPoint.Unadvise(helper.m_dwCookie);
                    // This runs only after the loop, because every Unadvise call goes through this
                    // connection point. ReleaseComObject lowers the wrapper's reference count, and
                    // once the count reaches zero the wrapper can no longer be used.
                    Marshal.ReleaseComObject(connectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // This runs whether the body completed, skipped everything at the null check, or
                // had its exception swallowed, so the lock is released on every path after Enter.
                Monitor.Exit(this);
            }
        }
    }
#pragma warning restore 465
}
