/*
 * Wraps an ActiveX camera control so that Windows Forms code can host it as a control, call its
 * methods and receive its events. The AxHost base class creates the COM object from the class ID,
 * then calls AttachInterfaces, which stores the control's interface in the ocx field, and
 * CreateSink, which connects an event sink to the control. Each public method first checks that
 * ocx is set, then passes its arguments to the matching interface method and returns the result
 * unchanged. Control events reach the internal Raise methods, which forward them to the public
 * events with one of the argument classes at the end of the file. Warning 1591, for public members
 * without XML documentation, is switched off for the whole file.
 */
#pragma warning disable 1591

namespace AxElnoRo
{
    /// <summary>
    /// DesignTimeVisible lets the control appear in the designer toolbox, and DefaultEvent names
    /// the event the designer wires up when the control is double-clicked.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEventAttribute("OnDeviceFinishedAE")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{0dd85c30-6fd0-4616-97f2-a8a48a279a06}")]
    public class AxQUARATROCamera : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, and every public wrapper method checks it
        /// before use. It stays null for good if GetOcx or the cast fails, because AttachInterfaces
        /// swallows the exception.
        /// </summary>
        private ElnoRo._DVTGECamera ocx;
        
        /// <summary>
        /// Created in CreateSink and handed to the connection point as the sink object. Holding it
        /// in a field keeps it referenced for as long as the connection exists.
        /// </summary>
        private AxQUARATROCameraEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Set only by a successful CreateSink, and used by DetachSink to disconnect the sink. It
        /// is null when CreateSink failed or never ran.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes only the class ID string to AxHost. No COM object exists yet when the constructor
        /// returns, so ocx is still null and every method would throw until AxHost has created the
        /// control and called AttachInterfaces.
        /// </summary>
        public AxQUARATROCamera() : 
                base("0dd85c30-6fd0-4616-97f2-a8a48a279a06")
        {
        }
        
        /// <summary>
        /// Named as the default event by the class attribute. It is raised through
        /// RaiseOnOnDeviceFinishedAE, and its argument carries an nExposure value.
        /// </summary>
        public event _DVTGECameraEvents_OnDeviceFinishedAEEventHandler OnDeviceFinishedAE;
        
        /// <summary>
        /// Raised through RaiseOnOnDeviceFinishedSnap, with a filePath argument typed as object.
        /// </summary>
        public event _DVTGECameraEvents_OnDeviceFinishedSnapEventHandler OnDeviceFinishedSnap;
        
        /// <summary>
        /// Raised through RaiseOnOnDeviceFrameEvent. Its argument carries dataPtr, width, height
        /// and nBit as plain int fields.
        /// </summary>
        public event _DVTGECameraEvents_OnDeviceFrameEventEventHandler OnDeviceFrameEvent;
        
        /// <summary>
        /// Has the same argument shape as OnDeviceFrameEvent but its own argument class, and is
        /// raised through RaiseOnOnDeviceTrgFrameEvent.
        /// </summary>
        public event _DVTGECameraEvents_OnDeviceTrgFrameEventEventHandler OnDeviceTrgFrameEvent;
        
        /// <summary>
        /// strFileName is typed object, so interop marshals it as a VARIANT and a string can be
        /// passed. pImageData, the sizes and both type codes are passed as plain ints. The
        /// control's int result is returned unchanged and is never checked here.
        /// </summary>
        public virtual int FrameToImage(object strFileName, int pImageData, int width, int height, int nColor, int nImgType)
        {
            // This guard appears in every wrapper. Calling before the control exists, or after
            // AttachInterfaces failed, raises InvalidActiveXStateException with the method name
            // and MethodInvoke kind instead of a NullReferenceException from ocx.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FrameToImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.FrameToImage(strFileName, pImageData, width, height, nColor, nImgType);
            return returnValue;
        }
        
