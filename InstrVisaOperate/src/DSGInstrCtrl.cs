namespace InstrVisaOperate
{
    /// <summary>
    /// RF signal generator commands; every value string is appended after a space as given.
    /// </summary>
    public class DSGInstrCtrl : VisaCtrl
    {
        public DSGInstrCtrl()
            : base()
        {
        }

        public DSGInstrCtrl(string strAddr)
            : base()
        {
            m_strInstrName = "DSG";
            m_strInstrAddr = strAddr;
        }

        public DSGInstrCtrl(string strAddr, string strName)
            : base()
        {
            m_strInstrName = strName;
            m_strInstrAddr = strAddr;
        }

        public void PresetFactory()
        {
            // The preset type is set to factory first so the following preset restores factory
            // settings.
            this.Write(":SYST:PRES:TYPE FAC");
            this.Write(":SYST:PRES");
            // Waits three seconds after the preset before any further command is sent.
            System.Threading.Thread.Sleep(3000);
        }

        //设置RF输出
        public void SetRFOutput(string strValue)
        {
            string retStr = ":OUTPut:STATe ";
            retStr += strValue;
            this.Write(retStr);
        }
        public void SetFrequency(string strValue)
        {
            string retStr = ":FREQuency ";
            retStr += strValue;
            this.Write(retStr);
        }
        public void SetLevel(string strValue)
        {
            string retStr = ":LEVel ";
            retStr += strValue;
            this.Write(retStr);
        }
        //设置调制状态
        public void SetModState(string strValue)
        {
            string retStr = ":SOURce:MODulation:STATe ";
            retStr += strValue;
            this.Write(retStr);
        }
        //设置AM状态
        public void SetAMState(string strValue)
        {
            string retStr = ":SOURce:AM:STATe "; 
            retStr += strValue;
            this.Write(retStr);
        }
        //设置AM调制深度
        public void SetAMDepth(string strValue)
        {
            string retStr = ":SOURce:AM:DEPTh "; 
            retStr += strValue;
            this.Write(retStr);
        }
        //设置AM内部调制频率
        public void SetAMFreq(string strValue)
        {
            string retStr = ":SOURce:AM:FREQuency ";  
            retStr += strValue;
            this.Write(retStr);
        }
        public void SetFMState(string strValue)
        { 
            string retStr = ":SOURce:FM:STATe ";
            retStr += strValue;
            this.Write(retStr);
        }
        //设置调制频偏
        public void SetFMDeviation(string strValue)
        {
            string retStr = ":SOURce:FM:DEViation "; 
            retStr += strValue;
            this.Write(retStr);
        }
        //设置FM调制频率
        public void SetFMFreq(string strValue)
        {
            string retStr = ":SOURce:FM:FREQuency ";  
            retStr += strValue;
            this.Write(retStr);
        }
    }
}
