/*
 * Declares the managed entry points into the native QUARATRO_API camera library, and holds
 * per-model tables of the capture resolutions a user can pick. Every import returns an int status;
 * the tests treat 0 as success and a nonzero value, such as -1, as a refused call. Values the
 * library reports come back through ref parameters. Most calls name one camera by its index.
 * Initialize, UnInitialize, GetCameraCount and FrameToImage take no index. The resolution tables
 * are plain static arrays listed from largest to smallest, and some models share one array instead
 * of holding a copy.
 */
using System;
using System.Runtime.InteropServices;

namespace GarsaLix
{
    /// <summary>
    /// Holds only static members, so callers reach the imports and tables through the type name.
    /// </summary>
    class DllFunction
    {
        /// <summary>
        /// The name has no extension, so the runtime's native loader adds the platform's usual
        /// prefix and suffix when it probes. The library loads only on the first call to any
        /// import, and if it is missing that call throws DllNotFoundException.
        /// </summary>
        private const string QUARATRO_DLL = "QUARATRO_API";

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_Initialize();

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_UnInitialize();

        /// <summary>
        /// The count comes back only through the ref argument, so a value the caller set beforehand
        /// survives if the library leaves it untouched. The tests set it to -1 and expect 0 after
        /// the application exits.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_GetCameraCount(ref int nCount);

        /// <summary>
        /// dType receives the numeric model code. The tests map these codes to QUARATRO_CAMERA_TYPE
        /// values, and a code with no named model, 0x7F, is listed as "QUARATRO_UNKNOW".
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_GetCameraType(int nIndex, ref UInt32 dType);

        /// <summary>
        /// The struct is marshaled by reference in both directions, so its managed field layout
        /// must match the native structure byte for byte. The tests read its private MODEL_NAME
        /// byte array after this call.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_GetCameraInfo(int nIndex, ref _tagGigECameraInfo pCameraInfo);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_InitCamera(int nIndex, IntPtr hWnd);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_UnInitCamera(int nIndex);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_LiveStart(int nIndex);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_LiveStop(int nIndex);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetVideoWindowPos(int nIndex, int nLeft, int nTop, int nWidth, int nHeight);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetResolution(int nIndex, UInt32 nWidth, UInt32 nHeight);

        /// <summary>
        /// Each mode enum is passed by value as its underlying integer. The tests expect the
        /// viewer's list index to equal the mode value, for example flip entry 4 reading back as 4.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetZoomMode(int nIndex, QUARATRO_ZOOM_MODE nZoomMode);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetFlipMode(int nIndex, QUARATRO_FLIP_MODE nFlipMode);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetColorMode(int nIndex, QUARATRO_COLOR_MODE nColorMode);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetCapMode(int nIndex, QUARATRO_CAP_MODE nCapMode);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetSpeedMode(int nIndex, QUARATRO_SPEED_MODE nSpeedMode);

        /// <summary>
        /// The exposure set here is what GetExposure reads back. In the tests, entering 1234 reads
        /// back as 1234.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetExposure(int nIndex, UInt32 nExp);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_GetExposure(int nIndex, ref UInt32 nExp);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetContrast(int nIndex, UInt32 nContrast);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetGain_A(int nIndex, UInt32 nGain);

        /// <summary>
        /// The per-channel gains can be refused on some models. The tests expect SetGainR to return
        /// -1 on CCD_140M, with the R gain staying at its default 8.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetGainR(int nIndex, UInt32 nGain);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetGainG(int nIndex, UInt32 nGain);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetGainB(int nIndex, UInt32 nGain);

        /// <summary>
        /// The tests expect the offset range to equal the sensor size minus the chosen resolution.
        /// For example, 1280 - 1024 = 256 horizontally on a 1280x1024 model set to 1024x768.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetOffsetH(int nIndex, UInt32 nOffset);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetOffsetV(int nIndex, UInt32 nOffset);

        /// <summary>
        /// Each bool is marshaled by default as a 4-byte Win32 BOOL, so the native side must take
        /// int-sized flags. The ref bool in GetWatchdogState below is marshaled the same way.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetFlashState(int nIndex, bool bFlash, bool bEnable);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetValidBitsOff(int nIndex, int nValid);

        /// <summary>
        /// The port goes in as UInt16 but comes back as int from GetCameraPort, so only 0 to 65535
        /// can be set. The tests set 4000 and read it back.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_ResetCameraPort(int nIndex, UInt16 nPort);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_GetCameraPort(int nIndex, ref int nPort);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetTriggerMode(int nIndex, QUARATRO_TRIGGER_MODE nTriggerMode);

        /// <summary>
        /// The enum is passed by reference as its underlying integer. The tests pick trigger-mode
        /// list entry 2 and read back QUARATRO_TRIGGER_DOWN.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_GetTriggerMode(int nIndex, ref QUARATRO_TRIGGER_MODE nTriggerMode);

        /// <summary>
        /// The delay is a signed 32-bit int, so any scaled value passed here must stay at or below
        /// 2,147,483,647.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetTriggerDelayTime(int nIndex, int nTime);

