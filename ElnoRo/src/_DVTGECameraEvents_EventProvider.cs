/*
 * Bridges a COM object's _DVTGECameraEvents connection point to .NET events. The provider holds
 * the object as an IConnectionPointContainer and looks up the connection point only when the first
 * handler is added. Each add wraps the delegate in a new sink helper, advises it and records the
 * returned cookie in the helper. Each remove finds a helper holding an equal delegate and
 * unadvises it by that cookie. COM calls the helper's methods, which forward to the stored
 * delegate; both Advise and Unadvise lock on the provider.
 */
namespace ElnoRo
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    /// <summary>
    /// Callback object handed to the connection point. The provider sets at most one of its four
    /// delegates, so the other three callbacks do nothing for that instance.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DVTGECameraEvents_SinkHelper : _DVTGECameraEvents
    {
        // Fields
        public _DVTGECameraEvents_OnDeviceFinishedAEEventHandler m_OnDeviceFinishedAEDelegate;
        public _DVTGECameraEvents_OnDeviceFinishedSnapEventHandler m_OnDeviceFinishedSnapDelegate;
        public _DVTGECameraEvents_OnDeviceFrameEventEventHandler m_OnDeviceFrameEventDelegate;
        public _DVTGECameraEvents_OnDeviceTrgFrameEventEventHandler m_OnDeviceTrgFrameEventDelegate;
        /// <summary>
        /// Holds the cookie returned by the connection point's Advise and is passed back to
        /// Unadvise; it stays 0 until the helper is advised.
        /// </summary>
        public int m_dwCookie;
        
        // Methods
        internal _DVTGECameraEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDeviceFinishedAEDelegate = null;
            this.m_OnDeviceFinishedSnapDelegate = null;
            this.m_OnDeviceFrameEventDelegate = null;
            this.m_OnDeviceTrgFrameEventDelegate = null;
        }
        
        public void OnDeviceFinishedAE(ref int a)
        {
            // The null check makes a helper built for a different event ignore this callback.
            if (this.m_OnDeviceFinishedAEDelegate != null)
            {
                // The argument is passed by reference, so a value the handler writes goes back to
                // the COM caller.
                this.m_OnDeviceFinishedAEDelegate(ref a);
            }
        }
        
        public void OnDeviceFinishedSnap(ref object a)
        {
            if (this.m_OnDeviceFinishedSnapDelegate != null)
            {
                this.m_OnDeviceFinishedSnapDelegate(ref a);
            }
        }
        
        public void OnDeviceFrameEvent(ref int a, ref int b, ref int c, ref int d)
        {
            if (this.m_OnDeviceFrameEventDelegate != null)
            {
                // All four arguments are forwarded by reference in the same order they arrived.
                this.m_OnDeviceFrameEventDelegate(ref a, ref b, ref c, ref d);
            }
        }
        
        public void OnDeviceTrgFrameEvent(ref int a, ref int b, ref int c, ref int d)
        {
            if (this.m_OnDeviceTrgFrameEventDelegate != null)
            {
                this.m_OnDeviceTrgFrameEventDelegate(ref a, ref b, ref c, ref d);
            }
        }
    }
    
    /// <summary>
    /// Connects the handlers added to a QUARATROCameraClass event to the control: each handler
    /// gets its own sink helper, advised on the control's _DVTGECameraEvents connection point, and
    /// removing the handler unadvises that sink.
    /// </summary>
    internal sealed class _DVTGECameraEvents_EventProvider : _DVTGECameraEvents_Event
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Stays null until the first Advise; Init assigns it together with the helper list.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds one entry per advised handler, in the order the handlers were added.
        /// </summary>
        private List<_DVTGECameraEvents_SinkHelper> m_aEventSinkHelpers;
        
        // Methods
        public _DVTGECameraEvents_EventProvider(object obj)
        {
            // The cast throws if obj does not implement IConnectionPointContainer; no connection
            // point is requested here.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) obj;
        }
        
        private void Init()
        {
            IConnectionPoint ppCP = null;
            Guid riid = new Guid("DFE300BC-3175-4290-AB55-FBBB2160E6DB");
            // If the lookup fails with an exception, neither field is assigned, so the next Advise
            // calls Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            this.m_aEventSinkHelpers = new List<_DVTGECameraEvents_SinkHelper>();
        }
        
        private void Advise(_DVTGECameraEvents_SinkHelper helper)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                int pdwCookie = 0;
                // If Advise throws, the helper is not added to the list and its cookie stays 0.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        private void Unadvise(Predicate<_DVTGECameraEvents_SinkHelper> holdsHandler)
        {
            lock (this)
            {
                // A null list means no handler was ever advised, so there is nothing to detach.
                if (this.m_aEventSinkHelpers == null)
                {
                    return;
                }
                // Find returns the first match, so a handler added twice needs two removes to
                // detach both helpers.
                _DVTGECameraEvents_SinkHelper helper = this.m_aEventSinkHelpers.Find(holdsHandler);
                if (helper != null)
                {
                    this.m_aEventSinkHelpers.Remove(helper);
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
            }
        }
        
        public event _DVTGECameraEvents_OnDeviceFinishedAEEventHandler OnDeviceFinishedAE
        {
            add
            {
                // A fresh helper per add means N added handlers give N separate connections, each
                // receiving its own callback.
                _DVTGECameraEvents_SinkHelper helper = new _DVTGECameraEvents_SinkHelper();
                helper.m_OnDeviceFinishedAEDelegate = value;
                this.Advise(helper);
            }
            remove
            {
                // Delegate.Equals compares method and target, so an equal delegate instance
                // matches; removing null matches no helper.
                this.Unadvise(helper => helper.m_OnDeviceFinishedAEDelegate != null && helper.m_OnDeviceFinishedAEDelegate.Equals(value));
            }
        }
        
        public event _DVTGECameraEvents_OnDeviceFinishedSnapEventHandler OnDeviceFinishedSnap
        {
            add
            {
                _DVTGECameraEvents_SinkHelper helper = new _DVTGECameraEvents_SinkHelper();
                helper.m_OnDeviceFinishedSnapDelegate = value;
                this.Advise(helper);
            }
            remove
            {
                // Matches the same way as OnDeviceFinishedAE, but on the snap delegate.
                this.Unadvise(helper => helper.m_OnDeviceFinishedSnapDelegate != null && helper.m_OnDeviceFinishedSnapDelegate.Equals(value));
            }
        }
        
        public event _DVTGECameraEvents_OnDeviceFrameEventEventHandler OnDeviceFrameEvent
        {
            add
            {
                _DVTGECameraEvents_SinkHelper helper = new _DVTGECameraEvents_SinkHelper();
                helper.m_OnDeviceFrameEventDelegate = value;
                this.Advise(helper);
            }
            remove
            {
                // Only helpers created for the frame event have this delegate set, so helpers for
                // the other events never match.
                this.Unadvise(helper => helper.m_OnDeviceFrameEventDelegate != null && helper.m_OnDeviceFrameEventDelegate.Equals(value));
            }
        }
        
        public event _DVTGECameraEvents_OnDeviceTrgFrameEventEventHandler OnDeviceTrgFrameEvent
        {
            add
            {
                _DVTGECameraEvents_SinkHelper helper = new _DVTGECameraEvents_SinkHelper();
                helper.m_OnDeviceTrgFrameEventDelegate = value;
                this.Advise(helper);
            }
            remove
            {
                // Unadvise does nothing when no helper matches, so removing a handler that was
                // never added is harmless.
                this.Unadvise(helper => helper.m_OnDeviceTrgFrameEventDelegate != null && helper.m_OnDeviceTrgFrameEventDelegate.Equals(value));
            }
        }
    }
}
