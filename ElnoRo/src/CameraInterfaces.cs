/*
 * Declares the managed view of a COM camera component that is driven only through late-bound
 * IDispatch calls. _DVTGECamera carries the commands, for device listing and selection, live
 * video, exposure and gain, region, trigger, I/O and capture settings, and snapshots or raw
 * frames. _DVTGECameraEvents is the source interface whose four callbacks the component raises;
 * each delegate type mirrors one of them. QUARATROCamera joins the command and event interfaces,
 * so one reference can both issue calls and accept += subscriptions. The DispId on each member,
 * not its name or position, selects what runs on the component side.
 */
namespace ElnoRo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// InterfaceType 2 is ComInterfaceType.InterfaceIsIDispatch and TypeLibType 4096 is
    /// TypeLibTypeFlags.FDispatchable, so every call goes through IDispatch::Invoke with the
    /// member's DispId rather than through a vtable slot; reordering members here changes nothing,
    /// but changing a DispId calls a different component member.
    /// </summary>
    [ComImport]
    [TypeLibType(((short)(4096)))]
    [GuidAttribute("0A49EC6E-5544-40B6-82C5-70402A4A2550")]
    [InterfaceType(((short)(2)))]
    public interface _DVTGECamera
    {
        
        /// <summary>
        /// PreserveSig keeps the declared return type as the call's result, so the count comes back
        /// directly; for the other int-returning members below, the meaning of the returned int is
        /// not defined by this declaration.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetDeviceCount();
        
        /// <summary>
        /// deviceName is marshaled as a VARIANT passed by reference, so whatever the caller puts in
        /// goes in and the component's value is read back from the same object variable after the
        /// call.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetDeviceName(int DeviceIdx, [MarshalAs(UnmanagedType.Struct)] ref object deviceName);
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelectDevice(int DeviceIdx);
        
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VideoLiveStart();
        
        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VideoLiveStop();
        
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFullScreen(bool bFullScreen);
        
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        float GetFrameRate();
        
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IsVideoLive();
        
        /// <summary>
        /// All three parameters are single ints passed by reference and written by the component;
        /// the caller must pass variables and read them after the call.
        /// </summary>
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetResolutions(ref int Count, ref int pWidth, ref int pHeight);
        
        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCurShowResolution(ref int pWidth, ref int pHeight);
        
        [DispId(11)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetImageType(int dwType);
        
        /// <summary>
        /// The path is typed object and marshaled as a VARIANT, so a .NET string passed here
        /// reaches the component as a BSTR inside that VARIANT; VideoCaptureStart, SetTrgFileFolder
        /// and FrameToImage pass their paths the same way.
        /// </summary>
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VideoSnapWithPath([MarshalAs(UnmanagedType.Struct)] object filePath);
        
        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveDevice();
        
        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetCurDeviceIndex(ref int Index);
        
        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RButtonMenuEnable(bool bEnable);
        
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VideoAE();
        
        [DispId(17)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VideoAWB(bool bReCountAWB, bool bAWB);
        
        [DispId(18)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetResolution(int Index);
        
        [DispId(19)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ResetPort(int nPort);
        
        [DispId(20)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPort(ref int nPort);
        
        [DispId(21)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetExposure(int nExp);
        
        /// <summary>
        /// Getters in this interface hand their value back through a ref parameter that the
        /// component overwrites, separately from the int they return; both need checking after the
        /// call.
        /// </summary>
        [DispId(22)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetExposure(ref int nExp);
        
        [DispId(23)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetGainAll(int nGainA);
        
        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetGainAll(ref int nGainA);
        
        [DispId(25)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetGainR(int nGainR);
        
        [DispId(26)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetGainR(ref int nGainR);
        
        [DispId(27)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetGainG(int nGainG);
        
        /// <summary>
        /// Dispatch numbers follow the component's table rather than a Set/Get pairing: 28 is
        /// SetGainB and 29 is GetGainG, so when editing keep each DispId attached to its own
        /// signature.
        /// </summary>
        [DispId(28)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetGainB(int nGainB);
        
        [DispId(29)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetGainG(ref int nGainG);
        
        [DispId(30)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetGainB(ref int nGainB);
        
        [DispId(31)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetContrast(int nContrast);
        
        [DispId(32)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetOffX(int nOffX);
        
        [DispId(33)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetOffY(int nOffY);
        
        [DispId(34)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetExpMode(int nExpMode);
        
        [DispId(35)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCapMode(int nCapMode);
        
        [DispId(36)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetFlipMode(int nFlipMode);
        
        [DispId(37)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetZoomMode(int nZoomMode);
        
        [DispId(38)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetSpeedMode(int nSpeedMode);
        
        [DispId(39)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetColorMode(int nColorMode);
        
        [DispId(40)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetFlashState(bool bEnable);
        
        [DispId(41)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetTriggerMode(int nTriggerMode);
        
        [DispId(42)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPackageDelayTime(int nTime);
        
        [DispId(43)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetPackageDelayTime(ref int nTime);
        
        [DispId(44)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetWatchdogState(bool bEnable);
        
        /// <summary>
        /// The state comes back through the ref bool, while the int result is returned separately.
        /// </summary>
        [DispId(45)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetWatchdogState(ref bool bEnable);
        
        [DispId(46)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IOSet(int nIndex, int nValue);
        
        /// <summary>
        /// The first argument goes in by value and the second is written back by the component,
        /// mirroring IOSet's two by-value arguments.
        /// </summary>
        [DispId(47)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IOGet(int nIndex, ref int nValue);
        
        [DispId(48)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetDeviceType(ref int DeviceType);
        
        [DispId(49)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SelectAviCompressor();
        
        [DispId(50)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VideoCaptureStart([MarshalAs(UnmanagedType.Struct)] object aviFilePath);
        
        [DispId(51)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int VideoCaptureStop();
        
        [DispId(52)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IsVideoCapture();
        
        [DispId(53)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetTriggerDelayTime(int nTime);
        
        /// <summary>
        /// pDestPtr carries a memory address as a plain int by value, so the component writes into
        /// memory that the caller owns and must keep valid and unmoved, pinned if it is a managed
        /// array, for the whole call; width, height and nBit come back by reference.
        /// </summary>
        [DispId(54)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ReadFrameToMemery(int pDestPtr, ref int width, ref int height, ref int nBit);
        
        [DispId(55)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SoftTrigger();
        
        [DispId(56)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetHDR(bool bEnable);
        
        [DispId(57)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int MCResolutionShow(bool bEnable);
        
        [DispId(58)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IsMCResolutionShow(ref bool bEnable);
        
        /// <summary>
        /// Offset and size go in by value; GetMCResolution returns the same four quantities through
        /// ref parameters in the same order.
        /// </summary>
        [DispId(59)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetMCResolution(int nOffX, int nOffY, int nWidth, int nHeight);
        
        [DispId(60)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetMCResolution(ref int nOffX, ref int nOffY, ref int nWidth, ref int nHeight);
        
        [DispId(61)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetMCResOffSetMax(ref int nOffXMax, ref int nOffYMax);
        
        [DispId(62)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetValidBitsOff(int nValid);
        
        [DispId(63)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetAEParam(bool bLiving, int nAELevel);
        
        [DispId(64)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetTrgFileFolder([MarshalAs(UnmanagedType.Struct)] object strTrgFolder, bool bSave);
        
        /// <summary>
        /// Reverses the direction of ReadFrameToMemery: the caller supplies the pixel address in
        /// pImageData along with width, height and the two mode values by value, and strFileName
        /// travels as a VARIANT.
        /// </summary>
        [DispId(65)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FrameToImage([MarshalAs(UnmanagedType.Struct)] object strFileName, int pImageData, int width, int height, int nColor, int nImgType);
        
        [DispId(66)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CapFastMode(bool bStart);
        
        [DispId(67)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCustomResolution(int nWidth, int nHeight);
        
        [DispId(68)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetDoAutoCorrection();
        
        [DispId(69)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetDoCorrecting(bool b);
        
        [DispId(70)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPackageSize(int nSize);
    }

    /// <summary>
    /// Uses the same GUID as _DVTGECamera, so a cast to it asks the component for that same IID;
    /// the CoClass attribute lets C# code write new QUARATROCamera() and receive an instance of
    /// QUARATROCameraClass that is reachable through both inherited interfaces.
    /// </summary>
    [ComImport]
    [GuidAttribute("0A49EC6E-5544-40B6-82C5-70402A4A2550")]
    [CoClass(typeof(QUARATROCameraClass))]
    public interface QUARATROCamera : _DVTGECamera, _DVTGECameraEvents_Event
    {
    }

    /// <summary>
    /// ComEventInterface pairs the source interface _DVTGECameraEvents with the provider type that
    /// implements add and remove for these events; TypeLibType 16 is TypeLibTypeFlags.FHidden, and
    /// ComVisible(false) keeps the interface from being exposed back to COM.
    /// </summary>
    [ComEventInterface(typeof(_DVTGECameraEvents), typeof(_DVTGECameraEvents_EventProvider))]
    [TypeLibType(((short)(16)))]
    [ComVisible(false)]
    public interface _DVTGECameraEvents_Event
    {
        
        event _DVTGECameraEvents_OnDeviceFinishedAEEventHandler OnDeviceFinishedAE;
        
        event _DVTGECameraEvents_OnDeviceFinishedSnapEventHandler OnDeviceFinishedSnap;
        
        /// <summary>
        /// OnDeviceFrameEvent and OnDeviceTrgFrameEvent share one delegate signature, so a single
        /// handler method can be attached to both when it does not need to know which one fired.
        /// </summary>
        event _DVTGECameraEvents_OnDeviceFrameEventEventHandler OnDeviceFrameEvent;
        
        event _DVTGECameraEvents_OnDeviceTrgFrameEventEventHandler OnDeviceTrgFrameEvent;
    }

    /// <summary>
    /// Each delegate copies one _DVTGECameraEvents method parameter for parameter, including ref
    /// modifiers and VARIANT marshaling, so that a handler's signature lines up with the callback
    /// the component raises.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DVTGECameraEvents_OnDeviceFinishedAEEventHandler(ref int nExposure);

    [ComVisible(false)]
    public delegate void _DVTGECameraEvents_OnDeviceFinishedSnapEventHandler([MarshalAs(UnmanagedType.Struct)] ref object filePath);

    /// <summary>
    /// DataPtr is an address held in an int and passed by reference together with the frame's
    /// width, height and bit count; because every parameter is ref, a handler can also write values
    /// back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DVTGECameraEvents_OnDeviceFrameEventEventHandler(ref int DataPtr, ref int width, ref int height, ref int nBit);

    [ComVisible(false)]
    public delegate void _DVTGECameraEvents_OnDeviceTrgFrameEventEventHandler(ref int DataPtr, ref int width, ref int height, ref int nBit);
    
    /// <summary>
    /// Outgoing source interface that the component calls on its subscribers; it has its own GUID,
    /// distinct from the command interface, and its DispIds 1 to 4 must match the numbers the
    /// component uses when raising each event.
    /// </summary>
    [ComImport]
    [TypeLibType(((short)(4096)))]
    [InterfaceType(((short)(2)))]
    [GuidAttribute("DFE300BC-3175-4290-AB55-FBBB2160E6DB")]
    public interface _DVTGECameraEvents
    {
        
        /// <summary>
        /// Hands the exposure value to the subscriber by reference.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDeviceFinishedAE(ref int nExposure);
        
        /// <summary>
        /// filePath arrives as a VARIANT by reference, the same marshaling the command interface
        /// uses for paths.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDeviceFinishedSnap([MarshalAs(UnmanagedType.Struct)] ref object filePath);
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDeviceFrameEvent(ref int DataPtr, ref int width, ref int height, ref int nBit);
        
        /// <summary>
        /// Carries exactly the same parameters as DispId 3, so only the dispatch number tells a
        /// trigger frame apart from an ordinary frame.
        /// </summary>
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDeviceTrgFrameEvent(ref int DataPtr, ref int width, ref int height, ref int nBit);
    }
}
