using System.Text;

namespace InstrVisaOperate
{
    /// <summary>
    /// VISA calls that an instrument controller hands on to the VISA runtime library.
    /// </summary>
    public interface IVisaCtrl
    {
        int viOpenDefaultRM(out int sesn);
        int viFindRsrc(int sesn, string expr, out int vi, out int retCount, StringBuilder desc);
        int viFindNext(int vi, StringBuilder desc);
        int viOpen(int sesn, string viDesc, int mode, int timeout, out int vi);
        int viClose(int vi);
        int viGetAttribute(int vi, int attrName, out int attrValue);
        int viSetAttribute(int vi, int attrName, int attrValue);
        int viRead(int vi, byte[] buffer, int count, out int retCount);
        int viWrite(int vi, byte[] buffer, int count, out int retCount);
        bool viSetTimeOut(int time);
        bool viSetReceiveBuffSize(int size);
    }
}