        /// <summary>
        /// The delegate is marshaled to a native function pointer. Managed code must keep its own
        /// reference to it for as long as the library may call it, or the garbage collector can
        /// reclaim it. lpContext is handed back to the callback unchanged.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetTriggerState(int nIndex, bool bTriggerOn, DL_FRAMECALLBACK pCallBack, IntPtr lpContext);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SoftTrigger(int nIndex);

        /// <summary>
        /// The delegate lifetime rule from SetTriggerState applies here too, and the same
        /// DL_FRAMECALLBACK type is used.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetFrameCallBack(int nIndex, DL_FRAMECALLBACK pCallBack, IntPtr lpContext);

        /// <summary>
        /// The DL_AUTOCALLBACK delegate must stay referenced while auto exposure can still report
        /// through it. The same rule holds for SetDoAWB below.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetDoAE(int nIndex, int nMode, bool bAE, DL_AUTOCALLBACK pCallBack, IntPtr lpContext);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetDoAWB(int nIndex, int nReCount, bool bAWB, DL_AUTOCALLBACK pCallBack, IntPtr lpContext);

        /// <summary>
        /// The tests expect the package delay to be clamped to 0 through 65535 before it reaches
        /// this call. They also expect the package size to be clamped to 1500 through 8000.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetPackageDelayTime(int nIndex, int nTime);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_GetPackageDelayTime(int nIndex, ref int nTime);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetPackageSize(int nIndex, int nSize);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_GetPackageSize(int nIndex, ref int nSize);

        /// <summary>
        /// The watchdog flag follows the same bool marshaling as SetFlashState. The tests expect
        /// GetWatchdogState to reflect the checkbox immediately.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SetWatchdogState(int nIndex, bool bEnable);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_GetWatchdogState(int nIndex, ref bool bEnable);

        /// <summary>
        /// Both frame rates are single-precision floats. The tests expect the viewer to show them
        /// with one decimal, as "Camera -&gt; x F/s | NIC -&gt; y F/s".
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_GetCameraFrameRate(int nIndex, ref float fFrameRate);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_GetNICFrameRate(int nIndex, ref float fFrameRate);

        /// <summary>
        /// The file path is marshaled as an ANSI string by default. pImgBuf points to unmanaged
        /// memory the caller owns, and nBufSize is its size.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_GetFrameToImage(int nIndex, string lpszFile, QUARATRO_IMG_TYPE nImgType, IntPtr pImgBuf, int nBufSize);

        /// <summary>
        /// Takes no camera index. It works only on the raw frame at pData, described by its width,
        /// height and bit depth.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_FrameToImage(string lpszFile, IntPtr pData, UInt32 nWidth, UInt32 nHeight, UInt32 nBit, QUARATRO_IMG_TYPE nImgType);

        /// <summary>
        /// The AVI path is marshaled as ANSI. The tests expect this to return nonzero unless the
        /// camera is live.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_CaptureStart(int nIndex, string lpszAviFile);

        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_CaptureStop(int nIndex);

        /// <summary>
        /// The compressor handle comes back through the ref argument. The tests expect a return of
        /// 0 while the camera is live.
        /// </summary>
        [DllImport(QUARATRO_DLL)]
        public static extern int QUARATRO_SelectAviCompressor(int nIndex, ref UInt32 hCompressor);

