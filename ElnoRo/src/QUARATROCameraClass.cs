/*
 * Exposes a COM camera component to managed code as a runtime-callable wrapper whose members are
 * all extern calls that the runtime forwards to the native object. Creating an instance with new
 * asks COM for the object registered under the class's GUID. Each method call is routed to the
 * matching member of the native object using the dispatch ID on that member. The methods cover
 * device enumeration and selection, live video, resolution and region settings, exposure, gain and
 * colour, trigger and I/O control, snapshots, AVI capture and raw frame reads, while the four
 * events carry notifications back from the component's _DVTGECameraEvents source. The managed
 * class declares no fields, so every setting lives inside the native object.
 */
namespace ElnoRo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 34 combines the FCanCreate (2) and FControl (32) flags, and ClassInterface 0 is
    /// ClassInterfaceType.None, so no class interface is generated. ComSourceInterfaces names
    /// _DVTGECameraEvents as the outgoing interface, and the doubled null ends that list. The Guid
    /// must equal the registered CLSID, or creating the object fails with a COMException.
    /// </summary>
    [TypeLibType((short) 34), ClassInterface((short) 0), Guid("0DD85C30-6FD0-4616-97F2-A8A48A279A06"), ComSourceInterfaces("ElnoRo._DVTGECameraEvents\0\0"), ComImport]
    public class QUARATROCameraClass : _DVTGECamera, QUARATROCamera, _DVTGECameraEvents_Event
    {
        /// <summary>
        /// PreserveSig keeps each declared signature as the native one, so int results such as this
        /// count reach the caller unchanged and the caller must interpret them. InternalCall means
        /// the runtime's COM forwarding supplies the body, not managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern int GetDeviceCount();
        /// <summary>
        /// deviceName is marshalled as a VARIANT passed by reference, so the caller supplies an
        /// object variable and reads back whatever the component stores in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void GetDeviceName(int DeviceIdx, [MarshalAs(UnmanagedType.Struct)] ref object deviceName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void SelectDevice(int DeviceIdx);
        /// <summary>
        /// Starting and stopping live video are void calls that report nothing back. IsVideoLive,
        /// at dispatch ID 8, is the member that returns the live state as an int.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VideoLiveStart();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VideoLiveStop();
        /// <summary>
        /// Here and elsewhere, bool parameters marshal by default as a COM VARIANT_BOOL, with true
        /// sent as -1 and false as 0.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetFullScreen(bool bFullScreen);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern float GetFrameRate();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int IsVideoLive();
        /// <summary>
        /// All three parameters are single ints passed by reference, so as declared one call writes
        /// back one count and one width and height pair.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetResolutions(ref int Count, ref int pWidth, ref int pHeight);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetCurShowResolution(ref int pWidth, ref int pHeight);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetImageType(int dwType);
        /// <summary>
        /// filePath is wrapped in a VARIANT, so a managed string passed here reaches the component
        /// as a BSTR inside that VARIANT. The path arguments of VideoCaptureStart, SetTrgFileFolder
        /// and FrameToImage are marshalled the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern int VideoSnapWithPath([MarshalAs(UnmanagedType.Struct)] object filePath);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RemoveDevice();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void GetCurDeviceIndex(ref int Index);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RButtonMenuEnable(bool bEnable);
        /// <summary>
        /// Dispatch IDs switch between hex and decimal without breaking the run. For example, 0x10
        /// is 16, 0x13 is 19 and the next one, 20, is written in decimal. The whole run goes from 1
        /// to 0x46, which is 70, one per method with no gaps.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void VideoAE();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern int VideoAWB(bool bReCountAWB, bool bAWB);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern void SetResolution(int Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern int ResetPort(int nPort);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern int GetPort(ref int nPort);
        /// <summary>
        /// Setters in this group take the new value directly, and their getters take a ref int into
        /// which the component writes the current value. C# requires that variable to be assigned
        /// before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern int SetExposure(int nExp);
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetExposure(ref int nExp);
        /// <summary>
        /// Overall gain and the separate red, green and blue gains each have a setter and a getter.
        /// The G and B setters (0x1b, 0x1c) come before their getters (0x1d, 30), instead of
        /// alternating as R does.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern int SetGainAll(int nGainA);
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetGainAll(ref int nGainA);
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetGainR(int nGainR);
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetGainR(ref int nGainR);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        public virtual extern int SetGainG(int nGainG);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern int SetGainB(int nGainB);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern int GetGainG(ref int nGainG);
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetGainB(ref int nGainB);
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetContrast(int nContrast);
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetOffX(int nOffX);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern int SetOffY(int nOffY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
        public virtual extern int SetExpMode(int nExpMode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        public virtual extern int SetCapMode(int nCapMode);
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetFlipMode(int nFlipMode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        public virtual extern int SetZoomMode(int nZoomMode);
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetSpeedMode(int nSpeedMode);
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetColorMode(int nColorMode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern int SetFlashState(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        public virtual extern int SetTriggerMode(int nTriggerMode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        public virtual extern int SetPackageDelayTime(int nTime);
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetPackageDelayTime(ref int nTime);
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetWatchdogState(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        public virtual extern int GetWatchdogState(ref bool bEnable);
        /// <summary>
        /// The IO index and value are plain ints. IOGet writes the value it reads back through its
        /// ref parameter and returns its int result unchanged.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int IOSet(int nIndex, int nValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        public virtual extern int IOGet(int nIndex, ref int nValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
        public virtual extern int GetDeviceType(ref int DeviceType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
        public virtual extern int SelectAviCompressor();
        /// <summary>
        /// Recording has separate start, stop and query members. Only the start call takes an
        /// argument, the AVI path as a VARIANT.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int VideoCaptureStart([MarshalAs(UnmanagedType.Struct)] object aviFilePath);
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int VideoCaptureStop();
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int IsVideoCapture();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x35)]
        public virtual extern int SetTriggerDelayTime(int nTime);
        /// <summary>
        /// pDestPtr carries the destination buffer address as a 32-bit int, and the frame's width,
        /// height and nBit come back through the ref parameters. Because a raw address is passed,
        /// the buffer must not move during the call, so it has to be pinned or unmanaged memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x36)]
        public virtual extern int ReadFrameToMemery(int pDestPtr, ref int width, ref int height, ref int nBit);
        [DispId(0x37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SoftTrigger();
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetHDR(bool bEnable);
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int MCResolutionShow(bool bEnable);
        [DispId(0x3a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int IsMCResolutionShow(ref bool bEnable);
        /// <summary>
        /// The region is set and read as offset plus size, and GetMCResOffSetMax reports the
        /// largest allowed offsets through its two ref parameters. Together with MCResolutionShow
        /// and IsMCResolutionShow, these members cover dispatch IDs 0x39 to 0x3d.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3b)]
        public virtual extern int SetMCResolution(int nOffX, int nOffY, int nWidth, int nHeight);
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetMCResolution(ref int nOffX, ref int nOffY, ref int nWidth, ref int nHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        public virtual extern int GetMCResOffSetMax(ref int nOffXMax, ref int nOffYMax);
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetValidBitsOff(int nValid);
        [DispId(0x3f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetAEParam(bool bLiving, int nAELevel);
        [DispId(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetTrgFileFolder([MarshalAs(UnmanagedType.Struct)] object strTrgFolder, bool bSave);
        /// <summary>
        /// Pixel data is passed as an int address with explicit width and height, like
        /// ReadFrameToMemery, along with a file name wrapped in a VARIANT and the nColor and
        /// nImgType codes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x41)]
        public virtual extern int FrameToImage([MarshalAs(UnmanagedType.Struct)] object strFileName, int pImageData, int width, int height, int nColor, int nImgType);
        /// <summary>
        /// CapFastMode and SetCustomResolution are void, so unlike most setters here they return no
        /// result for the caller to check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x42)]
        public virtual extern void CapFastMode(bool bStart);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x43)]
        public virtual extern void SetCustomResolution(int nWidth, int nHeight);
        [DispId(0x44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDoAutoCorrection();
        [DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDoCorrecting(bool b);
        [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetPackageSize(int nSize);
        /// <summary>
        /// The events are extern too. Adding or removing a handler goes through the runtime's
        /// connection-point plumbing for _DVTGECameraEvents, and the component then calls the
        /// handler when it chooses. Each handler's signature is fixed by its delegate type.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVTGECameraEvents_OnDeviceFinishedAEEventHandler OnDeviceFinishedAE;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVTGECameraEvents_OnDeviceFinishedSnapEventHandler OnDeviceFinishedSnap;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVTGECameraEvents_OnDeviceFrameEventEventHandler OnDeviceFrameEvent;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVTGECameraEvents_OnDeviceTrgFrameEventEventHandler OnDeviceTrgFrameEvent;
    }
}
