using System.Runtime.InteropServices;
using System.Text;

namespace InstrVisaOperate
{
    /// <summary>
    /// Functions of the VISA runtime library (visa32) that VisaCtrl calls.
    /// </summary>
    public static class VisaAPI
    {
        [DllImport("visa32.dll", EntryPoint = "viOpenDefaultRM")]
        public static extern int viOpenDefaultRM(out int sesn);

        [DllImport("visa32.dll", EntryPoint = "viFindRsrc")]
        public static extern int viFindRsrc(int sesn, string expr, out int vi, out int retCount, StringBuilder desc);

        [DllImport("visa32.dll", EntryPoint = "viFindNext")]
        public static extern int viFindNext(int vi, StringBuilder desc);

        [DllImport("visa32.dll", EntryPoint = "viOpen")]
        public static extern int viOpen(int sesn, string viDesc, int mode, int timeout, out int vi);

        [DllImport("visa32.dll", EntryPoint = "viClose")]
        public static extern int viClose(int vi);

        [DllImport("visa32.dll", EntryPoint = "viGetAttribute")]
        public static extern int viGetAttribute(int vi, int attrName, out int attrValue);

        [DllImport("visa32.dll", EntryPoint = "viSetAttribute")]
        public static extern int viSetAttribute(int vi, int attrName, int attrValue);

        [DllImport("visa32.dll", EntryPoint = "viRead")]
        public static extern int viRead(int vi, byte[] buffer, int count, out int retCount);

        [DllImport("visa32.dll", EntryPoint = "viWrite")]
        public static extern int viWrite(int vi, byte[] buffer, int count, out int retCount);
    }
}
