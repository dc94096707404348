/*
 * Reflection drives the COM event provider generated for the speech recognition context events
 * against a fake connection point. CreateProvider builds the provider around the fake, and Call
 * invokes the provider's add_ and remove_ accessors. The fake records each Advise and Unadvise by
 * cookie, so the tests can see which sinks the provider holds and which it releases. A last test
 * checks the audio interface's method slots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using SpeechLib;
using Xunit;

namespace PadSubmitAssistant.Tests
{
    /// <summary>
    /// The event provider that _ISpeechRecoContextEvents_Event names, connected to a connection
    /// point of the test's own.
    /// </summary>
    public class SpeechLibTests
    {
        /// <summary>
        /// One object is both container and connection point. The members the provider need not use
        /// throw, so any call to them fails the test.
        /// </summary>
        private class ConnectionPoint : IConnectionPointContainer, IConnectionPoint
        {
            public Guid requested;
            public Dictionary<int, object> sinks = new Dictionary<int, object>();
            public List<int> unadvised = new List<int>();
            /// <summary>
            /// Cookies start at 100 and rise by one with each Advise.
            /// </summary>
            private int nextCookie = 100;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                requested = riid;
                ppCP = this;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = nextCookie++;
                sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                unadvised.Add(dwCookie);
                // Unadvised keeps every released cookie in call order, while sinks keeps only the
                // cookies still held.
                sinks.Remove(dwCookie);
            }

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
        }

        private static object CreateProvider(ConnectionPoint connectionPoint)
        {
            // The provider type comes from the event interface's attribute, and its constructor
            // receives the fake as the container it asks for a connection point.
            ComEventInterfaceAttribute events = (ComEventInterfaceAttribute)typeof(_ISpeechRecoContextEvents_Event)
                .GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            Assert.Equal(typeof(_ISpeechRecoContextEvents), events.SourceInterface);
            return Activator.CreateInstance(events.EventProvider, connectionPoint);
        }

        private static void Call(object provider, string method, Delegate handler)
        {
            // Accessors are found by name because the provider's type is known only at run time.
            provider.GetType().GetMethod(method).Invoke(provider, new object[] { handler });
        }

        [Fact]
        public void EachHandlerAdvisesItsOwnSinkUntilItIsRemoved()
        {
            ConnectionPoint connectionPoint = new ConnectionPoint();
            object provider = CreateProvider(connectionPoint);
            int heard = 0;
            // Heard stores the stream number, which shows which sink delivered the call.
            _ISpeechRecoContextEvents_StartStreamEventHandler started = (stream, position) => heard = stream;
            _ISpeechRecoContextEvents_AudioLevelEventHandler level = (stream, position, audioLevel) => { };
            Call(provider, "add_StartStream", started);
            Call(provider, "add_AudioLevel", level);
            Assert.Equal(typeof(_ISpeechRecoContextEvents).GUID, connectionPoint.requested);
            // Handlers of two different events get separate sinks, with cookies 100 and 101.
            Assert.Equal(new[] { 100, 101 }, connectionPoint.sinks.Keys.ToArray());

            ((_ISpeechRecoContextEvents)connectionPoint.sinks[100]).StartStream(7, 0);
            Assert.Equal(7, heard);
            ((_ISpeechRecoContextEvents)connectionPoint.sinks[101]).StartStream(9, 0);
            // Sink 101 was advised only for AudioLevel, so StartStream on it reaches no handler
            // and heard stays 7.
            Assert.Equal(7, heard);

            // A new delegate with the same signature is not the one added, so nothing is
            // unadvised. Removing the original then releases cookie 100.
            Call(provider, "remove_StartStream", new _ISpeechRecoContextEvents_StartStreamEventHandler((stream, position) => { }));
            Assert.Empty(connectionPoint.unadvised);
            Call(provider, "remove_StartStream", started);
            Assert.Equal(new[] { 100 }, connectionPoint.unadvised);
        }

        [Fact]
        public void DisposeUnadvisesEverySinkStillHeld()
        {
            ConnectionPoint connectionPoint = new ConnectionPoint();
            object provider = CreateProvider(connectionPoint);
            Call(provider, "add_Recognition", new _ISpeechRecoContextEvents_RecognitionEventHandler((stream, position, type, result) => { }));
            Call(provider, "add_Hypothesis", new _ISpeechRecoContextEvents_HypothesisEventHandler((stream, position, result) => { }));
            Call(provider, "add_SoundEnd", new _ISpeechRecoContextEvents_SoundEndEventHandler((stream, position) => { }));
            ((IDisposable)provider).Dispose();
            // The cookies are sorted because the test checks only which ones Dispose releases, not
            // the order.
            Assert.Equal(new[] { 100, 101, 102 }, connectionPoint.unadvised.OrderBy(cookie => cookie).ToArray());
        }

        [Fact]
        public void AudioMethodsTakeTheSlotsTheSystemAudioInterfaceGivesThem()
        {
            // Each method that ISpAudio declares must take the same vtable slot as the method of
            // that name in ISpMMSysAudio.
            foreach (System.Reflection.MethodInfo method in typeof(ISpAudio).GetMethods())
                Assert.Equal(Marshal.GetComSlotForMethodInfo(typeof(ISpMMSysAudio).GetMethod(method.Name)), Marshal.GetComSlotForMethodInfo(method));
        }
    }
}
