/*
 * Bridges .NET event subscription to a COM connection point for the speech recognition context's
 * outgoing event interface. The constructor keeps the COM object as a connection point container.
 * The first add_ call runs Init, which looks up the connection point and creates the helper list.
 * Each add_ method creates a new sink helper, advises it on the connection point, records its
 * cookie and attaches the handler to one delegate field, so every subscription is its own COM
 * connection. Each remove_ method finds the first helper whose matching delegate equals the
 * handler and unadvises it; when that helper was the last one, it releases the connection point so
 * the next add_ starts over with Init. All add and remove calls lock on the instance, so the list
 * and the connection point field change under one lock.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Collections;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace SpeechLib
{
    internal sealed partial class _ISpeechRecoContextEvents_EventProvider : _ISpeechRecoContextEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor from the COM object passed in. Init reads it to find the
        /// connection point, so it must refer to a usable container before the first add_ call.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per live subscription, in the order they were added. It is null
        /// before the first add_ and again after the last helper is removed, and remove_ methods
        /// treat null as nothing to unsubscribe.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point for the event interface. Null means that Init has not run yet, or
        /// that every subscription has been removed and this reference was released.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Lazily prepares state for the first subscription. It is called only from add_ methods,
        /// under the instance lock, and only while the connection point is null.
        /// </summary>
        private void Init()
        {
            // Interface identifier of the outgoing event interface, built from its raw 16 bytes.
            // The container must offer a connection point for exactly this identifier; otherwise
            // FindConnectionPoint fails with an exception.
            Guid g = new Guid(new byte[] { 0x42, 0xcb, 0x8f, 0x7b, 0x9d, 0x0e, 0x00, 0x4f, 0xa0, 0x48, 0x7b, 0x04, 0xd6, 0x17, 0x9d, 0x3d });
            // If this throws, the list below is never created and m_ConnectionPoint stays null, so
            // the next add_ tries Init again. The caller's finally block still releases the lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
            // A new list is created each time Init runs, so the list nulled by the last removal is
            // replaced before the next helper is added.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Subscribes a StartStream handler by opening a new COM connection just for it. Adding the
        /// same handler twice opens two connections and stores two helpers.
        /// </summary>
        public void add_StartStream(_ISpeechRecoContextEvents_StartStreamEventHandler handler)
        {
            // Takes the instance lock so that Init, Advise and the list update do not interleave
            // with another add_ or remove_ on this provider. The finally block releases the lock
            // even when a COM call throws.
            Monitor.Enter(this);
            try
            {
                // Null here means either no subscription has been made yet or the last one was
                // removed. In both cases the connection point and the list must be rebuilt before
                // use.
                if (m_ConnectionPoint == null)
                    Init();
                // Each subscription gets a new helper, because a helper carries exactly one cookie
                // and is unadvised as a unit.
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                // Connects the helper as an event sink, and the source returns a cookie for this
                // connection. If Advise throws, the helper is never stored, so the list stays in
                // step with the live connections.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper because Unadvise in remove_StartStream needs
                // this same value to close this particular connection.
                helper.m_dwCookie = cookie;
                // Only the StartStream delegate of this helper is assigned here, and that is the
                // field remove_StartStream compares against the handler.
                helper.m_StartStreamDelegate += handler;
                // The helper is stored only after Advise succeeded, so every list entry holds a
                // cookie for an open connection.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one StartStream handler. A linear scan finds the first helper whose
        /// StartStream delegate equals the handler, and only that helper's connection is closed.
        /// </summary>
        public void remove_StartStream(_ISpeechRecoContextEvents_StartStreamEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                // The list is null when nothing was ever added or all subscriptions were removed.
                // Removing then does nothing and raises no error, the same as when no helper
                // matches.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read once, before the loop. This is safe because the loop
                    // breaks right after the single RemoveAt, and the saved value also tells
                    // whether the matched helper was the only one.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // Delegate equality compares target and method, so a newly built delegate
                        // for the same instance method matches. If two helpers carry the same
                        // handler, only the first (lowest index) is removed and the other stays
                        // connected.
                        if (helper.m_StartStreamDelegate != null && helper.m_StartStreamDelegate.Equals(handler))
                        {
                            // The entry leaves the list before Unadvise runs, so it is already
                            // gone from the list if Unadvise throws.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Closes the COM connection opened in add_StartStream, using the
                            // cookie saved there.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with cnt = 3 and a match at i = 1, two helpers remain and
                            // the connection point is kept. With cnt = 1 and a match at i = 0, the
                            // list is now empty and this branch tears everything down.
                            if (cnt == 1)
                            {
                                // Drops this wrapper's reference to the COM connection point,
                                // since no connection uses it any more.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling both fields returns the provider to its state after
                                // construction, so the next add_ of any event calls Init again to
                                // look up a connection point.
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one match. This also keeps the index and the cached
                            // count valid after RemoveAt has shortened the list.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes an EndStream handler with the same steps as add_StartStream: lazy Init, a new
        /// helper, Advise, the cookie, then the list entry.
        /// </summary>
        public void add_EndStream(_ISpeechRecoContextEvents_EndStreamEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // All events share one connection point and one list, so this check also sees
                // state left by subscriptions to other events.
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The cookie is already stored on the helper, so remove_EndStream can close this
                // connection later. The handler is attached after Advise has succeeded.
                helper.m_EndStreamDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Works like remove_StartStream but compares only the EndStream delegate field of each
        /// helper against the handler.
        /// </summary>
        public void remove_EndStream(_ISpeechRecoContextEvents_EndStreamEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        // The null check comes first, so Equals is called only on a delegate that
                        // is set.
                        if (helper.m_EndStreamDelegate != null && helper.m_EndStreamDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie from add_EndStream. Each cookie belongs to
                            // one helper, so other subscriptions keep their connections.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // cnt counts helpers for all events, not just EndStream, so teardown
                            // happens only when this was the last subscription of any kind.
                            // Example: one EndStream helper and one Bookmark helper give cnt = 2,
                            // and the connection point is kept.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes a Bookmark handler. Because the lock is held across the null check and Init,
        /// two threads subscribing at once still run Init only once; the second one sees a non-null
        /// connection point.
        /// </summary>
        public void add_Bookmark(_ISpeechRecoContextEvents_BookmarkEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Binds the handler to the Bookmark delegate field, which is the field
                // remove_Bookmark compares against.
                helper.m_BookmarkDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first Bookmark subscription whose delegate equals the handler. A handler
        /// that was never added leaves the list and the connection point untouched.
        /// </summary>
        public void remove_Bookmark(_ISpeechRecoContextEvents_BookmarkEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_BookmarkDelegate != null && helper.m_BookmarkDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Closes this helper's connection before any release below, so the
                            // last connection is shut before the wrapper lets go of the connection
                            // point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // After this, the list field is null until the next add_ of any
                                // event runs Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a SoundStart handler through its own connection. The cookie ties this helper to
        /// that connection so it can be removed later.
        /// </summary>
        public void add_SoundStart(_ISpeechRecoContextEvents_SoundStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                // If the source rejects the sink, the exception leaves before the helper is
                // recorded or the handler is attached.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SoundStartDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Scans the helpers from index 0 upward and removes the first one whose SoundStart
        /// delegate equals the handler.
        /// </summary>
        public void remove_SoundStart(_ISpeechRecoContextEvents_SoundStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_SoundStartDelegate != null && helper.m_SoundStartDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: a single SoundStart subscription gives cnt = 1, so removing
                            // it empties the list, releases the connection point and nulls both
                            // fields.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a SoundEnd handler. A COM exception from Init or Advise reaches the caller after
        /// the finally block releases the lock, and nothing is added to the list.
        /// </summary>
        public void add_SoundEnd(_ISpeechRecoContextEvents_SoundEndEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SoundEndDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one SoundEnd subscription. Calling it a second time for a handler added once
        /// finds no match and does nothing.
        /// </summary>
        public void remove_SoundEnd(_ISpeechRecoContextEvents_SoundEndEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_SoundEndDelegate != null && helper.m_SoundEndDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie passed here came from Advise in add_SoundEnd for this
                            // same helper.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a PhraseStart handler by binding it to the PhraseStart delegate of a new,
        /// separately advised helper.
        /// </summary>
        public void add_PhraseStart(_ISpeechRecoContextEvents_PhraseStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PhraseStartDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a PhraseStart handler, closing only the connection of the helper that held
        /// it.
        /// </summary>
        public void remove_PhraseStart(_ISpeechRecoContextEvents_PhraseStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    // Counted before RemoveAt. The value is used only after a match, to tell
                    // whether the list has just become empty.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_PhraseStartDelegate != null && helper.m_PhraseStartDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a Recognition handler. Each call makes its own connection, so a handler added N
        /// times sits in N helpers with N connections and needs N removes to be fully detached.
        /// </summary>
        public void add_Recognition(_ISpeechRecoContextEvents_RecognitionEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RecognitionDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one Recognition subscription. Other Recognition helpers carrying the same
        /// handler stay connected after it.
        /// </summary>
        public void remove_Recognition(_ISpeechRecoContextEvents_RecognitionEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_RecognitionDelegate != null && helper.m_RecognitionDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1)
                            {
                                // Released only when no helper of any event is left, because every
                                // helper's connection goes through this one connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a Hypothesis handler through a new helper and connection, and initializes the
        /// shared connection point on first use.
        /// </summary>
        public void add_Hypothesis(_ISpeechRecoContextEvents_HypothesisEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_HypothesisDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first Hypothesis subscription that matches the handler, under the instance
        /// lock.
        /// </summary>
        public void remove_Hypothesis(_ISpeechRecoContextEvents_HypothesisEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_HypothesisDelegate != null && helper.m_HypothesisDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // True only when the matched helper was the only entry in the list
                            // before RemoveAt.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a PropertyNumberChange handler. The lock makes the null check and Init one step as
        /// far as other callers are concerned.
        /// </summary>
        public void add_PropertyNumberChange(_ISpeechRecoContextEvents_PropertyNumberChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PropertyNumberChangeDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Finds the PropertyNumberChange helper by delegate equality, removes it and closes its
        /// connection with the saved cookie.
        /// </summary>
        public void remove_PropertyNumberChange(_ISpeechRecoContextEvents_PropertyNumberChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_PropertyNumberChangeDelegate != null && helper.m_PropertyNumberChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Checks the count taken before removal. A count of 1 means the list
                            // is now empty, whatever event its helpers served.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a PropertyStringChange handler with the shared subscription steps: lazy Init,
        /// Advise, the cookie, then the list entry.
        /// </summary>
        public void add_PropertyStringChange(_ISpeechRecoContextEvents_PropertyStringChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PropertyStringChangeDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one PropertyStringChange subscription. If no helper matches, the list and the
        /// connection point stay as they were.
        /// </summary>
        public void remove_PropertyStringChange(_ISpeechRecoContextEvents_PropertyStringChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_PropertyStringChangeDelegate != null && helper.m_PropertyStringChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1)
                            {
                                // Drops the connection point reference only after the last
                                // remaining connection was unadvised just above.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a FalseRecognition handler on a new connection. Its cookie is kept so this
        /// subscription can be closed on its own.
        /// </summary>
        public void add_FalseRecognition(_ISpeechRecoContextEvents_FalseRecognitionEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_FalseRecognitionDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first FalseRecognition subscription whose delegate equals the handler, then
        /// stops scanning.
        /// </summary>
        public void remove_FalseRecognition(_ISpeechRecoContextEvents_FalseRecognitionEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_FalseRecognitionDelegate != null && helper.m_FalseRecognitionDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With more than one helper before removal, for example cnt = 2, this
                            // is false and the remaining helper keeps the connection point alive.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds an Interference handler. Like every add_ method, it creates a helper, advises it
        /// and appends it only after Advise succeeds.
        /// </summary>
        public void add_Interference(_ISpeechRecoContextEvents_InterferenceEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_InterferenceDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches one Interference subscription, matching on the Interference delegate field
        /// only.
        /// </summary>
        public void remove_Interference(_ISpeechRecoContextEvents_InterferenceEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_InterferenceDelegate != null && helper.m_InterferenceDelegate.Equals(handler))
                        {
                            // The list shrinks by one here. Later entries shift down an index,
                            // which is harmless because the loop breaks right after.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a RequestUI handler through its own helper and connection.
        /// </summary>
        public void add_RequestUI(_ISpeechRecoContextEvents_RequestUIEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RequestUIDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first RequestUI subscription equal to the handler and closes its connection
        /// with the cookie from add_RequestUI.
        /// </summary>
        public void remove_RequestUI(_ISpeechRecoContextEvents_RequestUIEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_RequestUIDelegate != null && helper.m_RequestUIDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // With both fields null, a later remove_ of any event finds no
                                // list and returns without touching COM.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a RecognizerStateChange handler, running Init first if the shared connection point
        /// has not been obtained or was released.
        /// </summary>
        public void add_RecognizerStateChange(_ISpeechRecoContextEvents_RecognizerStateChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RecognizerStateChangeDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one RecognizerStateChange subscription by delegate equality, under the instance
        /// lock.
        /// </summary>
        public void remove_RecognizerStateChange(_ISpeechRecoContextEvents_RecognizerStateChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_RecognizerStateChangeDelegate != null && helper.m_RecognizerStateChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Closes only this helper's connection; the helpers of all other
                            // subscriptions stay advised.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds an Adaptation handler, following the same lock, lazy Init, Advise and store
        /// sequence as the other add_ methods.
        /// </summary>
        public void add_Adaptation(_ISpeechRecoContextEvents_AdaptationEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AdaptationDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Detaches the first Adaptation subscription whose delegate equals the handler.
        /// </summary>
        public void remove_Adaptation(_ISpeechRecoContextEvents_AdaptationEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_AdaptationDelegate != null && helper.m_AdaptationDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with an Adaptation helper and an AudioLevel helper in the
                            // list, cnt is 2, so removing the Adaptation one keeps the connection
                            // point.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a RecognitionForOtherContext handler on a new connection of its own.
        /// </summary>
        public void add_RecognitionForOtherContext(_ISpeechRecoContextEvents_RecognitionForOtherContextEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RecognitionForOtherContextDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one RecognitionForOtherContext subscription, matching only that delegate field.
        /// </summary>
        public void remove_RecognitionForOtherContext(_ISpeechRecoContextEvents_RecognitionForOtherContextEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_RecognitionForOtherContextDelegate != null && helper.m_RecognitionForOtherContextDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1)
                            {
                                // Releases the shared connection point once the final subscription
                                // of any event has been unadvised.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds an AudioLevel handler through a new helper whose cookie identifies its connection.
        /// </summary>
        public void add_AudioLevel(_ISpeechRecoContextEvents_AudioLevelEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AudioLevelDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first AudioLevel subscription matching the handler and closes its
        /// connection.
        /// </summary>
        public void remove_AudioLevel(_ISpeechRecoContextEvents_AudioLevelEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_AudioLevelDelegate != null && helper.m_AudioLevelDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1)
                            {
                                // Reached only when the list held exactly one helper before this
                                // removal.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds an EnginePrivate handler, creating the connection point on first use.
        /// </summary>
        public void add_EnginePrivate(_ISpeechRecoContextEvents_EnginePrivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISpeechRecoContextEvents_SinkHelper helper = new _ISpeechRecoContextEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EnginePrivateDelegate += handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes one EnginePrivate subscription. When it was the last subscription of any event,
        /// the provider returns to its uninitialized state.
        /// </summary>
        public void remove_EnginePrivate(_ISpeechRecoContextEvents_EnginePrivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                _ISpeechRecoContextEvents_SinkHelper helper;
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        helper = (_ISpeechRecoContextEvents_SinkHelper)(m_aEventSinkHelpers[i]);
                        if (helper.m_EnginePrivateDelegate != null && helper.m_EnginePrivateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1)
                            {
                                // After this release, Init must run again before any new Advise
                                // can happen, which the next add_ does on its own.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores the COM object as a connection point container. The cast throws
        /// InvalidCastException if the object does not support that interface, while a null
        /// container passes the cast and fails later in Init. No connection point is looked up
        /// until the first add_ call.
        /// </summary>
        public _ISpeechRecoContextEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        /// <summary>
        /// Runs Finalize and then tells the garbage collector not to call the finalizer for this
        /// object afterwards.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
