/* Windows API entry points the installation wizard (009) imports, for the native stand-in
 * libwinapi.so (see winapi.c). */
#include <stdio.h>
#include <string.h>

/* kernel32 GetBinaryType: what kind of executable lpApplicationName is, read from its header.
 * A PE file gives SCS_32BIT_BINARY (0) or SCS_64BIT_BINARY (6) by its machine type, an MZ file
 * without a PE header SCS_DOS_BINARY (1). Anything else returns FALSE and leaves *lpBinaryType
 * as it was, like Windows. */
int GetBinaryType(const char *lpApplicationName, unsigned int *lpBinaryType)
{
    unsigned char mz[64], pe[6];
    long offset;
    int result = 0;
    FILE *f = fopen(lpApplicationName, "rb");
    if (f == NULL)
        return 0;
    if (fread(mz, 1, sizeof mz, f) == sizeof mz && mz[0] == 'M' && mz[1] == 'Z') {
        offset = mz[60] | (mz[61] << 8) | (mz[62] << 16) | ((long)mz[63] << 24);
        if (fseek(f, offset, SEEK_SET) == 0 && fread(pe, 1, sizeof pe, f) == sizeof pe && memcmp(pe, "PE\0\0", 4) == 0) {
            unsigned int machine = pe[4] | (pe[5] << 8);
            *lpBinaryType = (machine == 0x8664 || machine == 0x0200 || machine == 0xAA64) ? 6 : 0;
        } else {
            *lpBinaryType = 1;
        }
        result = 1;
    }
    fclose(f);
    return result;
}

/* gdi32 BitBlt: copies pixels between device contexts. The device contexts the wizard's Graphics
 * objects hand out here are not Windows DCs, so nothing can be copied: it returns FALSE, as
 * Windows does when a copy fails. */
int BitBlt(void *hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, void *hdcSrc, int nXSrc, int nYSrc, unsigned int dwRop)
{
    return 0;
}
