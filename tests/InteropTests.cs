/*
 * Exercises the camera's ActiveX interop wrappers and the Demo form without creating the ActiveX
 * control itself. A fake connection point records what the COM event provider asks for, advises
 * and unadvises, so the first test can check that adding a handler hooks up a sink and removing it
 * returns the cookie. The other tests call the event multicaster directly, as the control would.
 * They check that values handlers write into event args flow back through the ref parameters, and
 * that anything reaching the uncreated control throws InvalidActiveXStateException.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using AxElnoRo;
using ElnoRo;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The two interop parts and the Demo, followed as far as they run without the ActiveX control.
    /// </summary>
    public class InteropTests
    {
        /// <summary>
        /// Acts as both the container and its only connection point, since FindConnectionPoint
        /// hands back itself; the members the provider is not expected to call throw.
        /// </summary>
        sealed class ConnectionPoints : IConnectionPointContainer, IConnectionPoint
        {
            public Guid Asked;
            public object Sink;
            /// <summary>
            /// Stays -1 until Unadvise runs, and Advise always issues cookie 7, so reading 7 here
            /// shows the provider returned the cookie it was given.
            /// </summary>
            public int Unadvised = -1;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                Asked = riid;
                ppCP = this;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                Sink = pUnkSink;
                pdwCookie = 7;
            }

            public void Unadvise(int dwCookie)
            {
                Unadvised = dwCookie;
            }

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
        }

        [Fact]
        public void EventProvider_AdvisesASinkPerHandler_AndUnadvisesItOnRemoval()
        {
            ConnectionPoints points = new ConnectionPoints();
            _DVTGECameraEvents_Event provider = new _DVTGECameraEvents_EventProvider(points);
            int seen = 0;
            ElnoRo._DVTGECameraEvents_OnDeviceTrgFrameEventEventHandler handler = (ref int data, ref int width, ref int height, ref int nBit) => seen = width * height;

            provider.OnDeviceTrgFrameEvent += handler;
            Assert.Equal(typeof(_DVTGECameraEvents).GUID, points.Asked);
            int d = 1, w = 4, h = 3, b = 24;
            ((_DVTGECameraEvents)points.Sink).OnDeviceTrgFrameEvent(ref d, ref w, ref h, ref b);
            Assert.Equal(12, seen);

            // Removing a handler that was never added, on a different event, must leave the
            // advised sink alone, so no cookie is returned yet.
            provider.OnDeviceFinishedAE -= (ref int n) => { };
            Assert.Equal(-1, points.Unadvised);
            provider.OnDeviceTrgFrameEvent -= handler;
            Assert.Equal(7, points.Unadvised);
        }

        [Fact]
        public void Multicaster_RaisesTheControlsEvents_AndHandsBackHandlerChanges()
        {
            using (AxQUARATROCamera control = new AxQUARATROCamera())
            {
                AxQUARATROCameraEventMulticaster multicaster = new AxQUARATROCameraEventMulticaster(control);
                object snapped = null;
                int frameWidth = 0;
                // The multicaster copies e.nExposure back into the ref argument, so doubling it
                // here turns 100 into 200.
                control.OnDeviceFinishedAE += (s, e) => { Assert.Same(control, s); e.nExposure *= 2; };
                control.OnDeviceFinishedSnap += (s, e) => snapped = e.filePath;
                control.OnDeviceFrameEvent += (s, e) => frameWidth = e.width;
                control.OnDeviceTrgFrameEvent += (s, e) => e.nBit = 8;

                int exposure = 100, d = 1, w = 640, h = 480, b = 24;
                object path = "a.bmp";
                multicaster.OnDeviceFinishedAE(ref exposure);
                multicaster.OnDeviceFinishedSnap(ref path);
                multicaster.OnDeviceFrameEvent(ref d, ref w, ref h, ref b);
                Assert.Equal(new object[] { 200, "a.bmp", 640 }, new[] { exposure, snapped, frameWidth });
                multicaster.OnDeviceTrgFrameEvent(ref d, ref w, ref h, ref b);
                Assert.Equal(8, b);

                // The control was never created as an ActiveX instance, so a method that needs it
                // throws rather than returning a count.
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.GetDeviceCount());
            }
        }

        [Fact]
        public void DemoTriggerFrame_SavedThroughTheControlOnlyWithCallBackSave()
        {
            using (Demo.Form1 form = new Demo.Form1())
            {
                AxQUARATROCameraEventMulticaster multicaster = new AxQUARATROCameraEventMulticaster(form.AxQUARATROCamera1);
                int d = 1, w = 640, h = 480, b = 24;
                // With the form's default options, the trigger frame handler finishes without
                // calling into the control, so nothing throws.
                multicaster.OnDeviceTrgFrameEvent(ref d, ref w, ref h, ref b);

                form.RadioButton2.Checked = true;
                form.CheckBox_Snap.Checked = true;
                // With RadioButton2 and snap checked, the handler saves through the control; the
                // exception text naming FrameToImage shows that this was the call that failed.
                AxHost.InvalidActiveXStateException e = Assert.Throws<AxHost.InvalidActiveXStateException>(() => multicaster.OnDeviceTrgFrameEvent(ref d, ref w, ref h, ref b));
                Assert.Contains("FrameToImage", e.ToString());
            }
        }
    }
}
