namespace InstrVisaOperate
{
    /// <summary>
    /// Function generator commands; the channel text goes straight after OUTPut or SOURce, so "1"
    /// gives ":SOUR1:FREQ ...".
    /// </summary>
    public class DGInstrCtrl : VisaCtrl
    {
        public DGInstrCtrl()
            : base()
        {
        }

        public DGInstrCtrl(string strAddr)
            : base()
        {
            m_strInstrName = "DG";
            m_strInstrAddr = strAddr;
        }
        //使用自定义名
        public DGInstrCtrl(string strAddr, string strName)
            : base()
        {
            m_strInstrName = strName;
            m_strInstrAddr = strAddr;
        }

        public void PresetFactory()
        {
            this.Write("*RST");
            // Waits one second after reset so the following settings are not lost while the
            // instrument resets.
            System.Threading.Thread.Sleep(1000);
        }

        /// <summary>
        /// strState is sent as given, for example ON or OFF.
        /// </summary>
        public void SetOutput(string strChann, string strState)
        {
            string str = string.Format(":OUTPut{0}:STATe {1}", strChann, strState);
            this.Write(str);
        }
        //选择波形
        public void SetSourceShape(string strChann, string strShape)
        {
            string str = string.Format(":SOURce{0}:FUNCtion:SHAPe {1}", strChann, strShape);

            this.Write(str);
        }
        //设置频率
        public void setFrequency(string strChann, string strFreq)
        {
            string str = string.Format(":SOUR{0}:FREQ {1}", strChann, strFreq);

            this.Write(str);
        }

        public void SetPeriod(string strChann, string strValue)
        {
            string str = string.Format(":SOUR{0}:PERiod:FIXed {1}", strChann, strValue);

            this.Write(str);
        }

        public void SetLevel(string strChann, string strValue)
        {
            string str = string.Format(":SOUR{0}:VOLT {1}", strChann, strValue);

            this.Write(str);
        }

        public void SetLevelOffset(string strChann, string strValue)
        {
            string str = string.Format(":SOUR{0}:VOLT:OFFSet {1}", strChann, strValue);

            this.Write(str);
        }

        public void setVoltUnit(string strChann, string strValue)
        {
            string str = string.Format(":SOUR{0}:VOLT:UNIT {1}", strChann, strValue);

            this.Write(str);
        }

        public void  SetOutputImpedance(string strChann, string strValue)
        {
            string str = string.Format(":OUTPut{0}:IMPedance {1}", strChann, strValue);

            this.Write(str);
        }

        /// <summary>
        /// Selects the reference oscillator source for the whole instrument, not for one channel.
        /// </summary>
        public void SetRefSource(string strValue)
        {
            string str = ":SYSTem:ROSCillator:SOURce " ;
            str += strValue;
            this.Write(str);
        }
    }
}
