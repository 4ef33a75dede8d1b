namespace ElnoRo
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Receives the COM control's events and forwards each to its delegate field; m_dwCookie holds
    /// the connection cookie, zero until the sink is connected.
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
        
        /// <summary>
        /// With no handler assigned, the event is silently dropped.
        /// </summary>
        public void OnDeviceFinishedAE(ref int a)
        {
            if (this.m_OnDeviceFinishedAEDelegate != null)
            {
                // Arguments pass by reference, so a handler's change to a is seen by the COM
                // caller after the call returns.
                this.m_OnDeviceFinishedAEDelegate(ref a);
            }
        }
        
        public void OnDeviceFinishedSnap(ref object a)
        {
            if (this.m_OnDeviceFinishedSnapDelegate != null)
            {
                // The value arrives as an untyped object; the handler must cast it.
                this.m_OnDeviceFinishedSnapDelegate(ref a);
            }
        }
        
        public void OnDeviceFrameEvent(ref int a, ref int b, ref int c, ref int d)
        {
            if (this.m_OnDeviceFrameEventDelegate != null)
            {
                this.m_OnDeviceFrameEventDelegate(ref a, ref b, ref c, ref d);
            }
        }
        
        public void OnDeviceTrgFrameEvent(ref int a, ref int b, ref int c, ref int d)
        {
            if (this.m_OnDeviceTrgFrameEventDelegate != null)
            {
                // Only one handler per event is held; reassigning the field replaces it rather
                // than adding another.
                this.m_OnDeviceTrgFrameEventDelegate(ref a, ref b, ref c, ref d);
            }
        }
    }
}