        /// <summary>
        /// Returns void, so the wrapper reports no status. A failure can only come back as an
        /// exception from the COM call itself.
        /// </summary>
        public virtual void CapFastMode(bool bStart)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapFastMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CapFastMode(bStart);
        }
        
        /// <summary>
        /// Passes the width and height through unchanged, with no range check on this side, and
        /// returns no status code.
        /// </summary>
        public virtual void SetCustomResolution(int nWidth, int nHeight)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCustomResolution", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCustomResolution(nWidth, nHeight);
        }
        
        /// <summary>
        /// Takes no arguments and returns the control's int result unchanged.
        /// </summary>
        public virtual int SetDoAutoCorrection()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDoAutoCorrection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetDoAutoCorrection();
            return returnValue;
        }
        
        /// <summary>
        /// Passes the bool to the control, which receives it through the interop signature of the
        /// interface.
        /// </summary>
        public virtual int SetDoCorrecting(bool b)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDoCorrecting", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetDoCorrecting(b);
            return returnValue;
        }
        
        /// <summary>
        /// Like the other Set wrappers, it passes one int through and returns the control's int
        /// result without interpreting it.
        /// </summary>
        public virtual int SetPackageSize(int nSize)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPackageSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetPackageSize(nSize);
            return returnValue;
        }
        
        /// <summary>
        /// Pairs with SetOffX further down, and each offset is set by its own call.
        /// </summary>
        public virtual int SetOffY(int nOffY)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetOffY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetOffY(nOffY);
            return returnValue;
        }
        
        /// <summary>
        /// nExpMode is an int code passed through as is. The meaning of each value is defined by
        /// the control, not here.
        /// </summary>
        public virtual int SetExpMode(int nExpMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetExpMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetExpMode(nExpMode);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the mode code unchanged.
        /// </summary>
        public virtual int SetCapMode(int nCapMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCapMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetCapMode(nCapMode);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the mode code unchanged.
        /// </summary>
        public virtual int SetFlipMode(int nFlipMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFlipMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetFlipMode(nFlipMode);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the mode code unchanged.
        /// </summary>
        public virtual int SetZoomMode(int nZoomMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetZoomMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetZoomMode(nZoomMode);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the mode code unchanged.
        /// </summary>
        public virtual int SetSpeedMode(int nSpeedMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSpeedMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetSpeedMode(nSpeedMode);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the mode code unchanged.
        /// </summary>
        public virtual int SetColorMode(int nColorMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetColorMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetColorMode(nColorMode);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the enable flag and returns the control's int result.
        /// </summary>
        public virtual int SetFlashState(bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFlashState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetFlashState(bEnable);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the trigger mode code. SoftTrigger and SetTriggerDelayTime are the other
        /// trigger-related wrappers.
        /// </summary>
        public virtual int SetTriggerMode(int nTriggerMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTriggerMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetTriggerMode(nTriggerMode);
            return returnValue;
        }
        
        /// <summary>
        /// Counterpart of GetPackageDelayTime, which reads the value back.
        /// </summary>
        public virtual int SetPackageDelayTime(int nTime)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPackageDelayTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetPackageDelayTime(nTime);
            return returnValue;
        }
        
        /// <summary>
        /// nTime is passed by ref, so the control writes the value into the caller's variable. C#
        /// requires that variable to be assigned before the call, and the return value is a
        /// separate int result.
        /// </summary>
        public virtual int GetPackageDelayTime(ref int nTime)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPackageDelayTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetPackageDelayTime(ref nTime);
            return returnValue;
        }
        
        /// <summary>
        /// Counterpart of GetWatchdogState.
        /// </summary>
        public virtual int SetWatchdogState(bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetWatchdogState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetWatchdogState(bEnable);
            return returnValue;
        }
        
        /// <summary>
        /// Reads the state into the caller's bool through ref. The int return value is separate
        /// from that bool.
        /// </summary>
        public virtual int GetWatchdogState(ref bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetWatchdogState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetWatchdogState(ref bEnable);
            return returnValue;
        }
        
        /// <summary>
        /// Writes nValue at position nIndex. No bounds check on nIndex is done here.
        /// </summary>
        public virtual int IOSet(int nIndex, int nValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IOSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IOSet(nIndex, nValue);
            return returnValue;
        }
        
        /// <summary>
        /// Reads the value at nIndex into the caller's nValue through ref.
        /// </summary>
        public virtual int IOGet(int nIndex, ref int nValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IOGet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IOGet(nIndex, ref nValue);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the type through the ref argument, and the int return value is a separate
        /// result.
        /// </summary>
        public virtual int GetDeviceType(ref int deviceType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetDeviceType(ref deviceType);
            return returnValue;
        }
        
        /// <summary>
        /// Takes no arguments and returns the control's int result.
        /// </summary>
        public virtual int SelectAviCompressor()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectAviCompressor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SelectAviCompressor();
            return returnValue;
        }
        
        /// <summary>
        /// aviFilePath is typed object, so a string path is marshalled as a VARIANT. It pairs with
        /// VideoCaptureStop and IsVideoCapture.
        /// </summary>
        public virtual int VideoCaptureStart(object aviFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoCaptureStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.VideoCaptureStart(aviFilePath);
            return returnValue;
        }
        
        /// <summary>
        /// Ends what VideoCaptureStart began. The wrapper keeps no capture state of its own.
        /// </summary>
        public virtual int VideoCaptureStop()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoCaptureStop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.VideoCaptureStop();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's answer as an int, not a bool, exactly as the interface gives it.
        /// </summary>
        public virtual int IsVideoCapture()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsVideoCapture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IsVideoCapture();
            return returnValue;
        }
        
        /// <summary>
        /// Passes nTime through unchanged.
        /// </summary>
        public virtual int SetTriggerDelayTime(int nTime)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTriggerDelayTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetTriggerDelayTime(nTime);
            return returnValue;
        }
        
        /// <summary>
        /// pDestPtr goes by value as an int. The width, height and nBit variables are updated
        /// through ref by the control, so callers read the frame's size from them after the call.
        /// </summary>
        public virtual int ReadFrameToMemery(int pDestPtr, ref int width, ref int height, ref int nBit)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadFrameToMemery", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.ReadFrameToMemery(pDestPtr, ref width, ref height, ref nBit);
            return returnValue;
        }
        
        /// <summary>
        /// Takes no arguments and returns the control's int result.
        /// </summary>
        public virtual int SoftTrigger()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SoftTrigger", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SoftTrigger();
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the enable flag and returns the control's int result.
        /// </summary>
        public virtual int SetHDR(bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHDR", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetHDR(bEnable);
            return returnValue;
        }
        
        /// <summary>
        /// Counterpart of IsMCResolutionShow, which reads the flag back through ref.
        /// </summary>
        public virtual int MCResolutionShow(bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MCResolutionShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.MCResolutionShow(bEnable);
            return returnValue;
        }
        
        public virtual int IsMCResolutionShow(ref bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsMCResolutionShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IsMCResolutionShow(ref bEnable);
            return returnValue;
        }
        
        /// <summary>
        /// Takes the offsets and size as four separate ints. GetMCResolution returns the same four
        /// values through ref parameters.
        /// </summary>
        public virtual int SetMCResolution(int nOffX, int nOffY, int nWidth, int nHeight)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMCResolution", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetMCResolution(nOffX, nOffY, nWidth, nHeight);
            return returnValue;
        }
        
        public virtual int GetMCResolution(ref int nOffX, ref int nOffY, ref int nWidth, ref int nHeight)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMCResolution", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetMCResolution(ref nOffX, ref nOffY, ref nWidth, ref nHeight);
            return returnValue;
        }
        
        /// <summary>
        /// Fills both maximum offsets through ref. Callers can read them before choosing values for
        /// SetMCResolution.
        /// </summary>
        public virtual int GetMCResOffSetMax(ref int nOffXMax, ref int nOffYMax)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMCResOffSetMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetMCResOffSetMax(ref nOffXMax, ref nOffYMax);
            return returnValue;
        }
        
        /// <summary>
        /// Passes nValid through unchanged.
        /// </summary>
        public virtual int SetValidBitsOff(int nValid)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetValidBitsOff", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetValidBitsOff(nValid);
            return returnValue;
        }
        
        /// <summary>
        /// Sends both parameters together in a single call to the control.
        /// </summary>
        public virtual int SetAEParam(bool bLiving, int nAELevel)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAEParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetAEParam(bLiving, nAELevel);
            return returnValue;
        }
        
        /// <summary>
        /// strTrgFolder is typed object, so a string folder is marshalled as a VARIANT, and bSave
        /// goes along with it.
        /// </summary>
        public virtual int SetTrgFileFolder(object strTrgFolder, bool bSave)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTrgFileFolder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetTrgFileFolder(strTrgFolder, bSave);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the count directly as the method result, not through a ref parameter.
        /// </summary>
        public virtual int GetDeviceCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetDeviceCount();
            return returnValue;
        }
        
        /// <summary>
        /// deviceName is a ref object, so the control replaces the caller's variable, typically
        /// with a string. The method returns no status code.
        /// </summary>
        public virtual void GetDeviceName(int deviceIdx, ref object deviceName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetDeviceName(deviceIdx, ref deviceName);
        }
        
        /// <summary>
        /// Takes the index as given, with no range check against GetDeviceCount on this side.
        /// </summary>
        public virtual void SelectDevice(int deviceIdx)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectDevice(deviceIdx);
        }
        
        /// <summary>
        /// Returns void, so whether live video started can be read back through IsVideoLive.
        /// </summary>
        public virtual void VideoLiveStart()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoLiveStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VideoLiveStart();
        }
        
        /// <summary>
        /// Returns void, like VideoLiveStart.
        /// </summary>
        public virtual void VideoLiveStop()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoLiveStop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VideoLiveStop();
        }
        
        /// <summary>
        /// Forwards the flag and returns no status code.
        /// </summary>
        public virtual void SetFullScreen(bool bFullScreen)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFullScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFullScreen(bFullScreen);
        }
        
        /// <summary>
        /// The explicit float cast fixes this wrapper's return type, whatever numeric type the
        /// interface method declares.
        /// </summary>
        public virtual float GetFrameRate()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFrameRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            float returnValue = ((float)(this.ocx.GetFrameRate()));
            return returnValue;
        }
        
        /// <summary>
        /// Returns an int rather than a bool, exactly as the interface gives it.
        /// </summary>
        public virtual int IsVideoLive()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsVideoLive", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IsVideoLive();
            return returnValue;
        }
        
        /// <summary>
        /// All three arguments are single ints passed by ref and filled by the control. The wrapper
        /// adds no array handling around pWidth and pHeight.
        /// </summary>
        public virtual int GetResolutions(ref int count, ref int pWidth, ref int pHeight)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResolutions", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetResolutions(ref count, ref pWidth, ref pHeight);
            return returnValue;
        }
        
        /// <summary>
        /// Fills the width and height through ref. It also returns an int result.
        /// </summary>
        public virtual int GetCurShowResolution(ref int pWidth, ref int pHeight)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurShowResolution", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetCurShowResolution(ref pWidth, ref pHeight);
            return returnValue;
        }
        
        /// <summary>
        /// dwType is passed through as an int code.
        /// </summary>
        public virtual int SetImageType(int dwType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetImageType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetImageType(dwType);
            return returnValue;
        }
        
        /// <summary>
        /// filePath is typed object and marshalled as a VARIANT. OnDeviceFinishedSnap also carries
        /// a filePath value, typed object.
        /// </summary>
        public virtual int VideoSnapWithPath(object filePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoSnapWithPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.VideoSnapWithPath(filePath);
            return returnValue;
        }
        
        /// <summary>
        /// Returns void and touches no state in this wrapper, so ocx stays set afterwards.
        /// </summary>
        public virtual void RemoveDevice()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveDevice();
        }
        
        /// <summary>
        /// Returns void, so the index comes back only through the ref argument.
        /// </summary>
        public virtual void GetCurDeviceIndex(ref int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurDeviceIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetCurDeviceIndex(ref index);
        }
        
        /// <summary>
        /// Forwards the enable flag and returns no status code.
        /// </summary>
        public virtual void RButtonMenuEnable(bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RButtonMenuEnable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RButtonMenuEnable(bEnable);
        }
        
        /// <summary>
        /// Returns void. OnDeviceFinishedAE delivers an nExposure value when the control raises it.
        /// </summary>
        public virtual void VideoAE()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoAE", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VideoAE();
        }
        
        /// <summary>
        /// Passes both flags in their order and returns the control's int result.
        /// </summary>
        public virtual int VideoAWB(bool bReCountAWB, bool bAWB)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VideoAWB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.VideoAWB(bReCountAWB, bAWB);
            return returnValue;
        }
        
        /// <summary>
        /// Returns void. The index is passed as is, and GetResolutions is the related query.
        /// </summary>
        public virtual void SetResolution(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetResolution", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetResolution(index);
        }
        
        /// <summary>
        /// Passes nPort through and returns the control's int result.
        /// </summary>
        public virtual int ResetPort(int nPort)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.ResetPort(nPort);
            return returnValue;
        }
        
        /// <summary>
        /// Fills nPort through ref. It also returns an int result.
        /// </summary>
        public virtual int GetPort(ref int nPort)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetPort(ref nPort);
            return returnValue;
        }
        
        /// <summary>
        /// Pairs with GetExposure, which reads the value back through ref.
        /// </summary>
        public virtual int SetExposure(int nExp)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetExposure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetExposure(nExp);
            return returnValue;
        }
        
        public virtual int GetExposure(ref int nExp)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetExposure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetExposure(ref nExp);
            return returnValue;
        }
        
        /// <summary>
        /// Pairs with GetGainAll. The single-channel setters SetGainR, SetGainG and SetGainB each
        /// have their own getter.
        /// </summary>
        public virtual int SetGainAll(int nGainA)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGainAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetGainAll(nGainA);
            return returnValue;
        }
        
        public virtual int GetGainAll(ref int nGainA)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGainAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetGainAll(ref nGainA);
            return returnValue;
        }
        
        /// <summary>
        /// Each colour channel has its own setter and getter, and each takes one int.
        /// </summary>
        public virtual int SetGainR(int nGainR)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGainR", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetGainR(nGainR);
            return returnValue;
        }
        
        public virtual int GetGainR(ref int nGainR)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGainR", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetGainR(ref nGainR);
            return returnValue;
        }
        
        public virtual int SetGainG(int nGainG)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGainG", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetGainG(nGainG);
            return returnValue;
        }
        
        /// <summary>
        /// Declared between SetGainG and GetGainG. Member order has no effect here, since each
        /// wrapper calls its interface method by name.
        /// </summary>
        public virtual int SetGainB(int nGainB)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGainB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetGainB(nGainB);
            return returnValue;
        }
        
        public virtual int GetGainG(ref int nGainG)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGainG", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetGainG(ref nGainG);
            return returnValue;
        }
        
        public virtual int GetGainB(ref int nGainB)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGainB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetGainB(ref nGainB);
            return returnValue;
        }
        
        /// <summary>
        /// Passes nContrast through and returns the control's int result.
        /// </summary>
        public virtual int SetContrast(int nContrast)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetContrast", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetContrast(nContrast);
            return returnValue;
        }
        
        /// <summary>
        /// Pairs with SetOffY near the top of the class.
        /// </summary>
        public virtual int SetOffX(int nOffX)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetOffX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetOffX(nOffX);
            return returnValue;
        }
        
        /// <summary>
        /// AxHost calls this after AttachInterfaces, so ocx is normally already set when the cookie
        /// connects to it. Any exception, such as a failed connection, is swallowed, and then
        /// control events never reach the Raise methods.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster gets this control so that it can call back into it when the COM
                // control fires an event.
                eventMulticaster = new AxQUARATROCameraEventMulticaster(this);
                // Connects the multicaster to the connection point for the events interface on
                // ocx. Connecting before the assignment completes leaves cookie null.
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(ElnoRo._DVTGECameraEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this when it releases the control's sink. If CreateSink failed, cookie is
        /// null and the resulting exception is caught here as well.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists. If the cast to the camera interface fails,
        /// the exception is swallowed and ocx stays null.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object, and the cast gives access to the
                // interface that every wrapper method calls.
                this.ocx = ((ElnoRo._DVTGECamera)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can raise the public event. The doubled "On" in
        /// the name is how it is referred to elsewhere.
        /// </summary>
        internal void RaiseOnOnDeviceFinishedAE(object sender, _DVTGECameraEvents_OnDeviceFinishedAEEvent e)
        {
            // An event with no subscribers is null, so the check avoids a NullReferenceException
            // when no handler is attached.
            if ((this.OnDeviceFinishedAE != null))
            {
                this.OnDeviceFinishedAE(sender, e);
            }
        }
        
        /// <summary>
        /// Uses the same null check as RaiseOnOnDeviceFinishedAE, and passes sender and the
        /// argument object on unchanged.
        /// </summary>
        internal void RaiseOnOnDeviceFinishedSnap(object sender, _DVTGECameraEvents_OnDeviceFinishedSnapEvent e)
        {
            if ((this.OnDeviceFinishedSnap != null))
            {
                this.OnDeviceFinishedSnap(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards both arguments unchanged, so handlers see the dataPtr, width, height and nBit
        /// values set by whoever built the argument object.
        /// </summary>
        internal void RaiseOnOnDeviceFrameEvent(object sender, _DVTGECameraEvents_OnDeviceFrameEventEvent e)
        {
            if ((this.OnDeviceFrameEvent != null))
            {
                this.OnDeviceFrameEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Works the same way as RaiseOnOnDeviceFrameEvent, but for the trigger frame event.
        /// </summary>
        internal void RaiseOnOnDeviceTrgFrameEvent(object sender, _DVTGECameraEvents_OnDeviceTrgFrameEventEvent e)
        {
            if ((this.OnDeviceTrgFrameEvent != null))
            {
                this.OnDeviceTrgFrameEvent(sender, e);
            }
        }
    }
    
    
    /// <summary>
    ///_DVTGECameraEvents_OnDeviceFinishedAEEvent
    /// </summary>
    public class _DVTGECameraEvents_OnDeviceFinishedAEEvent
    {
        
        /// <summary>
        /// A public mutable field set once by the constructor. Handlers receive the same object, so
        /// a change made by one handler is visible to the next.
        /// </summary>
        public int nExposure;
        
        public _DVTGECameraEvents_OnDeviceFinishedAEEvent(int nExposure)
        {
            this.nExposure = nExposure;
        }
    }
    
    /// <summary>
    ///_DVTGECameraEvents_OnDeviceFinishedSnapEvent
    /// </summary>
    public class _DVTGECameraEvents_OnDeviceFinishedSnapEvent
    {
        
        /// <summary>
        /// Typed object because it comes across as a VARIANT. Handlers must cast it before using it
        /// as a string.
        /// </summary>
        public object filePath;
        
        public _DVTGECameraEvents_OnDeviceFinishedSnapEvent(object filePath)
        {
            this.filePath = filePath;
        }
    }
    
    /// <summary>
    ///_DVTGECameraEvents_OnDeviceFrameEventEvent
    /// </summary>
    public class _DVTGECameraEvents_OnDeviceFrameEventEvent
    {
        
        /// <summary>
        /// Held as a 32-bit int exactly as it was received. This class does not dereference it or
        /// check it.
        /// </summary>
        public int dataPtr;
        
        public int width;
        
        public int height;
        
        public int nBit;
        
        /// <summary>
        /// Copies the four values into fields in the order given. Callers must keep the dataPtr,
        /// width, height and nBit order.
        /// </summary>
        public _DVTGECameraEvents_OnDeviceFrameEventEvent(int dataPtr, int width, int height, int nBit)
        {
            this.dataPtr = dataPtr;
            this.width = width;
            this.height = height;
            this.nBit = nBit;
        }
    }
    
    /// <summary>
    ///_DVTGECameraEvents_OnDeviceTrgFrameEventEvent
    /// </summary>
    public class _DVTGECameraEvents_OnDeviceTrgFrameEventEvent
    {
        
        /// <summary>
        /// Same int representation as in the frame event class, kept as a separate type so each
        /// event has its own argument class.
        /// </summary>
        public int dataPtr;
        
        public int width;
        
        public int height;
        
        public int nBit;
        
        /// <summary>
        /// Same four-argument order as the frame event constructor: dataPtr, width, height, nBit.
        /// </summary>
        public _DVTGECameraEvents_OnDeviceTrgFrameEventEvent(int dataPtr, int width, int height, int nBit)
        {
            this.dataPtr = dataPtr;
            this.width = width;
            this.height = height;
            this.nBit = nBit;
        }
    }
}
