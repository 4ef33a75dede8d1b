/*
 * Stand-in for the camera SDK's native library (QUARATRO_API), which is the GigE cameras'
 * device driver and can't be had here. It is not the SDK and talks to no camera: it keeps
 * each attached camera's settings in memory, makes a generated 24-bit frame of the camera's
 * current size, and hands image encoding to libgdiplus. It draws no video into the window.
 *
 * Setting: QUARATRO_CAMERAS lists the attached cameras' QUARATRO_CAMERA_TYPE codes, separated
 * by commas (for example QUARATRO_CAMERAS=0x00010002,0x00020003); unset or empty means no
 * camera. QUARATRO_Initialize reads it.
 *
 * Every function returns 0 for success and -1 for failure, as the program expects.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <stdio.h>

typedef void (*DL_FRAMECALLBACK)(void *lpParam1, void *lpParam2, void *lpContext);
typedef void (*DL_AUTOCALLBACK)(uint32_t dw1, uint32_t dw2, void *lpContext);

typedef struct { int32_t nWidth, nHeight, nBit; } FRAME_INFO;

/* The record of _tagGigECameraInfo (QUARATRO_API.cs), field by field. */
typedef struct {
    uint16_t version_major, version_minor;
    uint32_t device_mode;
    uint16_t reserved0;
    uint8_t MAC_ADDR[6];
    uint32_t IP_CONFIG, IP_CONFIG_CURRENT;
    uint32_t IP_ADDR_RESERVED[3], IP_ADDR;
    uint32_t MASK_RESERVED[3], IP_MASK;
    uint32_t GATEWAY_RESERVED[3], GATEWAY;
    char MANUFACTURER_NAME[32], MODEL_NAME[32], DEVICE_VERSION[32], MANUFACTURER_INFO[48];
    char SERIAL_NUMBER[16], USER_DEFINE[16];
} GIGE_CAMERA_INFO;

/* The part of libgdiplus's flat API used to encode frames. */
typedef struct { uint32_t Data1; uint16_t Data2, Data3; uint8_t Data4[8]; } GDIP_GUID;
typedef struct {
    GDIP_GUID Clsid, FormatID;
    const uint16_t *CodecName, *DllName, *FormatDescription, *FilenameExtension, *MimeType;
    uint32_t Flags, Version, SigCount, SigSize;
    const uint8_t *SigPattern, *SigMask;
} GDIP_CODEC_INFO;
typedef struct { uint32_t GdiplusVersion; void *DebugEventCallback; int SuppressBackgroundThread, SuppressExternalCodecs; } GDIP_STARTUP_INPUT;
extern int GdiplusStartup(uintptr_t *token, const GDIP_STARTUP_INPUT *input, void *output);
extern int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, uint8_t *scan0, void **bitmap);
extern int GdipGetImageEncodersSize(uint32_t *numEncoders, uint32_t *size);
extern int GdipGetImageEncoders(uint32_t numEncoders, uint32_t size, GDIP_CODEC_INFO *encoders);
extern int GdipSaveImageToFile(void *image, const uint16_t *filename, const GDIP_GUID *encoder, const void *params);
extern int GdipDisposeImage(void *image);
#define GDIP_PIXEL_FORMAT_24BPP_RGB 0x00021808

#define MAX_CAMERAS 16

enum { ZOOM_1_2 = 1, ZOOM_1_4 = 2, FLIP_LEFT90 = 4, FLIP_RIGHT90 = 5 };
enum { COLOR_RGB24, COLOR_BW24, COLOR_GRAY, COLOR_RAWDATA, COLOR_MONO12 };

typedef struct {
    uint32_t type;
    int open, live, capturing, trigger_on, ae, awb, flash, watchdog;
    uint32_t width, height, exposure, contrast, gain_a, gain_r, gain_g, gain_b, off_h, off_v;
    int zoom, flip, color_mode, cap_mode, speed_mode, valid_bits, trigger_mode, trigger_delay;
    int packet_delay, packet_size, port, win_x, win_y, win_w, win_h;
    char avi_path[4096];
    DL_FRAMECALLBACK frame_cb, trigger_cb;
    void *frame_ctx, *trigger_ctx;
    uint8_t *frame;
} CAMERA;