        #region 分辨率
        /// <summary>
        /// Entries run from largest to smallest. In the tests the viewer lists each m_szDesc in
        /// this order and selects entry 0 first.
        /// </summary>
        public static TagResolution[] QUARATRO_CMOS_36M_Resolution = {
            new TagResolution { m_width = 752, m_height = 480, m_szDesc = "752x480" },
            new TagResolution { m_width = 640, m_height = 480, m_szDesc = "640x480" },
            new TagResolution { m_width = 320, m_height = 240, m_szDesc = "320x240" }
        };
        /// <summary>
        /// Static initializers run in textual order, so the array this field aliases must be
        /// declared above it, or this field would be null. Both names refer to one array instance,
        /// so a change made through either name shows through both.
        /// </summary>
        public static TagResolution[] QUARATRO_CMOS_36C_Resolution = QUARATRO_CMOS_36M_Resolution;
        public static TagResolution[] QUARATRO_CMOS_130_Resolution = {
            new TagResolution { m_width = 1280, m_height = 1024, m_szDesc = "1280x1024" },
            new TagResolution { m_width = 1024, m_height = 768, m_szDesc = "1024x768" },
            new TagResolution { m_width = 800, m_height = 600, m_szDesc = "800x600" },
            new TagResolution { m_width = 640, m_height = 480, m_szDesc = "640x480" }
        };
        /// <summary>
        /// The same ordering and sharing rule as the 36C alias applies here.
        /// </summary>
        public static TagResolution[] QUARATRO_CMOS_130C_Resolution = QUARATRO_CMOS_130_Resolution;
        public static TagResolution[] QUARATRO_CMOS_200C_Resolution = {
            new TagResolution { m_width = 1600, m_height = 1200, m_szDesc = "1600x1200" },
            new TagResolution { m_width = 1280, m_height = 1024, m_szDesc = "1280x1024" },
            new TagResolution { m_width = 1024, m_height = 768, m_szDesc = "1024x768" },
            new TagResolution { m_width = 800, m_height = 600, m_szDesc = "800x600" },
            new TagResolution { m_width = 640, m_height = 480, m_szDesc = "640x480" }
        };
        public static TagResolution[] QUARATRO_CMOS_300C_Resolution = {
            new TagResolution { m_width = 2048, m_height = 1536, m_szDesc = "2048x1536" },
            new TagResolution { m_width = 1600, m_height = 1200, m_szDesc = "1600x1200" },
            new TagResolution { m_width = 1280, m_height = 1024, m_szDesc = "1280x1024" },
            new TagResolution { m_width = 1024, m_height = 768, m_szDesc = "1024x768" },
            new TagResolution { m_width = 640, m_height = 480, m_szDesc = "640x480" }
        };
        public static TagResolution[] QUARATRO_CMOS_500_Resolution = {
            new TagResolution { m_width = 2592, m_height = 1944, m_szDesc = "2592x1944" },
            new TagResolution { m_width = 2048, m_height = 1536, m_szDesc = "2048x1536" },
            new TagResolution { m_width = 1600, m_height = 1200, m_szDesc = "1600x1200" },
            new TagResolution { m_width = 1280, m_height = 1024, m_szDesc = "1280x1024" },
            new TagResolution { m_width = 640, m_height = 480, m_szDesc = "640x480" }
        };
        /// <summary>
        /// This table has six entries and mixes aspect ratios, including 1920x1080.
        /// </summary>
        public static TagResolution[] QUARATRO_CMOS_1400_Resolution = {
            new TagResolution { m_width = 4384, m_height = 3288, m_szDesc = "4384x3288" },
            new TagResolution { m_width = 3264, m_height = 2448, m_szDesc = "3264x2448" },
            new TagResolution { m_width = 2592, m_height = 1944, m_szDesc = "2592x1944" },
            new TagResolution { m_width = 1920, m_height = 1080, m_szDesc = "1920x1080" },
            new TagResolution { m_width = 1280, m_height = 960, m_szDesc = "1280x960" },
            new TagResolution { m_width = 640, m_height = 480, m_szDesc = "640x480" }
        };
        public static TagResolution[] QUARATRO_V_CCD_100MH_Resolution = {
            new TagResolution { m_width = 1024, m_height = 768, m_szDesc = "1024x768" },
            new TagResolution { m_width = 800, m_height = 600, m_szDesc = "800x600" },
            new TagResolution { m_width = 640, m_height = 480, m_szDesc = "640x480" }
        };
        public static TagResolution[] QUARATRO_CCD_140M_Resolution = {
            new TagResolution { m_width = 1392, m_height = 1040, m_szDesc = "1392x1040" },
            new TagResolution { m_width = 1280, m_height = 1024, m_szDesc = "1280x1024" },
            new TagResolution { m_width = 1024, m_height = 768, m_szDesc = "1024x768" },
            new TagResolution { m_width = 640, m_height = 480, m_szDesc = "640x480" }
        };
        /// <summary>
        /// The same textual-order rule applies, since this field aliases the 140M array declared
        /// above.
        /// </summary>
        public static TagResolution[] QUARATRO_CCD_140C_Resolution = QUARATRO_CCD_140M_Resolution;
        public static TagResolution[] QUARATRO_CCD_200C_Resolution = {
            new TagResolution { m_width = 1600, m_height = 1200, m_szDesc = "1600x1200" },
            new TagResolution { m_width = 1280, m_height = 1024, m_szDesc = "1280x1024" },
            new TagResolution { m_width = 1024, m_height = 768, m_szDesc = "1024x768" },
            new TagResolution { m_width = 640, m_height = 480, m_szDesc = "640x480" }
        };
        /// <summary>
        /// This table includes square sizes, 2048x2048 and 1024x1024.
        /// </summary>
        public static TagResolution[] QUARATRO_CCD_400CH_Resolution = {
            new TagResolution { m_width = 2048, m_height = 2048, m_szDesc = "2048x2048" },
            new TagResolution { m_width = 1600, m_height = 1200, m_szDesc = "1600x1200" },
            new TagResolution { m_width = 1024, m_height = 1024, m_szDesc = "1024x1024" },
            new TagResolution { m_width = 640, m_height = 480, m_szDesc = "640x480" }
        };
        public static TagResolution[] QUARATRO_CCD_500C_Resolution = {
            new TagResolution { m_width = 2448, m_height = 2048, m_szDesc = "2448x2048" },
            new TagResolution { m_width = 2048, m_height = 1536, m_szDesc = "2048x1536" },
            new TagResolution { m_width = 1600, m_height = 1200, m_szDesc = "1600x1200" },
            new TagResolution { m_width = 1280, m_height = 1024, m_szDesc = "1280x1024" },
            new TagResolution { m_width = 640, m_height = 480, m_szDesc = "640x480" }
        };
        #endregion
    }
}
