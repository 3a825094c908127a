/*
 * Stand-in for the Windows API library user32.dll, which Mono does not have: only ReleaseCapture,
 * which MessageForm imports. Mono's Windows Forms keeps no Win32 mouse capture, so there is
 * nothing to release and the call reports success.
 */
int ReleaseCapture(void)
{
    return 1;
}