static CAMERA s_cameras[MAX_CAMERAS];
static int s_count;

static CAMERA *opened(int nIndex)
{
    if (nIndex < 0 || nIndex >= s_count || !s_cameras[nIndex].open)
        return NULL;
    return &s_cameras[nIndex];
}

/* A freshly powered camera: these are what it reports until it is told otherwise. */
static void power_on(CAMERA *c, uint32_t type)
{
    memset(c, 0, sizeof(*c));
    c->type = type;
    c->exposure = 1000;
    c->contrast = 32;
    c->gain_a = 32;
    c->gain_r = c->gain_g = c->gain_b = 8;
    c->trigger_mode = 0;
    c->packet_delay = 0;
    c->packet_size = 1500;
    c->watchdog = 1;
    c->port = 3956;
    c->cap_mode = 1;
}

/* The frame's size: the resolution reduced by the zoom, turned by the two 90-degree flips. */
static void frame_size(const CAMERA *c, int *w, int *h)
{
    int div = c->zoom == ZOOM_1_2 ? 2 : c->zoom == ZOOM_1_4 ? 4 : 1;
    *w = (int)c->width / div;
    *h = (int)c->height / div;
    if (c->flip == FLIP_LEFT90 || c->flip == FLIP_RIGHT90) {
        int t = *w;
        *w = *h;
        *h = t;
    }
}

static int stride_of(int width, int bit)
{
    return (width * bit / 8 + 3) & ~3;
}

/* How bright the scene comes out: exposure times gain, saturating at 255. */
static uint32_t brightness(const CAMERA *c)
{
    uint64_t level = (uint64_t)c->exposure * c->gain_a / 64;
    return level > 255 ? 255 : level < 1 ? 1 : (uint32_t)level;
}

/* Makes the current frame: a 24-bit (BGR) gradient, rows top-down at a 4-byte-aligned stride. */
static uint8_t *make_frame(CAMERA *c, int *w, int *h)
{
    frame_size(c, w, h);
    if (*w <= 0 || *h <= 0)
        return NULL;
    int stride = stride_of(*w, 24);
    uint8_t *p = realloc(c->frame, (size_t)stride * *h);
    if (!p)
        return NULL;
    c->frame = p;
    uint32_t level = brightness(c);
    for (int y = 0; y < *h; y++) {
        uint8_t *row = p + (size_t)y * stride;
        for (int x = 0; x < *w; x++) {
            row[3 * x] = (uint8_t)(level * x / *w);
            row[3 * x + 1] = (uint8_t)(level * y / *h);
            row[3 * x + 2] = (uint8_t)level;
        }
    }
    return p;
}

static int same_text(const uint16_t *wide, const char *text)
{
    while (*text && *wide == (uint8_t)*text) {
        wide++;
        text++;
    }
    return *wide == 0 && *text == 0;
}

/* UTF-8 to the UTF-16 file name GDI+ takes (characters beyond the BMP are not expected). */
static uint16_t *utf16_of(const char *s)
{
    uint16_t *out = malloc((strlen(s) + 1) * sizeof(uint16_t)), *o = out;
    const uint8_t *p = (const uint8_t *)s;
    if (!out)
        return NULL;
    while (*p) {
        if (*p < 0x80)
            *o++ = *p++;
        else if ((*p & 0xE0) == 0xC0 && p[1]) {
            *o++ = (uint16_t)(((p[0] & 0x1F) << 6) | (p[1] & 0x3F));
            p += 2;
        } else if ((*p & 0xF0) == 0xE0 && p[1] && p[2]) {
            *o++ = (uint16_t)(((p[0] & 0x0F) << 12) | ((p[1] & 0x3F) << 6) | (p[2] & 0x3F));
            p += 3;
        } else
            *o++ = *p++;
    }
    *o = 0;
    return out;
}

