/*
 * Receives the camera's COM event callbacks through the _DVTGECameraEvents interface and forwards
 * each one to the owning AxQUARATROCamera. Every callback wraps its ref arguments in an
 * event-argument object and passes it, with the parent as sender, to the parent's matching Raise
 * method. It then writes the object's fields back into the ref arguments. The delegates at the end
 * give the handler signatures for those four argument types.
 */
namespace AxElnoRo
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM reaches this object
    /// only through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(
        System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxQUARATROCameraEventMulticaster : ElnoRo._DVTGECameraEvents
    {
        /// <summary>
        /// Set once by the constructor; every callback dereferences it, so it must not be null when
        /// events arrive.
        /// </summary>
        private AxQUARATROCamera parent;

        public AxQUARATROCameraEventMulticaster(AxQUARATROCamera parent)
        {
            this.parent = parent;
        }

        public virtual void OnDeviceFinishedAE(ref int nExposure)
        {
            AxElnoRo._DVTGECameraEvents_OnDeviceFinishedAEEvent e = new AxElnoRo._DVTGECameraEvents_OnDeviceFinishedAEEvent(nExposure);
            parent.RaiseOnOnDeviceFinishedAE(parent, e);
            // Copying back after the raise call lets a handler change the exposure value that the
            // COM caller sees.
            nExposure = e.nExposure;
        }

        public virtual void OnDeviceFinishedSnap(ref object filePath)
        {
            AxElnoRo._DVTGECameraEvents_OnDeviceFinishedSnapEvent e = new AxElnoRo._DVTGECameraEvents_OnDeviceFinishedSnapEvent(filePath);
            parent.RaiseOnOnDeviceFinishedSnap(parent, e);
            filePath = e.filePath;
        }

        public virtual void OnDeviceFrameEvent(ref int dataPtr, ref int width, ref int height, ref int nBit)
        {
            AxElnoRo._DVTGECameraEvents_OnDeviceFrameEventEvent e = new AxElnoRo._DVTGECameraEvents_OnDeviceFrameEventEvent(dataPtr, width, height, nBit);
            parent.RaiseOnOnDeviceFrameEvent(parent, e);
            // All four values are written back, so a handler's edits to the frame arguments reach
            // the caller; fields no handler touched return their original values.
            dataPtr = e.dataPtr;
            width = e.width;
            height = e.height;
            nBit = e.nBit;
        }

        public virtual void OnDeviceTrgFrameEvent(ref int dataPtr, ref int width, ref int height, ref int nBit)
        {
            AxElnoRo._DVTGECameraEvents_OnDeviceTrgFrameEventEvent e = new AxElnoRo._DVTGECameraEvents_OnDeviceTrgFrameEventEvent(dataPtr, width, height, nBit);
            parent.RaiseOnOnDeviceTrgFrameEvent(parent, e);
            dataPtr = e.dataPtr;
            width = e.width;
            height = e.height;
            nBit = e.nBit;
        }
    }


    public delegate void _DVTGECameraEvents_OnDeviceFinishedAEEventHandler(object sender, _DVTGECameraEvents_OnDeviceFinishedAEEvent e);
    public delegate void _DVTGECameraEvents_OnDeviceFinishedSnapEventHandler(object sender, _DVTGECameraEvents_OnDeviceFinishedSnapEvent e);
    public delegate void _DVTGECameraEvents_OnDeviceFrameEventEventHandler(object sender, _DVTGECameraEvents_OnDeviceFrameEventEvent e);
    public delegate void _DVTGECameraEvents_OnDeviceTrgFrameEventEventHandler(object sender, _DVTGECameraEvents_OnDeviceTrgFrameEventEvent e);
}
