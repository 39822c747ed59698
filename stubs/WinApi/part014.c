/* Windows API entry points the label SDK (014) imports, for the native stand-in libwinapi.so (see
 * winapi.c): the gdi32 text calls of QLabelSDK.GDITextDraw and the DPI calls of QLabelSDK.WinAPI.
 * Under Mono a Graphics' HDC is its libgdiplus GpGraphics, so the text calls draw and measure
 * for real through libgdiplus (already loaded by System.Drawing): a font is what CreateFont was
 * given, SelectObject makes it the device context's font, TextOut draws in it in the context's
 * text colour and alignment, GetTextExtentPoint measures. Mapping and background modes, the
 * private user32 DrawText and the DPI calls are plain. */
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>

typedef unsigned short wchar16;
typedef struct { float X, Y, Width, Height; } RectF;
typedef struct { int cx, cy; } SIZE16;
typedef struct { int height, width, weight, italic, underline, strikeout; char face[64]; } Font;
typedef struct { void *hdc; Font *font; unsigned color, align; } Context;

static Context contexts[32];

static Context *context(void *hdc)
{
    int i, free = -1;
    for (i = 0; i < 32; i++) {
        if (contexts[i].hdc == hdc) return &contexts[i];
        if (free < 0 && contexts[i].hdc == NULL) free = i;
    }
    if (free < 0) free = (int)(((unsigned long)hdc >> 4) % 32);
    memset(&contexts[free], 0, sizeof(Context));
    contexts[free].hdc = hdc;
    return &contexts[free];
}

static void *gdiplus(const char *name)
{
    static void *lib;
    if (lib == NULL) lib = dlopen("libgdiplus.so.0", RTLD_NOW);
    if (lib == NULL) lib = dlopen("libgdiplus.so", RTLD_NOW);
    return lib ? dlsym(lib, name) : NULL;
}

/* UTF-8 (how Mono passes an ANSI string) to UTF-16, the text type of libgdiplus. */
static wchar16 *utf16(const char *s)
{
    wchar16 *out = malloc((strlen(s) + 1) * sizeof(wchar16)), *o = out;
    const unsigned char *p = (const unsigned char *)s;
    while (*p) {
        unsigned c = *p++;
        if (c >= 0xE0 && p[0] && p[1]) { c = ((c & 0x0F) << 12) | ((p[0] & 0x3F) << 6) | (p[1] & 0x3F); p += 2; }
        else if (c >= 0xC0 && p[0]) { c = ((c & 0x1F) << 6) | (p[0] & 0x3F); p++; }
        *o++ = (wchar16)c;
    }
    *o = 0;
    return out;
}

static int wlen(const wchar16 *s) { int n = 0; while (s[n]) n++; return n; }

/* The context's font as a libgdiplus font (pixel units), NULL when none can be made. */
static void *make_font(Context *dc, void **family)
{
    int (*fromName)(const wchar16 *, void *, void **) = gdiplus("GdipCreateFontFamilyFromName");
    int (*sans)(void **) = gdiplus("GdipGetGenericFontFamilySansSerif");
    int (*create)(void *, float, int, int, void **) = gdiplus("GdipCreateFont");
    Font *f = dc->font;
    void *font = NULL;
    wchar16 *face;
    int style;
    if (f == NULL || fromName == NULL || sans == NULL || create == NULL) return NULL;
    face = utf16(f->face);
    *family = NULL;
    if (fromName(face, NULL, family) != 0 || *family == NULL) sans(family);
    free(face);
    style = (f->weight >= 600 ? 1 : 0) | (f->italic ? 2 : 0) | (f->underline ? 4 : 0) | (f->strikeout ? 8 : 0);
    create(*family, (float)(f->height < 0 ? -f->height : (f->height ? f->height : 16)), style, 2, &font);
    return font;
}

static int measure(Context *dc, const wchar16 *text, int count, SIZE16 *size)
{
    int (*measureString)(void *, const wchar16 *, int, void *, const RectF *, void *, RectF *, int *, int *) = gdiplus("GdipMeasureString");
    int (*typographic)(void **) = gdiplus("GdipStringFormatGetGenericTypographic");
    int (*deleteFont)(void *) = gdiplus("GdipDeleteFont");
    void *family, *format = NULL, *font = make_font(dc, &family);
    RectF layout = { 0, 0, 0, 0 }, bound = { 0, 0, 0, 0 };
    if (font == NULL || measureString == NULL) return 0;
    typographic(&format);
    measureString(dc->hdc, text, count, font, &layout, format, &bound, NULL, NULL);
    deleteFont(font);
    size->cx = (int)(bound.Width + 0.5f);
    size->cy = (int)(bound.Height + 0.5f);
    return 1;
}