/* Writes 24-bit pixels to lpszFile as BMP, JPG, TIF or PNG (QUARATRO_IMG_TYPE 0 to 3). */
static int encode(const char *lpszFile, uint8_t *pixels, int width, int height, int nImgType)
{
    static const char *mime[] = { "image/bmp", "image/jpeg", "image/tiff", "image/png" };
    static uintptr_t token;
    if (!lpszFile || !pixels || width <= 0 || height <= 0 || nImgType < 0 || nImgType > 3)
        return -1;
    if (!token) {
        GDIP_STARTUP_INPUT input = { 1, NULL, 0, 0 };
        if (GdiplusStartup(&token, &input, NULL) != 0)
            return -1;
    }
    uint32_t count = 0, size = 0;
    if (GdipGetImageEncodersSize(&count, &size) != 0 || count == 0)
        return -1;
    GDIP_CODEC_INFO *codecs = malloc(size);
    uint16_t *file = utf16_of(lpszFile);
    void *bitmap = NULL;
    int status = -1;
    if (codecs && file && GdipGetImageEncoders(count, size, codecs) == 0 &&
        GdipCreateBitmapFromScan0(width, height, stride_of(width, 24), GDIP_PIXEL_FORMAT_24BPP_RGB, pixels, &bitmap) == 0) {
        for (uint32_t i = 0; i < count; i++) {
            if (same_text(codecs[i].MimeType, mime[nImgType])) {
                status = GdipSaveImageToFile(bitmap, file, &codecs[i].Clsid, NULL) == 0 ? 0 : -1;
                break;
            }
        }
    }
    if (bitmap)
        GdipDisposeImage(bitmap);
    free(file);
    free(codecs);
    return status;
}

int QUARATRO_Initialize(void)
{
    const char *list = getenv("QUARATRO_CAMERAS");
    s_count = 0;
    while (list && *list && s_count < MAX_CAMERAS) {
        char *end;
        unsigned long type = strtoul(list, &end, 0);
        if (end == list) {
            list++;
            continue;
        }
        power_on(&s_cameras[s_count++], (uint32_t)type);
        list = end;
    }
    return 0;
}

int QUARATRO_UnInitialize(void)
{
    for (int i = 0; i < s_count; i++)
        free(s_cameras[i].frame);
    memset(s_cameras, 0, sizeof(s_cameras));
    s_count = 0;
    return 0;
}

int QUARATRO_GetCameraCount(int *nCount)
{
    *nCount = s_count;
    return 0;
}

int QUARATRO_GetCameraType(int nIndex, uint32_t *dType)
{
    if (nIndex < 0 || nIndex >= s_count)
        return -1;
    *dType = s_cameras[nIndex].type;
    return 0;
}

int QUARATRO_GetCameraInfo(int nIndex, GIGE_CAMERA_INFO *pInfo)
{
    if (nIndex < 0 || nIndex >= s_count)
        return -1;
    memset(pInfo, 0, sizeof(*pInfo));
    pInfo->version_major = 1;
    pInfo->device_mode = s_cameras[nIndex].type;
    snprintf(pInfo->MODEL_NAME, sizeof(pInfo->MODEL_NAME), "0x%08X", s_cameras[nIndex].type);
    snprintf(pInfo->SERIAL_NUMBER, sizeof(pInfo->SERIAL_NUMBER), "%d", nIndex);
    return 0;
}

int QUARATRO_InitCamera(int nIndex, void *hWnd)
{
    (void)hWnd;
    if (nIndex < 0 || nIndex >= s_count || s_cameras[nIndex].open)
        return -1;
    s_cameras[nIndex].open = 1;
    return 0;
}

int QUARATRO_UnInitCamera(int nIndex)
{
    CAMERA *c = opened(nIndex);
    if (!c)
        return -1;
    c->open = c->live = c->capturing = 0;
    return 0;
}

int QUARATRO_LiveStart(int nIndex)
{
    CAMERA *c = opened(nIndex);
    if (!c)
        return -1;
    c->live = 1;
    return 0;
}

