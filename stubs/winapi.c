/*
 * Stand-in for the Windows system DLLs (user32, gdi32, dwmapi) that Photo Play calls through
 * DllImport, so that it runs under Mono off Windows. It is not part of the program: the csproj
 * builds it as libwinapi.so beside the exe, and src/App.config maps the DLL names to it on
 * every OS but Windows. It exports only the entry points the code calls.
 */
#include <stdint.h>
#include <stdio.h>

/* gdi32: any non-zero handle stands for the region. */
void *CreateEllipticRgn(int left, int top, int right, int bottom)
{
	return (void *)1;
}

/* dwmapi: there is no compositor, so composition is off and the calls succeed (S_OK). */
int DwmEnableBlurBehindWindow(void *hwnd, void *blurBehind)
{
	return 0;
}

int DwmExtendFrameIntoClientArea(void *hwnd, void *margins)
{
	return 0;
}

int DwmIsCompositionEnabled(int *enabled)
{
	*enabled = 0;
	return 0;
}

/* user32: the wallpaper is only reported, as there is no desktop to set it on. */
int SystemParametersInfo(unsigned int action, unsigned int uParam, const char *vParam, unsigned int winIni)
{
	fprintf(stderr, "SystemParametersInfo action 0x%x path %s\n", action, vParam ? vParam : "(null)");
	return 1;
}

int ReleaseCapture(void)
{
	return 1;
}

intptr_t SendMessage(void *hwnd, unsigned int msg, intptr_t wParam, intptr_t lParam)
{
	fprintf(stderr, "SendMessage 0x%x\n", msg);
	return 0;
}