void *CreateFont(int nHeight, int nWidth, int nEscapement, int nOrientation, int fnWeight, unsigned fdwItalic,
                 unsigned fdwUnderline, unsigned fdwStrikeOut, unsigned fdwCharSet, unsigned fdwOutputPrecision,
                 unsigned fdwClipPrecision, unsigned fdwQuality, unsigned fdwPitchAndFamily, const char *lpszFace)
{
    Font *f = calloc(1, sizeof(Font));
    f->height = nHeight; f->width = nWidth; f->weight = fnWeight;
    f->italic = fdwItalic; f->underline = fdwUnderline; f->strikeout = fdwStrikeOut;
    strncpy(f->face, lpszFace ? lpszFace : "", sizeof f->face - 1);
    return f;
}

void *SelectObject(void *hdc, void *obj)
{
    Context *dc = context(hdc);
    void *old = dc->font;
    dc->font = obj;
    return old;
}

int DeleteObject(void *obj)
{
    int i;
    for (i = 0; i < 32; i++) if (contexts[i].font == obj) contexts[i].font = NULL;
    free(obj);
    return 1;
}

unsigned SetTextAlign(void *hdc, unsigned mode)
{
    Context *dc = context(hdc);
    unsigned old = dc->align;
    dc->align = mode;
    return old;
}

/* COLORREF 0x00BBGGRR; 0xFFFFFFFF is CLR_INVALID. */
unsigned SetTextColor(void *hdc, unsigned color)
{
    Context *dc = context(hdc);
    unsigned old = dc->color;
    dc->color = color;
    return old;
}

int SetMapMode(void *hdc, int mode) { return 1; }           /* MM_TEXT: a logical unit is a pixel already */
unsigned SetBkMode(void *hdc, int mode) { return 1; }       /* the text is always drawn without a background */
int MoveToEx(void *hdc, int x, int y, int previous) { return 1; }

/* Draws the text with its reference point at (x, y): left, centre or right by TA_CENTER (6) and
 * TA_RIGHT (2), the top of the text at y. */
int TextOut(void *hdc, int x, int y, const char *text, int count)
{
    int (*drawString)(void *, const wchar16 *, int, void *, const RectF *, void *, void *) = gdiplus("GdipDrawString");
    int (*solidFill)(unsigned, void **) = gdiplus("GdipCreateSolidFill");
    int (*typographic)(void **) = gdiplus("GdipStringFormatGetGenericTypographic");
    int (*deleteFont)(void *) = gdiplus("GdipDeleteFont");
    int (*deleteBrush)(void *) = gdiplus("GdipDeleteBrush");
    Context *dc = context(hdc);
    void *family, *brush = NULL, *format = NULL, *font;
    wchar16 *w;
    SIZE16 size = { 0, 0 };
    RectF at;
    unsigned c = dc->color;
    if (text == NULL || drawString == NULL || (font = make_font(dc, &family)) == NULL) return 0;
    w = utf16(text);
    if ((dc->align & 6) != 0) measure(dc, w, wlen(w), &size);
    at.X = (float)x - ((dc->align & 6) == 6 ? size.cx / 2.0f : (dc->align & 6) == 2 ? (float)size.cx : 0);
    at.Y = (float)y; at.Width = 0; at.Height = 0;
    solidFill(0xFF000000u | ((c & 0xFF) << 16) | (c & 0xFF00) | ((c >> 16) & 0xFF), &brush);
    typographic(&format);
    drawString(hdc, w, wlen(w), font, &at, format, brush);
    deleteBrush(brush);
    deleteFont(font);
    free(w);
    return 1;
}

/* Width and height of the text in the context's font; the 32 form takes UTF-16. */
int GetTextExtentPoint32(void *hdc, const wchar16 *text, int count, SIZE16 *size)
{
    return text ? measure(context(hdc), text, count, size) : 0;
}

int GetTextExtentPoint(void *hdc, const char *text, int count, SIZE16 *size)
{
    wchar16 *w;
    int result;
    if (text == NULL) return 0;
    w = utf16(text);
    result = measure(context(hdc), w, wlen(w), size);
    free(w);
    return result;
}

int Rectangle(void *hdc, int left, int top, int right, int bottom)
{
    int (*createPen)(unsigned, float, int, void **) = gdiplus("GdipCreatePen1");
    int (*drawRectangle)(void *, void *, int, int, int, int) = gdiplus("GdipDrawRectangleI");
    int (*deletePen)(void *) = gdiplus("GdipDeletePen");
    void *pen = NULL;
    if (createPen == NULL || drawRectangle == NULL) return 0;
    createPen(0xFF000000u, 1, 2, &pen);
    drawRectangle(hdc, pen, left, top, right - left - 1, bottom - top - 1);
    deletePen(pen);
    return 1;
}

/* user32 DrawText: GDITextDraw draws through TextOut and never calls it; nothing is drawn. */
int DrawText(void *hdc, const void *text, int count, void *rect, unsigned format) { return 0; }

int SetProcessDPIAware(void) { return 1; }                  /* the process draws in pixels already */
int SetProcessDpiAwareness(int awareness) { return 0; }     /* S_OK */