int QUARATRO_LiveStop(int nIndex)
{
    CAMERA *c = opened(nIndex);
    if (!c)
        return -1;
    c->live = c->capturing = 0;
    return 0;
}

int QUARATRO_SetVideoWindowPos(int nIndex, int nLeft, int nTop, int nWidth, int nHeight)
{
    CAMERA *c = opened(nIndex);
    if (!c)
        return -1;
    c->win_x = nLeft;
    c->win_y = nTop;
    c->win_w = nWidth;
    c->win_h = nHeight;
    return 0;
}

int QUARATRO_SetResolution(int nIndex, uint32_t nWidth, uint32_t nHeight)
{
    CAMERA *c = opened(nIndex);
    if (!c || nWidth == 0 || nHeight == 0)
        return -1;
    c->width = nWidth;
    c->height = nHeight;
    return 0;
}

/* Setters whose value the camera keeps as it is given, and the getters that read it back. */
#define KEEP(name, type, field)                 \
    int QUARATRO_##name(int nIndex, type value) \
    {                                           \
        CAMERA *c = opened(nIndex);             \
        if (!c)                                 \
            return -1;                          \
        c->field = value;                       \
        return 0;                               \
    }
#define READ(name, type, field)                  \
    int QUARATRO_##name(int nIndex, type *value) \
    {                                            \
        CAMERA *c = opened(nIndex);              \
        if (!c)                                  \
            return -1;                           \
        *value = c->field;                       \
        return 0;                                \
    }

KEEP(SetZoomMode, int, zoom)
KEEP(SetFlipMode, int, flip)
KEEP(SetColorMode, int, color_mode)
KEEP(SetCapMode, int, cap_mode)
KEEP(SetSpeedMode, int, speed_mode)
KEEP(SetExposure, uint32_t, exposure)
READ(GetExposure, uint32_t, exposure)
KEEP(SetContrast, uint32_t, contrast)
KEEP(SetGain_A, uint32_t, gain_a)
KEEP(SetGainR, uint32_t, gain_r)
KEEP(SetGainG, uint32_t, gain_g)
KEEP(SetGainB, uint32_t, gain_b)
KEEP(SetOffsetH, uint32_t, off_h)
KEEP(SetOffsetV, uint32_t, off_v)
KEEP(SetValidBitsOff, int, valid_bits)
KEEP(ResetCameraPort, uint16_t, port)
READ(GetCameraPort, int, port)
KEEP(SetTriggerMode, int, trigger_mode)
READ(GetTriggerMode, int, trigger_mode)
KEEP(SetTriggerDelayTime, int, trigger_delay)
KEEP(SetPackageDelayTime, int, packet_delay)
READ(GetPackageDelayTime, int, packet_delay)
KEEP(SetPackageSize, int, packet_size)
READ(GetPackageSize, int, packet_size)
KEEP(SetWatchdogState, int, watchdog)
READ(GetWatchdogState, int, watchdog)

int QUARATRO_SetFlashState(int nIndex, int bFlash, int bEnable)
{
    CAMERA *c = opened(nIndex);
    if (!c)
        return -1;
    c->flash = bFlash && bEnable;
    return 0;
}

int QUARATRO_SetFrameCallBack(int nIndex, DL_FRAMECALLBACK pCallBack, void *lpContext)
{
    CAMERA *c = opened(nIndex);
    if (!c)
        return -1;
    c->frame_cb = pCallBack;
    c->frame_ctx = lpContext;
    return 0;
}

int QUARATRO_SetTriggerState(int nIndex, int bTriggerOn, DL_FRAMECALLBACK pCallBack, void *lpContext)
{
    CAMERA *c = opened(nIndex);
    if (!c)
        return -1;
    c->trigger_on = bTriggerOn;
    c->trigger_cb = pCallBack;
    c->trigger_ctx = lpContext;
    return 0;
}

