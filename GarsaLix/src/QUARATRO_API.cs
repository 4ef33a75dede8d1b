/*
 * Declares the managed shapes for interop with a native camera library: a frame size record,
 * option enums, a sequential GigE device record with inline fixed-length arrays, a resolution
 * holder and two callback delegate signatures. None of these types carry behavior. Their value
 * lies in matching native layouts and numbers, so field order, field widths and enum positions
 * form the contract. Enums without explicit values number from zero in declaration order, so
 * inserting or reordering members changes every later value.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Three Int32 fields, laid out in order by the default C# struct layout, take 12 bytes in all.
/// </summary>
public struct _tagFRAME_INFO
{
    public Int32 nWidth; 
    public Int32 nHeight;
    public Int32 nBit;
}; //图像帧信息
public enum QUARATRO_IMG_TYPE   //图片类型
{
    QUARATRO_IMG_BMP, // bmp
    QUARATRO_IMG_JPG, //jpg
    QUARATRO_IMG_TIF, //tif
    QUARATRO_IMG_PNG, // png
} ;
/// <summary>
/// The stored number is the position, not the ratio: QUARATRO_SPEED_1_1 is 0 and QUARATRO_SPEED_1_8
/// is 3.
/// </summary>
public enum QUARATRO_SPEED_MODE //采集速度类型
{
    QUARATRO_SPEED_1_1,  //1:1
    QUARATRO_SPEED_1_2,  //1:2
    QUARATRO_SPEED_1_4,  //1:4
    QUARATRO_SPEED_1_8   //1:8
} ;
public enum QUARATRO_ZOOM_MODE //图片缩放模式
{
    QUARATRO_ZOOM_1_1,   // 1:1
    QUARATRO_ZOOM_1_2,   //1:2
    QUARATRO_ZOOM_1_4,     //1:4
} ;
public enum QUARATRO_FLIP_MODE // 图片转换
{
    QUARATRO_FLIP_NORMAL,      //normal
    QUARATRO_FLIP_HORIZONTAL,  //horizontal
    QUARATRO_FLIP_VERTICAL,    //vertical
    QUARATRO_FLIP_ROTATE,      //rotate
    QUARATRO_FLIP_LEFT90,    //left 90
    QUARATRO_FLIP_RIGHT90    //right 90
} ;
public enum QUARATRO_TRIGGER_MODE // 外触发模式
{
    QUARATRO_TRIGGER_DISABLE,  //disable
    QUARATRO_TRIGGER_RISE,    //rise
    QUARATRO_TRIGGER_DOWN,  //down
} ;

public enum QUARATRO_COLOR_MODE //图像输出图像
{
    QUARATRO_COLOR_RGB24,   //彩色
    QUARATRO_COLOR_BW24,    //黑白
    QUARATRO_COLOR_GRAY,      //灰度
    QUARATRO_COLOR_RAWDATA,   //raw data
    QUARATRO_COLOR_MONO12,   //12bit Mono
    QUARATRO_COLOR_Microscope,   //microscope
} ;
public enum QUARATRO_COLOR_ADJUST_TYPE //图像色彩调节模式
{
	QUARATRO_COLOR_ADJUST_NO, 		   //不调节
	QUARATRO_COLOR_ADJUST_COLD,		   //冷色调
	QUARATRO_COLOR_ADJUST_WARM,		  //暖色调

};
public enum QUARATRO_IP_CFG//IP设置模式
    {
    QUARATRO_IP_RESET,   //恢复默认参数
    QUARATRO_IP_SAVE, //保存参数
} ;
public enum QUARATRO_CAP_MODE //采集模式
{
    QUARATRO_CAP_TRIGGER,      //trigger
    QUARATRO_CAP_STREAM,       //stream
    QUARATRO_CAP_ANTIFLICKER,  //anti-flicker
} ;
public enum QUARATRO_AE_LEVEL //曝光水平
{
    QUARATRO_AE_LEVEL_HIGH,    //high
    QUARATRO_AE_LEVEL_NORMAL,  //normal
    QUARATRO_AE_LEVEL_LOW,     //low
} ;
/// <summary>
/// Values form two blocks that each count up by one. Names with CMOS start at 0x00010000 and names
/// with CCD start at 0x00020000, so QUARATRO_CAMERA_CMOS_1400C is 0x0001000E.
/// </summary>
public enum QUARATRO_CAMERA_TYPE //相机型号
{
    QUARATRO_CAMERA_CMOS_036M = 0x00010000,
    QUARATRO_CAMERA_CMOS_036C = 0x00010001,
    QUARATRO_CAMERA_CMOS_130M = 0x00010002,
    QUARATRO_CAMERA_CMOS_130C = 0x00010003,
    QUARATRO_CAMERA_CMOS_300C = 0x00010004,
    QUARATRO_CAMERA_CMOS_120MG = 0x00010005,
    QUARATRO_CAMERA_CMOS_120CG = 0x00010006,
    QUARATRO_CAMERA_CMOS_200MG = 0x00010007,
    QUARATRO_CAMERA_CMOS_200CG = 0x00010008,
    QUARATRO_CAMERA_CMOS_130MG = 0x00010009,
    QUARATRO_CAMERA_CMOS_130CG = 0x0001000A,
    QUARATRO_CAMERA_CMOS_130M_NI = 0x0001000B,
    QUARATRO_CAMERA_CMOS_500M = 0x0001000C,
    QUARATRO_CAMERA_CMOS_500C = 0x0001000D,
    QUARATRO_CAMERA_CMOS_1400C = 0x0001000E,
    QUARATRO_CAMERA_CCD_200C = 0x00020000,
    QUARATRO_CAMERA_CCD_140M = 0x00020001,
    QUARATRO_CAMERA_CCD_200C_II = 0x00020002,
    QUARATRO_CAMERA_CCD_140C = 0x00020003,
    QUARATRO_CAMERA_CCD_300C = 0x00020004,
    QUARATRO_CAMERA_CCD_140HM = 0x00020005,
    QUARATRO_CAMERA_CCD_140HC = 0x00020006,
    QUARATRO_CAMERA_CCD_400HC = 0x00020007,
    QUARATRO_CAMERA_CCD_500C = 0x00020008,
    QUARATRO_CAMERA_CCD_100DM = 0x00020009,
    QUARATRO_CAMERA_V_CCD_100HM = 0x0002000A,
} ;
public enum QUARATRO_COLOR_TYPE //图像位数
{
    QUARATRO_COLOR,   //彩色 24bit
    QUARATRO_GRAY,    //灰度 8bit
    QUARATRO_GRAY12,   //灰度  12bit
    QUARATRO_COLOR12,      //颜色数据 12bit bayer
} ;
/// <summary>
/// Sequential layout plus ByValArray sizes puts each array inline at its declared length, giving
/// the marshalled record a constant size. Changing any SizeConst or the order of fields moves every
/// field after it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct _tagGigECameraInfo
{
    ushort version_major;
    ushort version_minor;
    /// <summary>
    /// The native record's unsigned long fields are 4 bytes wide, so each is a uint here.
    /// </summary>
    uint device_mode;
    ushort reserved0;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
    byte[] MAC_ADDR;
    uint IP_CONFIG;
    uint IP_CONFIG_CURRENT;

    /// <summary>
    /// These three reserved uints take 12 bytes before IP_ADDR. The mask and gateway fields below
    /// repeat the same pattern.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    uint[] IP_ADDR_RESERVED;
    uint IP_ADDR;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    uint[] MASK_RESERVED;
    uint IP_MASK;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
    uint[] GATEWAY_RESERVED;
    uint GATEWAY;

    /// <summary>
    /// These are fixed 32-byte buffers, not strings, so the marshaller copies the bytes raw with no
    /// text decoding or terminator handling.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    byte[] MANUFACTURER_NAME;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    byte[] MODEL_NAME;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    byte[] DEVICE_VERSION;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
    byte[] MANUFACTURER_INFO;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    byte[] SERIAL_NUMBER;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
    byte[] USER_DEFINE;
}
/// <summary>
/// Pairs a width and height with a description. As a class, assigning an instance shares one object
/// instead of copying its fields.
/// </summary>
public class TagResolution
{
    public int m_width;
    public int m_height;
    public string m_szDesc = "";
}

namespace GarsaLix
{
        /// <summary>
        /// Takes two opaque pointers plus a context pointer. An instance handed to native code must
        /// stay referenced while it may be called, because the garbage collector does not track the
        /// native copy of the function pointer.
        /// </summary>
        public delegate void DL_FRAMECALLBACK(IntPtr lpParam1, IntPtr lpParam2, IntPtr lpContext);

    /// <summary>
    /// Follows the same context-pointer pattern as DL_FRAMECALLBACK, with two unsigned 32-bit
    /// values in place of the two pointers.
    /// </summary>
    public delegate void DL_AUTOCALLBACK(UInt32 dw1, UInt32 dw2, IntPtr lpContext);




}
