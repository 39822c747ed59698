/* Windows entry points the designer's dialogs (013) import, for the native stand-in libwinapi.so
 * (see winapi.c).
 *
 * FontFile.dll / FontFile_64.dll: the printer-font builder, which renders Windows fonts into the
 * printer's download format. No such renderer is here: every Create*FontFile call reports failure
 * (non-zero, the code's failure value) and writes nothing; the font enumeration finds no font.
 *
 * advapi32 LogonUser: Windows sign-in, a sign-in service. The stand-in always refuses, with
 * ERROR_LOGON_FAILURE (1326) as the last error. */
#include <errno.h>
#include <stddef.h>

#define FONTFILE_FAILED 1

int CreateDownloadFontFile(void *hWnd, void *filename, void *useFont, int charSet, unsigned short charIndex)
{ return FONTFILE_FAILED; }

int CreateDownloadFontFile_EPL(void *hWnd, void *filename, void *useFont, int charSet, unsigned short charIndex, int bMonospace)
{ return FONTFILE_FAILED; }

int CreateCTFontFile(void *hWnd, void *filename, void *face, void *name, int charSet, int size, void *logFont, unsigned short idx)
{ return FONTFILE_FAILED; }

int CreateCNFontFile(void *hWnd, void *filename, void *face, void *name, int charSet, int size, void *logFont, unsigned short idx)
{ return FONTFILE_FAILED; }

int CreateJPFontFile(void *hWnd, void *filename, void *face, void *name, int charSet, int size, void *logFont, unsigned short idx)
{ return FONTFILE_FAILED; }

int CreateKOFontFile(void *hWnd, void *filename, void *face, void *name, int charSet, int size, void *logFont, unsigned short idx)
{ return FONTFILE_FAILED; }

int PrepareGetFontName(void *hWnd, int bIncludeOpenTypeFont) { return 1; }
int IsEnumerateFontComplete(void) { return 1; }
int GetTotalMFont(void) { return 0; }
void *GetMFontName(int index) { return NULL; }
void *GetMLogFontFullName(int index) { return NULL; }
void *GetMFontFullName(int index) { return NULL; }
int PrepareGetFontInfo(void *hWnd, void *fontName) { return 1; }
int IsEnumerateFontInfoComplete(void) { return 1; }
int GetTotalFontStyle(void) { return 0; }
void *GetFontStyle(void) { return NULL; }
int IsTrueTypeFont(void) { return 0; }

int LogonUser(void *user, void *domain, void *password, int logonType, int provider, void **token)
{
    if (token != NULL)
        *token = NULL;
    errno = 1326;
    return 0;
}

/* kernel32 CloseHandle for the token: weak, so another part's stand-in may define it too. */
__attribute__((weak)) int CloseHandle(void *handle) { return 1; }