int QUARATRO_SoftTrigger(int nIndex)
{
    CAMERA *c = opened(nIndex);
    FRAME_INFO info = { 0, 0, 24 };
    if (!c || !c->trigger_on || !c->trigger_cb)
        return -1;
    uint8_t *pixels = make_frame(c, &info.nWidth, &info.nHeight);
    if (!pixels)
        return -1;
    c->trigger_cb(pixels, &info, c->trigger_ctx);
    return 0;
}

/* AE: brings the scene to mid-level brightness by the exposure, and reports that exposure. */
int QUARATRO_SetDoAE(int nIndex, int nMode, int bAE, DL_AUTOCALLBACK pCallBack, void *lpContext)
{
    CAMERA *c = opened(nIndex);
    (void)nMode;
    if (!c)
        return -1;
    c->ae = bAE;
    if (bAE) {
        uint64_t exposure = (uint64_t)c->exposure * 128 / brightness(c);
        c->exposure = exposure < 1 ? 1 : (uint32_t)exposure;
        if (pCallBack)
            pCallBack(c->exposure, 0, lpContext);
    }
    return 0;
}

/* AWB: reports the red and blue gains to the callback each time a balance is asked for. */
int QUARATRO_SetDoAWB(int nIndex, int nReCount, int bAWB, DL_AUTOCALLBACK pCallBack, void *lpContext)
{
    CAMERA *c = opened(nIndex);
    (void)nReCount;
    if (!c)
        return -1;
    c->awb = bAWB;
    if (bAWB && pCallBack)
        pCallBack(c->gain_r, c->gain_b, lpContext);
    return 0;
}

/* Frame rates while live: the sensor reads 100 Mpixel/s; the link carries 120 MB/s. */
static int frame_rates(int nIndex, float *camera, float *nic)
{
    CAMERA *c = opened(nIndex);
    int w, h;
    if (!c)
        return -1;
    *camera = *nic = 0;
    frame_size(c, &w, &h);
    if (c->live && w > 0 && h > 0) {
        int bytes = c->color_mode == COLOR_GRAY || c->color_mode == COLOR_RAWDATA ? 1 : c->color_mode == COLOR_MONO12 ? 2 : 3;
        *camera = 100e6f / ((float)w * h);
        *nic = 120e6f / ((float)w * h * bytes);
        if (*nic > *camera)
            *nic = *camera;
    }
    return 0;
}

int QUARATRO_GetCameraFrameRate(int nIndex, float *fFrameRate)
{
    float nic;
    return frame_rates(nIndex, fFrameRate, &nic);
}

int QUARATRO_GetNICFrameRate(int nIndex, float *fFrameRate)
{
    float camera;
    return frame_rates(nIndex, &camera, fFrameRate);
}

int QUARATRO_GetFrameToImage(int nIndex, const char *lpszFile, int nImgType, void *pImgBuf, int nBufSize)
{
    CAMERA *c = opened(nIndex);
    int w, h;
    (void)pImgBuf;
    (void)nBufSize;
    if (!c)
        return -1;
    uint8_t *pixels = make_frame(c, &w, &h);
    return pixels ? encode(lpszFile, pixels, w, h, nImgType) : -1;
}

int QUARATRO_FrameToImage(const char *lpszFile, uint8_t *pData, uint32_t nWidth, uint32_t nHeight, uint32_t nBit, int nImgType)
{
    if (nBit != 24)
        return -1;
    return encode(lpszFile, pData, (int)nWidth, (int)nHeight, nImgType);
}

int QUARATRO_CaptureStart(int nIndex, const char *lpszAviFile)
{
    CAMERA *c = opened(nIndex);
    if (!c || !c->live || !lpszAviFile)
        return -1;
    snprintf(c->avi_path, sizeof(c->avi_path), "%s", lpszAviFile);
    c->capturing = 1;
    return 0;
}

int QUARATRO_CaptureStop(int nIndex)
{
    CAMERA *c = opened(nIndex);
    if (!c || !c->capturing)
        return -1;
    c->capturing = 0;
    return 0;
}

int QUARATRO_SelectAviCompressor(int nIndex, uint32_t *hCompressor)
{
    (void)hCompressor;
    return opened(nIndex) ? 0 : -1;
}
