using System;

namespace InstrVisaOperate
{
    /// <summary>
    /// Oscilloscope commands; each method opens a fresh session through Write or WriteAndRead.
    /// </summary>
    public class DSInstrCtrl : VisaCtrl
    {
        public DSInstrCtrl()
            : base()
        {
        }

        public DSInstrCtrl(string strAddr)
            : base()
        {
            m_strInstrName = "DS";
            m_strInstrAddr = strAddr;
        }
        //使用自定义名
        public DSInstrCtrl(string strAddr, string strName)
            : base()
        {
            m_strInstrName = strName;
            m_strInstrAddr = strAddr;
        }

        public void PresetFactory()
        {
            this.Write("*RST");
            // Waits one second after reset so the next command does not arrive while the
            // instrument is still resetting.
            System.Threading.Thread.Sleep(1000);
        }

        public void SetChannProbe(string strChann, string strValue)
        {
            string str = string.Format(":CHANnel{0}:PROBe {1}", strChann, strValue);
            this.Write(str);
        }

        public void SetChannImpedance(string strChann, string strValue)
        {
            string str = string.Format(":CHANnel{0}:IMPedance {1}", strChann, strValue);

            this.Write(str);
        }
        //自动设置
        public void AutoRun()
        {
            this.Write(":AUToscale");
            // Autoscale takes several seconds, so it waits 5 s before the next command is sent.
            System.Threading.Thread.Sleep(5000);
        }
        //测量Vpp
        public void MeasVpp(string strChann, ref float f32Ampt)
        {
            string cmdStr = "";
            string resStr = "";

            // The timeout stays at 5 s for every later call on this object, not only this
            // measurement.
            this.SetTimeOut(5000);

            cmdStr = string.Format(":MEASure:VPP? CHANnel{0}", strChann);
            this.WriteAndRead(cmdStr, ref resStr);
            // An empty or non-numeric reply makes Convert.ToSingle throw a FormatException.
            f32Ampt = Convert.ToSingle(resStr);
        }
        //增加测量Vpp
        public void AddMeasVpp(string strChann)
        {
            this.Write(":MEASure:VPP CHANnel" + strChann);
        }

        //设置时基
        public void SetTimeBase(string strValue)
        {
            this.Write(":TIMebase:MAIN:SCALe " + strValue);
        }
        //设置垂直
        public void SetChannScale(string strChann, string strValue)
        {
            string str = string.Format(":CHANnel{0}:SCALe {1}", strChann, strValue);

            this.Write(str);
        }

        //设置触发源
        public void SetTrigSource(string strValue)
        {
            this.Write(":TRIGger:EDGe:SOURce " + strValue);
        }
    }
}
