/*
 * Wraps a native GigE camera driver, reached through DllFunction's QUARATRO_* calls, in a WinForms
 * Control that shows live video, records AVI files and saves still images. QUARATRO_Init must run
 * first because it fills s_nDevCnt, which the static index checks compare against. The (index,
 * window) constructor calls Init, which opens the device, picks a resolution table and color type
 * from the reported camera type, pushes every cached setting to the driver and registers callbacks
 * with this.Handle as context. Most setters call the driver and mirror the value in a field, and
 * the getters then return those cached fields. AutoSize keeps the video window fitted inside its
 * parent, and UninitCamera releases the device.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace GarsaLix
{
    /// <summary>
    /// Each instance drives one device index. The static fields at the end of the class are shared
    /// by all instances and record which indices are open.
    /// </summary>
    class CVTGE_Camera : Control
    {
        /// <summary>
        /// Driver device index passed as the first argument to every per-camera DllFunction call.
        /// </summary>
        private int m_nIndex;
        /// <summary>
        /// Window the driver draws video into. AutoSize resolves it through Control.FromHandle and
        /// moves and resizes it inside its parent control.
        /// </summary>
        private IntPtr m_hWnd;
        /// <summary>
        /// Displayed frame size: the capture size divided by the zoom factor in SetZoomMode. The
        /// rotation checks swap it for 90-degree flips.
        /// </summary>
        private int m_nWidth;
        private int m_nHeight;
        /// <summary>
        /// Capture resolution last accepted by the driver in SetResolution. Zoomed display sizes
        /// and offset limits are derived from it.
        /// </summary>
        private int m_nCollectionWidth;
        private int m_nCollectionHeight;
        private int m_nExp;
        private int m_nContrast;
        private int m_nOffset_H;
        private int m_nOffset_V;
        /// <summary>
        /// Allocated only in Init with 25 entries. Only index 0, the overall gain, is ever read or
        /// written.
        /// </summary>
        private int[] m_nGain;
        private int m_GainR;
        private int m_GainG;
        private int m_GainB;
        public bool m_bInit;
        private bool m_bPlay;
        private bool m_bAE;
        private bool m_bAG;
        private bool m_bTrg;
        /// <summary>
        /// Top-left position of the video window inside its parent, recomputed by AutoSize on each
        /// fit.
        /// </summary>
        private int m_wSx;
        private int m_wSy;
        private int m_wW;
        private int m_wH;
        private int m_nExpMode;
        private int m_nFlipMode;
        private int m_nZoomMode;
        private int m_nImgType;
        private int m_nCapMode;
        private int m_nSpeedMode;
        private int m_nIP_Cfg;
        private QUARATRO_CAMERA_TYPE m_CameraType;
        /// <summary>
        /// Resolution table chosen in Init from the camera type. Entry 0 serves both as the initial
        /// capture size and as the full frame size for the offset limits.
        /// </summary>
        public TagResolution[] m_lpResolution;
        private int m_nResolutionNum;
        private QUARATRO_COLOR_TYPE m_ColorType;
        private int m_nColorMode;
        private bool m_bVideoStretch;
        private bool m_bAwbing;
        private bool m_bFlashing;
        private bool m_bCapture;
        private string m_strAVIPath;
        private int m_TriggerDelayTime;
        /// <summary>
        /// The delegates are kept in fields so they stay reachable for as long as the native driver
        /// holds pointers to them; otherwise the garbage collector could reclaim them.
        /// </summary>
        protected DL_FRAMECALLBACK m_pFrameCallBack;
        protected DL_FRAMECALLBACK m_pFrameCBTrg;
        protected DL_AUTOCALLBACK m_pAWBCallback;
        protected DL_AUTOCALLBACK m_pAECallback;
        private QUARATRO_TRIGGER_MODE m_TriggerMode;
        private int m_PackageDelayTime;
        private bool m_bWatchdog;
        protected int m_nOffBit;
        protected QUARATRO_AE_LEVEL m_AE_Level;
        protected bool m_bAELiving;
        protected string m_strIPAddr;
        private int m_nPackageSize;

        #region Base Function

        /// <summary>
        /// An index is idle when it is below the detected device count and Init has not added it to
        /// s_CameraIdxList. For example, with s_nDevCnt 2 and the list {0}, index 1 gives true,
        /// index 0 gives false and index 2 gives false.
        /// </summary>
        public static bool IsCameraIdle(int nIdx)
        {
            if (nIdx >= s_nDevCnt)
            {
                return false;
            }
            if (s_CameraIdxList.Count == 0)
            {
                return true;
            }
            if (s_CameraIdxList.Contains(nIdx))
            {
                return false;
            }

            return true;
        }

        public static bool IsCameraValid(int nIdx)
        {
            if (nIdx >= s_nDevCnt && nIdx < 0)
            {
                return false;
            }
            // Outside the range test, the result depends only on membership in s_CameraIdxList:
            // true after a successful Init and false again once UninitCamera removes the index.
            if (s_CameraIdxList.Count == 0)
            {
                return false;
            }
            if (s_CameraIdxList.Contains(nIdx))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Initializes the library, then asks for the number of attached cameras. s_nDevCnt changes
        /// only when both calls return 0, so after a failure it keeps its earlier value. The
        /// driver's status is returned unchanged.
        /// </summary>
        public static int QUARATRO_Init()
        {
            int nStatus = DllFunction.QUARATRO_Initialize();

            if (nStatus == 0)
            {
                int nCnt = 0;
                // nStatus is 0 at this point, so the |= simply takes the count call's status.
                nStatus |= DllFunction.QUARATRO_GetCameraCount(ref nCnt);
                if (nStatus == 0)
                {
                    s_nDevCnt = nCnt;
                }
            }

            return nStatus;
        }

        /// <summary>
        /// Releases the library only. It leaves s_nDevCnt and s_CameraIdxList as they are.
        /// </summary>
        public static int QUARATRO_Uninit()
        {

            return DllFunction.QUARATRO_UnInitialize();
        }

        public static int GetCameraInfo(int nIdx, ref _tagGigECameraInfo pCameraInfo)
        {
            // Out-of-range indices return -1 without reaching the driver.
            if (nIdx < 0 || nIdx >= s_nDevCnt)
                return -1;

            return DllFunction.QUARATRO_GetCameraInfo(nIdx, ref pCameraInfo);
        }

        /// <summary>
        /// Unlike GetCameraInfo, this passes the index to the driver without a range check.
        /// </summary>
        public static int GetCameraType(int nIdx, ref UInt32 dType)
        {
            return DllFunction.QUARATRO_GetCameraType(nIdx, ref dType);
        }

        /// <summary>
        /// Sets default field values but opens no device and builds no callbacks. Only the
        /// two-argument constructor runs Init.
        /// </summary>
        public CVTGE_Camera()
        {
            m_nIndex = 0;
            m_nWidth = 752;
            m_nHeight = 480;
            m_nExp = 480;
            m_nContrast = 32;
            m_nOffset_H = 0;
            m_nOffset_V = 0;
            m_GainR = 8;
            m_GainG = 8;
            m_GainB = 8;
            m_bInit = false;
            m_bPlay = false;
            m_bAE = false;
            m_bAG = false;
            m_bTrg = false;
            m_wSx = 0;
            m_wSy = 0;
            m_wW = m_nWidth;
            m_wH = m_nHeight;
            m_nExpMode = 0;
            m_nFlipMode = 0;
            m_nZoomMode = 0;
            m_nImgType = 0;
            m_nCapMode = 1;
            m_nSpeedMode = 0;
            m_nIP_Cfg = 1;
            m_nResolutionNum = 0;
            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_COLOR;
            m_nColorMode = 0;
            m_bVideoStretch = true;
            m_bAwbing = false;
            m_nCollectionWidth = m_nWidth;
            m_nCollectionHeight = m_nHeight;
            m_bFlashing = false;
            m_TriggerMode = QUARATRO_TRIGGER_MODE.QUARATRO_TRIGGER_RISE;
            m_PackageDelayTime = 0;
            m_bWatchdog = true;
            m_TriggerDelayTime = 0;
            m_nOffBit = 0;
            m_AE_Level = QUARATRO_AE_LEVEL.QUARATRO_AE_LEVEL_NORMAL;
            m_bAELiving = false;
        }

        public CVTGE_Camera(int nIndex, IntPtr hWnd)
        {
            // Init reports failure through m_bInit staying false rather than by throwing, so
            // callers should check m_bInit after construction.
            Init(nIndex, hWnd);
        }

        ~CVTGE_Camera()
        {
        }

        /// <summary>
        /// Stops the live stream first if it is running, then closes the device. Removing the index
        /// lets IsCameraIdle report it as free again.
        /// </summary>
        public void UninitCamera()
        {
            if (m_bPlay)
            {
                DllFunction.QUARATRO_LiveStop(m_nIndex);
            }

            DllFunction.QUARATRO_UnInitCamera(m_nIndex);

            s_CameraIdxList.Remove(m_nIndex);
        }

        public bool IsAwbing()
        {
            return m_bAwbing;
        }

        public bool IsVideoStretch()
        {
            return m_bVideoStretch;
        }

        public bool IsLiveStart()
        {
            return m_bPlay;
        }

        public bool IsTriggerOn()
        {
            return m_bTrg;
        }

        #endregion

        #region Getter

        public int GetDevIndex()
        {
            return m_nIndex;
        }

        public QUARATRO_CAMERA_TYPE GetCamType()
        {
            return m_CameraType;
        }

        public QUARATRO_COLOR_TYPE GetCamColorType()
        {
            return m_ColorType;
        }

        public int GetColorMode()
        {
            return m_nColorMode;
        }

        public int GetZoomMode()
        {
            return m_nZoomMode;
        }

        public int GetFlipMode()
        {
            return m_nFlipMode;
        }

        public int GetExpMode()
        {
            return m_nExpMode;
        }

        public int GetSpeedMode()
        {
            return m_nSpeedMode;
        }

        public int GetCapMode()
        {
            return m_nCapMode;
        }

        public int GetImgType()
        {
            return m_nImgType;
        }

        public bool GetFlashState()
        {
            return m_bFlashing;
        }

        public int GetOffH_Max()
        {
            // Largest horizontal offset that keeps the capture window inside the full frame. For
            // example, a full width of 1280 with a capture width of 640 allows offsets up to 640.
            return m_lpResolution[0].m_width - m_nCollectionWidth;
        }

        public int GetOffV_Max()
        {
            return m_lpResolution[0].m_height - m_nCollectionHeight;
        }

        public bool IsCapture()
        {
            return m_bCapture;
        }

        #endregion

        #region Setter
        public void SetVideoStretch(bool b)
        {
            m_bVideoStretch = b;
        }

        /// <summary>
        /// Existing positive coordinates win, and the arguments are used only when the stored value
        /// is 0 or less. For example, with m_wSx already 40, nOffX is ignored.
        /// </summary>
        public int SetVideoOffSize(int nOffX, int nOffY)
        {
            m_wSx = m_wSx > 0 ? m_wSx : nOffX;
            m_wSy = m_wSy > 0 ? m_wSy : nOffY;

            int nShowWidth = m_nWidth;
            int nShowHeight = m_nHeight;
            // The driver receives width and height swapped for 90-degree flips, because the
            // rotated picture is taller than it is wide.
            QUARATRO_FLIP_MODE nMode = (QUARATRO_FLIP_MODE)m_nFlipMode;
            //旋转
            if (nMode == QUARATRO_FLIP_MODE.QUARATRO_FLIP_LEFT90 || nMode == QUARATRO_FLIP_MODE.QUARATRO_FLIP_RIGHT90)
            {
                nShowWidth = m_nHeight;
                nShowHeight = m_nWidth;
            }

            return DllFunction.QUARATRO_SetVideoWindowPos(m_nIndex, m_wSx, m_wSy, nShowWidth, nShowHeight);
        }

        /// <summary>
        /// Reports the size as displayed after rotation. For example, a 640x480 frame with a left
        /// or right 90-degree flip gives 480x640. It always returns 0.
        /// </summary>
        public int GetCurShowResolution(ref int nWidth, ref int nHeight)
        {
            QUARATRO_FLIP_MODE nMode = (QUARATRO_FLIP_MODE)m_nFlipMode;

            if (nMode == QUARATRO_FLIP_MODE.QUARATRO_FLIP_LEFT90 || nMode == QUARATRO_FLIP_MODE.QUARATRO_FLIP_RIGHT90)
            {
                nWidth = m_nHeight;
                nHeight = m_nWidth;
            }
            else
            {
                nWidth = m_nWidth;
                nHeight = m_nHeight;
            }

            return 0;
        }

        /// <summary>
        /// Returns -1 when the stream is already running. Otherwise it returns 0 whatever the
        /// driver says, so IsLiveStart is the way to learn whether the stream actually started.
        /// </summary>
        public int LiveStart()
        {
            if (m_bPlay)
            {
                return -1;
            }

            Rectangle r = new Rectangle();
            try
            {
                Control.FromHandle(m_hWnd).RectangleToClient(r);
            }
            catch (Exception)
            {
                // If the handle no longer maps to a control, the lookup throws and m_hWnd is
                // cleared. After that, AutoSize's lookups fail inside its own catch and leave the
                // window unchanged.
                m_hWnd = IntPtr.Zero;
                r = new Rectangle();
            }
            r.Size = new Size(r.Left + m_nCollectionWidth, r.Top + m_nCollectionHeight);

            int nStatus = DllFunction.QUARATRO_LiveStart(m_nIndex);
            if (nStatus == 0)
            {
                m_bPlay = true;
                // The window is fitted only once streaming has actually begun.
                AutoSize();
            }

            return 0;
        }

        /// <summary>
        /// Ends any AVI recording before stopping the stream, so recording never outlives the live
        /// video. Returns -1 when the stream is not running and 0 otherwise, even if the driver
        /// stop fails.
        /// </summary>
        public int LiveStop()
        {
            if (!m_bPlay)
            {
                return -1;
            }

            CaptureStop();
            int nStatus = DllFunction.QUARATRO_LiveStop(m_nIndex);
            if (nStatus == 0)
            {
                m_bPlay = false;
            }

            return 0;
        }

        /// <summary>
        /// Only stores the type. Snap and the trigger callback read it to pick both the file
        /// extension and the format passed to the driver.
        /// </summary>
        public int SetImageType(int ImgType) 
        { 
            m_nImgType = ImgType;
            return 0; 
        }

        /// <summary>
        /// Appends the extension matching m_nImgType and asks the driver to write the current frame
        /// to that file. For example, "shot" with the JPG type becomes "shot.jpg". Unknown types
        /// return -1 before any driver call.
        /// </summary>
        public int Snap(string lpszFile)
        {
            string szFile = lpszFile;
            switch ((QUARATRO_IMG_TYPE)m_nImgType)
            {
                case QUARATRO_IMG_TYPE.QUARATRO_IMG_BMP:
                    szFile += ".bmp";
                    break;
                case QUARATRO_IMG_TYPE.QUARATRO_IMG_JPG:
                    szFile += ".jpg";
                    break;
                case QUARATRO_IMG_TYPE.QUARATRO_IMG_TIF:
                    szFile += ".tif";
                    break;
                case QUARATRO_IMG_TYPE.QUARATRO_IMG_PNG:
                    szFile += ".png";
                    break;
                default:
                    return -1;
            }
            DllFunction.QUARATRO_GetFrameToImage(m_nIndex, szFile, (QUARATRO_IMG_TYPE)m_nImgType, IntPtr.Zero, 0);

            // The driver's save status is not checked. Image.FromFile throws if no readable image
            // was written, so a failed save surfaces as an exception. The image is disposed
            // immediately after loading.
            using (Image image = Image.FromFile(szFile))
            {
            }

            return 0;
        }

        /// <summary>
        /// On driver success, records the capture size, resets both offsets and recomputes the
        /// display size for the current zoom. On failure nothing changes and -1 is returned.
        /// </summary>
        public int SetResolution(int nWidth, int nHeight)
        {
            if (0 == DllFunction.QUARATRO_SetResolution(m_nIndex, (uint)nWidth, (uint)nHeight))
            {
                m_nCollectionWidth = nWidth;
                m_nCollectionHeight = nHeight;

                // An offset chosen for the previous window size can exceed the new limit of full
                // size minus capture size, so both offsets return to 0.
                SetOffset_H(0);
                SetOffset_V(0);

                // These unscaled values stay in place only if the zoom call below fails. On
                // success, SetZoomMode replaces them with the scaled size.
                m_nWidth = nWidth;
                m_nHeight = nHeight;
                SetZoomMode(m_nZoomMode); //比例加一下
                return 0;
            }

            return -1;
        }

        /// <summary>
        /// Registers the trigger frame callback, with this control's handle as context, and
        /// switches triggering on or off. m_bTrg is updated before the driver answers, whatever the
        /// status.
        /// </summary>
        public int SetTriggerState(bool bTriggerOn)
        {
            m_bTrg = bTriggerOn;
            return DllFunction.QUARATRO_SetTriggerState(m_nIndex, bTriggerOn, m_pFrameCBTrg, this.Handle);
        }

        /// <summary>
        /// Only the driver is told about auto exposure. New exposure values come back through
        /// AE_CallBack, which stores them in m_nExp.
        /// </summary>
        public int SetDoAE(bool bAE)
        {
            return DllFunction.QUARATRO_SetDoAE(m_nIndex, 1, bAE, m_pAECallback, this.Handle);
        }

        /// <summary>
        /// Passes 0 as the second argument together with the caller's flag. ReCountAWB passes 1 and
        /// forces the flag to true.
        /// </summary>
        public int SetDoAWB(bool bAWB)
        {
            m_bAwbing = bAWB;
            return DllFunction.QUARATRO_SetDoAWB(m_nIndex, 0, m_bAwbing, m_pAWBCallback, this.Handle);
        }

        public int ReCountAWB()
        {
            m_bAwbing = true;
            return DllFunction.QUARATRO_SetDoAWB(m_nIndex, 1, true, m_pAWBCallback, this.Handle);
        }

        /// <summary>
        /// After a successful set, the exposure is read back, so m_nExp holds the value the driver
        /// applied rather than the requested one. It always returns 0.
        /// </summary>
        public int SetExposure(int nExp)
        {
            if (0 == DllFunction.QUARATRO_SetExposure(m_nIndex, (uint)nExp))
            {
                UInt32 nEx = 0;
                DllFunction.QUARATRO_GetExposure(m_nIndex, ref nEx);
                m_nExp = (int)nEx;
            }
            return 0;
        }

        public int SetContrast(int nCtrst)
        {
            // The cache changes only on driver success, yet the method returns 0 either way.
            if (0 == DllFunction.QUARATRO_SetContrast(m_nIndex, (uint)nCtrst))
            {
                m_nContrast = nCtrst;

            }
            
            return 0;
        }

        /// <summary>
        /// Only index 0 reaches the driver. Any other index is ignored and still returns 0. This
        /// relies on m_nGain having been allocated by Init.
        /// </summary>
        public int SetGain(int nIdx, int nGain)
        {
            if (nIdx == 0)
            {
                m_nGain[nIdx] = nGain;
                DllFunction.QUARATRO_SetGain_A(m_nIndex, (uint)m_nGain[nIdx]);
            }

            return 0;
        }

        public int SetGainR(int nGainR)
        {
            // For these three camera types, -1 is returned without touching the driver or m_GainR.
            // The green and blue setters have no such check.
            switch (m_CameraType)
            {
                case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_V_CCD_100HM:
                case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140M:
                case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140HM:
                    return -1;
            }
            m_GainR = nGainR;
            return DllFunction.QUARATRO_SetGainR(m_nIndex, (uint)m_GainR);
        }

        public int SetGainG(int nGainG)
        {
            m_GainG = nGainG;
            return DllFunction.QUARATRO_SetGainG(m_nIndex, (uint)m_GainG);
        }

        public int SetGainB(int nGainB)
        {
            m_GainB = nGainB;
            return DllFunction.QUARATRO_SetGainB(m_nIndex, (uint)m_GainB);
        }

        public int SetOffset_H(int nOff_H)
        {
            // The cached offset follows the driver only on success. Valid limits come from
            // GetOffH_Max and GetOffV_Max.
            if (0 == DllFunction.QUARATRO_SetOffsetH(m_nIndex, (uint)nOff_H))
            {
                m_nOffset_H = nOff_H;
            }
          
            return 0;
        }

        public int SetOffset_V(int nOff_V)
        {
            if (0 == DllFunction.QUARATRO_SetOffsetV(m_nIndex, (uint)nOff_V))
            {
                m_nOffset_V = nOff_V;
            }

            return 0;
        }

        public int ResetPort(UInt16 nPort)
        {
            // A port change is refused with -1 while the stream is live.
            if (m_bPlay)
            {
                return -1;
            }

            return DllFunction.QUARATRO_ResetCameraPort(m_nIndex, nPort);
        }

        public int SetCapMode(int nCapMode)
        {
            m_nCapMode = nCapMode;
            return DllFunction.QUARATRO_SetCapMode(m_nIndex, (QUARATRO_CAP_MODE)m_nCapMode);
        }

        /// <summary>
        /// The mode is cached before the driver answers. AutoSize runs even on failure so the
        /// window matches the dimensions the cached mode implies.
        /// </summary>
        public int SetFlipMode(int nFlipMode)
        {
            m_nFlipMode = nFlipMode;
            int nStatus = DllFunction.QUARATRO_SetFlipMode(m_nIndex, (QUARATRO_FLIP_MODE)m_nFlipMode);
            AutoSize();
            return nStatus;
        }

        /// <summary>
        /// On success, recomputes the display size from the capture size. For example, 640x480
        /// becomes 320x240 at 1/2 zoom and 160x120 at 1/4, and any other mode keeps 640x480.
        /// Integer division truncates, so a width of 1366 at 1/4 gives 341. The window is not
        /// refitted here.
        /// </summary>
        public int SetZoomMode(int nZoomMode)
        {
            int nStatus = DllFunction.QUARATRO_SetZoomMode(m_nIndex, (QUARATRO_ZOOM_MODE)nZoomMode);
            if (nStatus == 0)
            {
                int tmpW = m_nCollectionWidth;
                int tmpH = m_nCollectionHeight;

                m_nZoomMode = nZoomMode;
                m_nWidth = tmpW;
                m_nHeight = tmpH;

                switch ((QUARATRO_ZOOM_MODE)m_nZoomMode)
                {
                    case QUARATRO_ZOOM_MODE.QUARATRO_ZOOM_1_2:
                        m_nWidth = tmpW / 2;
                        m_nHeight = tmpH / 2;
                        break;
                    case QUARATRO_ZOOM_MODE.QUARATRO_ZOOM_1_4:
                        m_nWidth = tmpW / 4;
                        m_nHeight = tmpH / 4;
                        break;
                }
            }

            return nStatus;
        }

        public int SetSpeedMode(int nSpeedMode)
        {
            m_nSpeedMode = nSpeedMode;
            return DllFunction.QUARATRO_SetSpeedMode(m_nIndex, (QUARATRO_SPEED_MODE)m_nSpeedMode);
        }

        /// <summary>
        /// Stores the value only; no driver call is made.
        /// </summary>
        public int SetIpCfg(int IpCfg) 
        { 
            m_nIP_Cfg = IpCfg;			
            return 0;
        }

        public int SetColorMode(int nColorMode)
        {
            // The cache changes only on success, and the driver status is passed back to the
            // caller.
            int nStatus = DllFunction.QUARATRO_SetColorMode(m_nIndex, (QUARATRO_COLOR_MODE)nColorMode);
            if (nStatus == 0)
            {
                m_nColorMode = nColorMode;
            }

            return nStatus; 
        }

        /// <summary>
        /// The flag is cached before the call regardless of the result. The third argument is
        /// always true.
        /// </summary>
        public int SetFlashState(bool b)
        {
            m_bFlashing = b;
            return DllFunction.QUARATRO_SetFlashState(m_nIndex, this.m_bFlashing, true);
        }
        #endregion

        #region Control

        /// <summary>
        /// Fits the video window inside its parent control. Any exception, for example from a
        /// handle that no longer maps to a control, is swallowed and the window stays as it was.
        /// </summary>
        public void AutoSize()
        {
            try
            {
                //窗口位置，窗体大小
                int nStretchWidth = Control.FromHandle(m_hWnd).Parent.Width;  //窗体宽度
                int nStretchHeight = Control.FromHandle(m_hWnd).Parent.Height; //窗体高度

                int nShowWidth = m_nWidth;
                int nShowHeight = m_nHeight;
                QUARATRO_FLIP_MODE nMode = (QUARATRO_FLIP_MODE)m_nFlipMode;
                if (nMode == QUARATRO_FLIP_MODE.QUARATRO_FLIP_LEFT90 || nMode == QUARATRO_FLIP_MODE.QUARATRO_FLIP_RIGHT90)
                {
                    nShowWidth = m_nHeight;
                    nShowHeight = m_nWidth;
                }

                // Without stretching, the window keeps the frame's own size and is centred, with
                // its position clamped at 0 when it is larger than the parent. For example, a
                // 640x480 frame in an 800x600 parent sits at (80, 60).
                if (!m_bVideoStretch)
                {
                    Control.FromHandle(m_hWnd).Width = nShowWidth;
                    Control.FromHandle(m_hWnd).Height = nShowHeight;
                    m_wSx = (nStretchWidth - nShowWidth) > 0 ? (nStretchWidth - nShowWidth) / 2 : 0;
                    m_wSy = (nStretchHeight - nShowHeight) > 0 ? (nStretchHeight - nShowHeight) / 2 : 0;
                    Control.FromHandle(m_hWnd).Left = m_wSx;
                    Control.FromHandle(m_hWnd).Top = m_wSy;
                    DllFunction.QUARATRO_SetVideoWindowPos(m_nIndex, m_wSx, m_wSy, nShowWidth, nShowHeight);
                }
                else //自动放大
                {
                    int nVideoPlayWidth = nShowWidth;
                    int nVideoPlayHeight = nShowHeight;

                    // The scale is the smaller of the two parent-to-frame ratios, so the whole
                    // frame fits in the parent while keeping its aspect ratio.
                    float fZoom = System.Math.Min((float)nStretchWidth / nShowWidth,
                                                 (float)nStretchHeight / nShowHeight);

                    // The scale only ever shrinks the frame. For example, a 640x480 frame in a
                    // 320x300 parent gives min(0.5, 0.625) = 0.5, so the frame is 320x240 at (0,
                    // 30). In a larger parent it stays at its native size and is centred.
                    if (fZoom < 1)
                    {
                        nVideoPlayWidth = (int)(nShowWidth * fZoom);
                        nVideoPlayHeight = (int)(nShowHeight * fZoom);
                    }
                    m_wSx = (nStretchWidth - nVideoPlayWidth) > 0 ? (nStretchWidth - nVideoPlayWidth) / 2 : 0;
                    m_wSy = (nStretchHeight - nVideoPlayHeight) > 0 ? (nStretchHeight - nVideoPlayHeight) / 2 : 0;
                    Control.FromHandle(m_hWnd).Width = nVideoPlayWidth;
                    Control.FromHandle(m_hWnd).Height = nVideoPlayHeight;
                    Control.FromHandle(m_hWnd).Left = m_wSx;
                    Control.FromHandle(m_hWnd).Top = m_wSy;
                    // Here the control itself carries the centring offset, so the driver is told
                    // to draw at 0,0 inside it. The non-stretch branch instead passes m_wSx and
                    // m_wSy to the driver.
                    DllFunction.QUARATRO_SetVideoWindowPos(m_nIndex, 0, 0, nVideoPlayWidth, nVideoPlayHeight);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns 0 at once when a recording is already running, so repeated calls do not open a
        /// second file.
        /// </summary>
        public int CaptureStart()
        {
            if (m_bCapture)
            {
                return 0;
            }

            // The file name is built from date parts padded to two digits, for example Video_
            // followed by the year, month, day, hour, minute and second and then .avi.
            string szPath = "Video_";
            DateTime time = System.DateTime.Now;
            szPath += time.Year;
            szPath += time.Month.ToString("00");
            szPath += time.Day.ToString("00");
            szPath += time.Hour.ToString("00");
            szPath += time.Minute.ToString("00");
            szPath += time.Second.ToString("00");
            szPath += ".avi";

            // The recording flag is set only when the driver starts recording.
            int nStatus = DllFunction.QUARATRO_CaptureStart(m_nIndex, szPath);
            m_bCapture = nStatus == 0;
            return nStatus;
        }

        /// <summary>
        /// The flag is cleared before the driver call, so IsCapture reports false even if the
        /// driver stop fails.
        /// </summary>
        public int CaptureStop()
        {
            if (!m_bCapture)
            {
                return 0;
            }

            m_bCapture = false;
            return DllFunction.QUARATRO_CaptureStop(m_nIndex);
        }

        /// <summary>
        /// The handle filled in by the driver is discarded. Only the status is returned.
        /// </summary>
        public int SelectAviCompressor()
        {
            UInt32 handle = 0;
            return DllFunction.QUARATRO_SelectAviCompressor(m_nIndex, ref handle);
        }
        #endregion

        #region Getter
        /// <summary>
        /// Frame rates are read live from the driver each call rather than cached.
        /// </summary>
        public int GetFrameRate(ref float fr)
        {
            return DllFunction.QUARATRO_GetCameraFrameRate(m_nIndex, ref fr);
        }
        public int GetNICFrameRate(ref float fr)
        {
            return DllFunction.QUARATRO_GetNICFrameRate(m_nIndex, ref fr);
        }

        public int GetPort(ref int nPort)
        {
            return DllFunction.QUARATRO_GetCameraPort(m_nIndex, ref nPort);
        }

        /// <summary>
        /// These getters return cached fields, not fresh driver reads. Their values reflect the
        /// last successful setter or, for exposure, the last auto-exposure callback.
        /// </summary>
        public int GetExposure() { return m_nExp; }

        public int GetGainAll() { return m_nGain[0]; }

        public int GetGainR() { return m_GainR; }

        public int GetGainG() { return m_GainG; }

        public int GetGainB() { return m_GainB; }

        public int GetOff_H() { return m_nOffset_H; }

        public int GetOff_V() { return m_nOffset_V; }

        public int GetContrast() { return m_nContrast; }

        #endregion

        #region 回调函数
        /// <summary>
        /// Frames from the callback registered in Init arrive here and are not processed.
        /// </summary>
        protected void __FrameCallBack(IntPtr lpParam1, IntPtr lpParam2)
        {

        }

        /// <summary>
        /// lpContext is the this.Handle given at registration, and Control.FromHandle maps it back
        /// to the owning instance. The handle must therefore stay created for as long as the driver
        /// can call back. Each static trampoline below works the same way.
        /// </summary>
        protected static void FrameCallBack(IntPtr lpParam1, IntPtr lpParam2, IntPtr lpContext)
        {
            CVTGE_Camera p = (CVTGE_Camera)FromHandle(lpContext);
            p.__FrameCallBack(lpParam1, lpParam2);
        }

        protected void __FrameCBTrg(IntPtr lpParam1, IntPtr lpParam2)
        {
            // lpParam2 points to a frame-information structure supplying width, height and bit
            // depth. lpParam1 is passed on as the frame data.
            _tagFRAME_INFO frameInfo = (_tagFRAME_INFO)Marshal.PtrToStructure(lpParam2, typeof(_tagFRAME_INFO));

            string szPath = "Trg_Shot_";
            DateTime time = System.DateTime.Now;
            szPath += time.Year;
            szPath += time.Month.ToString("00");
            szPath += time.Day.ToString("00");
            szPath += time.Hour.ToString("00");
            szPath += time.Minute.ToString("00");
            szPath += time.Second.ToString("00");

            // Each triggered frame is saved under Trg_Shot_ plus a timestamp to the second, with
            // the extension and format taken from m_nImgType. An unknown image type drops the
            // frame.
            switch ((QUARATRO_IMG_TYPE)m_nImgType)
            {
                case QUARATRO_IMG_TYPE.QUARATRO_IMG_BMP:
                    szPath += ".bmp";
                    break;
                case QUARATRO_IMG_TYPE.QUARATRO_IMG_JPG:
                    szPath += ".jpg";
                    break;
                case QUARATRO_IMG_TYPE.QUARATRO_IMG_PNG:
                    szPath += ".png";
                    break;
                case QUARATRO_IMG_TYPE.QUARATRO_IMG_TIF:
                    szPath += ".tif";
                    break;
                default:
                    return;
            }


            DllFunction.QUARATRO_FrameToImage(szPath, lpParam1, (uint)frameInfo.nWidth, (uint)frameInfo.nHeight, (uint)frameInfo.nBit, (QUARATRO_IMG_TYPE)m_nImgType);
        }

        protected static void FrameCBTrg(IntPtr lpParam1, IntPtr lpParam2, IntPtr lpContext)
        {
            CVTGE_Camera p = (CVTGE_Camera)FromHandle(lpContext);
            p.__FrameCBTrg(lpParam1, lpParam2);
        }

        protected void __AECallBack(UInt32 dw1, UInt32 dw2)
        {
            // dw1 is taken as the new exposure. dw2 is not used.
            m_nExp = (int)dw1;

            // The refresh goes through the form that holds this camera's video window.
            ((Form_Children)Control.FromHandle(m_hWnd).FindForm()).RefBox();

        }
        protected static void AE_CallBack(UInt32 dw1, UInt32 dw2, IntPtr lpContext)
        {
            CVTGE_Camera p = (CVTGE_Camera)FromHandle(lpContext);
            p.__AECallBack(dw1, dw2);
        }

        protected void __AWBCallBack(UInt32 dw1, UInt32 dw2)
        {
        }
        protected static void AWB_CallBack(UInt32 dw1, UInt32 dw2, IntPtr lpContext)
        {
            CVTGE_Camera p = (CVTGE_Camera)FromHandle(lpContext);
            p.__AWBCallBack(dw1, dw2);
        }

        #endregion

        /// <summary>
        /// Resets every field to its default, builds the four callback delegates and opens the
        /// device. Failure closes the device again and leaves m_bInit false rather than throwing.
        /// </summary>
        protected void Init(int nIndex, IntPtr hWnd)
        {
            m_nResolutionNum = 0;
            m_nIndex = nIndex;
            m_hWnd = hWnd;
            m_nExp = 480;
            m_nContrast = 32;
            m_nOffset_H = 0;
            m_nOffset_V = 0;
            // 25 slots are allocated, but only slot 0 is used, starting at 32.
            m_nGain = new int[25];
            m_nGain[0] = 32;
            m_GainR = 8;
            m_GainG = 8;
            m_GainB = 8;
            m_bInit = false;
            m_bPlay = false;
            m_bAE = false;
            m_bAG = false;
            m_bTrg = false;
            m_wSx = 0;
            m_wSy = 0;
            m_wW = 0;
            m_wH = 0;
            m_nExpMode = 0;
            m_nFlipMode = 0;
            m_nZoomMode = 0;
            m_nImgType = 0;
            m_nCapMode = 1;
            m_nSpeedMode = 0;
            m_nIP_Cfg = 1;
            m_bVideoStretch = true;
            m_bAwbing = false;
            m_bFlashing = false;

            // The delegates are created before any driver call that registers them, including the
            // SetDoAWB and trigger registrations further down.
            m_pFrameCallBack = new DL_FRAMECALLBACK(FrameCallBack);
            m_pFrameCBTrg = new DL_FRAMECALLBACK(FrameCBTrg);
            m_pAWBCallback = new DL_AUTOCALLBACK(AWB_CallBack);
            m_pAECallback = new DL_AUTOCALLBACK(AE_CallBack);

            if (0 == DllFunction.QUARATRO_InitCamera(m_nIndex, m_hWnd))
            {
                m_bInit = true;
                // The index is recorded as in use only after the driver accepts it.
                s_CameraIdxList.Add(m_nIndex);

                uint dType = 0;
                DllFunction.QUARATRO_GetCameraType(m_nIndex, ref dType);
                m_CameraType = (QUARATRO_CAMERA_TYPE)dType;

                // Each camera type selects a resolution table, a color type and a starting color
                // mode. Several types share a table, for example CCD_140M, CCD_140HM and
                // CCD_140HC.
                switch (m_CameraType)
                {
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_V_CCD_100HM:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_100DM:
                        {
                            m_lpResolution = DllFunction.QUARATRO_V_CCD_100MH_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_GRAY;
                            m_nColorMode = 1;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140C:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CCD_140C_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_COLOR;							
                            m_nColorMode = 0;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140M:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CCD_140M_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_GRAY;
                            m_nColorMode = 1;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130M:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130MG:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130M_NI:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CMOS_130_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_GRAY;
                            m_nColorMode = 1;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140HM:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CCD_140M_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_GRAY12;
                            m_nColorMode = 1;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_140HC:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CCD_140M_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_COLOR12;
                            m_nColorMode = 0;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_400HC:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CCD_400CH_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_COLOR;
                            m_nColorMode = 0;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_036C:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CMOS_36C_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_COLOR;
                            m_nColorMode = 0;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_036M:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CMOS_36M_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_GRAY;
                            m_nColorMode = 2;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_120CG:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130C:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CMOS_130C_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_COLOR;
                            m_nColorMode = 0;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_120MG:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CMOS_130C_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_GRAY;
                            m_nColorMode = 1;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_200CG:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CMOS_200C_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_COLOR;
                            m_nColorMode = 0;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_200MG:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CMOS_200C_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_GRAY;
                            m_nColorMode = 1;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_200C:
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_200C_II:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CCD_200C_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_COLOR;
                            m_nColorMode = 0;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CCD_500C:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CCD_500C_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_COLOR;
                            m_nColorMode = 0;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_130CG:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CMOS_130_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_COLOR;
                            m_nColorMode = 0;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_300C:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CMOS_300C_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_COLOR;
                            m_nColorMode = 0;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_500C:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CMOS_500_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_COLOR;
                            m_nColorMode = 0;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_500M:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CMOS_500_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_GRAY;
                            m_nColorMode = 1;
                        }
                        break;
                    case QUARATRO_CAMERA_TYPE.QUARATRO_CAMERA_CMOS_1400C:
                        {
                            m_lpResolution = DllFunction.QUARATRO_CMOS_1400_Resolution;
                            m_ColorType = QUARATRO_COLOR_TYPE.QUARATRO_COLOR;
                            m_nColorMode = 0;
                            // This type overrides the colour gains to 13 before they are pushed by
                            // SetGainR, SetGainG and SetGainB below.
                            m_GainR = 13;
                            m_GainG = 13;
                            m_GainB = 13;
                        }
                        break;
                    default:
                        {
                            // Unknown types get a one-entry table built with TagResolution's
                            // parameterless constructor, so the reads of entry 0 below find an
                            // element.
                            m_lpResolution = new TagResolution[1];
                            m_lpResolution[0] = new TagResolution();
                        }
                        break;
                }

                // Entry 0 becomes the starting capture size. SetResolution also zeroes the offsets
                // and applies the zoom mode to the display size.
                m_nCollectionWidth = m_lpResolution[0].m_width;
                m_nCollectionHeight = m_lpResolution[0].m_height;
                SetResolution(m_nCollectionWidth, m_nCollectionHeight);

                // Pushes each cached default to the driver so the device and the fields agree.
                // SetFlipMode also runs AutoSize, fitting the window at the new resolution.
                SetGain(0, m_nGain[0]);
                SetGainR(m_GainR);
                SetGainG(m_GainG);
                SetGainB(m_GainB);
				SetColorMode(m_nColorMode);
                SetOffset_H(m_nOffset_H);
                SetOffset_V(m_nOffset_V);
                SetExposure(m_nExp);
                SetFlipMode(m_nFlipMode);
                SetDoAWB(m_bAwbing);
                SetCapMode(m_nCapMode);
                SetFlashState(m_bFlashing);

                DllFunction.QUARATRO_SetFrameCallBack(m_nIndex, m_pFrameCallBack, this.Handle);
                // The trigger callback is registered in the off state, so a later SetTriggerState
                // call only has to switch triggering on.
                DllFunction.QUARATRO_SetTriggerState(m_nIndex, false, m_pFrameCBTrg, this.Handle);

                m_wW = m_nCollectionWidth;
                m_wH = m_nCollectionHeight;

                // These settings are read from the device instead of pushed, so their getters
                // reflect what the camera already holds.
                DllFunction.QUARATRO_GetTriggerMode(m_nIndex, ref m_TriggerMode);
                DllFunction.QUARATRO_GetPackageDelayTime(m_nIndex, ref m_PackageDelayTime);
                DllFunction.QUARATRO_GetWatchdogState(m_nIndex, ref m_bWatchdog);
                DllFunction.QUARATRO_GetPackageSize(m_nIndex, ref m_nPackageSize);

            }
            else
            {
                m_nResolutionNum = 0;
                DllFunction.QUARATRO_UnInitCamera(m_nIndex);
            }

            // Reset on both the success and failure paths.
            m_bCapture = false;
            m_strAVIPath = "";
        }

        public int SetTriggerMode(int nTrg)
        {
            // The cache is updated only when the driver accepts the mode. Failure returns -1 and
            // keeps the old value.
            if (0 == DllFunction.QUARATRO_SetTriggerMode(m_nIndex, (QUARATRO_TRIGGER_MODE)nTrg))
            {
                m_TriggerMode = (QUARATRO_TRIGGER_MODE)nTrg;
            }
            else
            {
                return -1;
            }
            return 0;
        }

        public int GetTriggerMode()
        {
            return (int)m_TriggerMode;
        }

        public int SetPackageDelayTime(int nTime)
        {
            // Same pattern: the stored value follows the driver only on success, otherwise -1.
            if (0 == DllFunction.QUARATRO_SetPackageDelayTime(m_nIndex, nTime))
            {
               m_PackageDelayTime = nTime;
            }
            else
            {
                return -1;
            }

            return 0;
        }

        public void GetPackageDelayTime(ref int nTime)
        {
            nTime = m_PackageDelayTime;
        }

        public int SetWatchdogState(bool b)
        {
            // Same pattern: the watchdog state is stored only on success, otherwise -1.
            if (0 == DllFunction.QUARATRO_SetWatchdogState(m_nIndex, b))
            {
               m_bWatchdog = b;
            }
            else
            {
                return -1;
            }

            return 0;
        }

        public bool GetWatchdogState()
        {
            return m_bWatchdog;
        }

        public int SetTriggerDelayTime(int nTime)
        {
            // Converts the caller's value into driver units by multiplying by 1,000,000 / 20,
            // so an input of 1 becomes 50000 and an input of 10 becomes 500000. Dividing the
            // constant first keeps the product in int up to 42949 ms, above the box's 40000.
            m_TriggerDelayTime = nTime * (1000000 / 20);

            // The cached field keeps the converted driver value, not the caller's input.
            return DllFunction.QUARATRO_SetTriggerDelayTime(m_nIndex, m_TriggerDelayTime);
        }
        public int SoftTrigger()
        {
            // Returns the driver's status directly. No cached state changes.
            return DllFunction.QUARATRO_SoftTrigger(m_nIndex);
        }

        public int SetValidBitsOff(int nValid)
        {
            // The cache changes only on success. Failure returns -1 and keeps the previous value.
            if (0 == DllFunction.QUARATRO_SetValidBitsOff(m_nIndex, nValid))
            {
                m_nOffBit = nValid;
                return 0;
            }

            return -1;
        }

        public int GetValidBitsOff()
        {
            return m_nOffBit;
        }

        public QUARATRO_AE_LEVEL GetAE_Level() { return m_AE_Level; }

        public string GetIPString()
        { 
            
            return m_strIPAddr;
        }

        /// <summary>
        /// Returns the capture resolution before zoom or rotation. GetCurShowResolution gives the
        /// displayed size.
        /// </summary>
        public int GetCurResolution(ref int nWidth, ref int nHeight)
        {
            nWidth = m_nCollectionWidth;
            nHeight = m_nCollectionHeight;

            return 0;
        }

        /// <summary>
        /// The set call's status is ignored. The driver is then queried, so m_nPackageSize holds
        /// whatever size the device actually uses, and 0 is always returned.
        /// </summary>
        public int SetPackageSize(int nPackSize)
        {
            DllFunction.QUARATRO_SetPackageSize(m_nIndex, nPackSize);

            Int32 nPackSiz = 0;
            DllFunction.QUARATRO_GetPackageSize(m_nIndex, ref nPackSiz);

            m_nPackageSize = nPackSiz;

            return 0;
        }

        public int GetPackageSize()
        { 
            return m_nPackageSize;
        }

        public static int s_nCurIdx = 0;
        /// <summary>
        /// Filled by QUARATRO_Init. Zero until then, which makes IsCameraIdle false and
        /// GetCameraInfo -1 for every index.
        /// </summary>
        public static int s_nDevCnt = 0;
        /// <summary>
        /// Indices opened by a successful Init and removed again by UninitCamera. Shared by all
        /// instances.
        /// </summary>
        public static List<int> s_CameraIdxList = new List<int>();

    }

}
