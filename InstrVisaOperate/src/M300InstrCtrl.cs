using System;
using System.Collections.Generic;
using System.Linq;

namespace InstrVisaOperate
{
    public class M300InstrCtrl : VisaCtrl
    {
        public M300InstrCtrl()
            : base()
        {
        }

        public M300InstrCtrl(string strAddr)
            : base()
        {
            m_strInstrName = "M300";
            m_strInstrAddr = strAddr;
        }
        //使用自定义名
        public M300InstrCtrl(string strAddr, string strName)
            : base()
        {
            m_strInstrName = strName;
            m_strInstrAddr = strAddr;
        }

        public void PresetFactory()
        {
            this.Write("*RST");
            System.Threading.Thread.Sleep(1000);
        }

        public void SetFuncDC(string strChann)
        {
            string str = "SENSe:FUNCtion \"VOLT:DC\", (@";
            str += strChann;
            str += ")";
            this.Write(str);
        }
        public void SetFuncRes(string strChann)
        {
            string str = "SENSe:FUNCtion \"RESistance\", (@";
            str += strChann;
            str += ")";
            this.Write(str);
        }
        public void SetResRangeAuto(string strChann)
        {
            string str = "SENSe:RES:RANG:AUTO ON, (@";
            str += strChann;
            str += ")";
            this.Write(str);
        }
        public void SetResRange(string strChann)
        {
            // The range is always 1000 ohms, whatever channel is passed.
            string str = "SENSe:RES:RANG  1000, (@";
            str += strChann;
            str += ")";
            this.Write(str);
        }
        public void SetDCRangeAuto(string strChann)
        {
            string str = "SENSe:VOLT:DC:RANG:AUTO ON, (@";
            str += strChann;
            str += ")";
            this.Write(str);
        }

        public void SetVoltNPLC(string strChann)
        {
            string str = "SENSe:VOLT:DC:NPLC 1, (@";
            str += strChann;
            str += ")";
            this.Write(str);
        }

        public void SetChannDelayAuto(string strChann)
        {
            string str = "ROUT:CHAN:DEL:AUTO ON, (@";
            str += strChann;
            str += ")";
            this.Write(str);
        }

        public void AddToScanList(string strChann)
        {
            string str = "ROUTe:SCAN (@";
            str += strChann;
            str += ")";
            this.Write(str);
        }

        public void ClearScalList()
        {
            // An empty channel list clears the scan list.
            this.Write("ROUTe:SCAN (@)");
        }

        public void SetTrigCount(string strCount)
        {
            string str = "TRIG:COUN ";
            str += strCount;
            this.Write(str);
        }
        public void SetTrigSource(string strValue)
        {
            string str = "TRIG:SOUR ";
            str += strValue;
            this.Write(str);
        }

        public void Initiate()
        {
            string str = "INITiate";
            this.Write(str);
        }

        /// <summary>
        /// Throws on a communication error; a non-numeric reply makes Convert.ToInt32 throw.
        /// </summary>
        public int GetDataPoints()
        {
            string cmdStr = "DATA:POINts?";
            string readStr = "";
            int u32RetPoint = 0;
            int status = 0;

            status = this.WriteAndRead(cmdStr, ref readStr);

            if (status != 0)
            {
                string msg = string.Format("通信失败! 命令:{0} 错误码:{1}", cmdStr, status);
                throw new Exception(msg);
            }
            u32RetPoint = Convert.ToInt32(readStr);
            System.Threading.Thread.Sleep(100);
            return u32RetPoint;
        }

        /// <summary>
        /// Starts a scan and polls the reading count once a second until it reaches the target;
        /// with no timeout, a target higher than the scan can produce never returns.
        /// </summary>
        public void InitAndWaitData(int u32TargetPoint)
        {
            string cmdStr = "INITiate";
            this.Write(cmdStr);
            cmdStr = "DATA:POINts?";
            string readStr = "";
            int u32CurrPoint = 0;
            int status = 0;

            do 
            {
                status = this.WriteAndRead(cmdStr, ref readStr);

                if (status != 0)
                {
                    string msg = string.Format("通信失败! 命令:{0} 错误码:{1}", cmdStr, status);
                    throw new Exception(msg);
                }
                u32CurrPoint = Convert.ToInt32(readStr);
                System.Threading.Thread.Sleep(1000);
            }while (u32CurrPoint < u32TargetPoint);
        }

        /// <summary>
        /// Sets a 10000-byte receive buffer for this and every later read, then parses the
        /// comma-separated readings.
        /// </summary>
        public List<float> Fectch()
        {
            string resStr = "";
            List<float> retList = new List<float>();
            int status = 0;

            this.SetReceiveBuffSize(10000);
            status = this.WriteAndRead("FETCH?", ref resStr);

            if (status != 0)
            {
                string msg = string.Format("通信失败! 命令:FETCH? 错误码:{0}", status);
                throw new Exception(msg);
            }

            //拆分字符串
            List<float> tempList = new List<float>();

            // Values are taken from the end one by one, so they are collected in reverse order,
            // for example "1,2,3" gives 3, 2, 1.
            while (resStr != null && resStr.Length > 0)
            {
                if (resStr.Contains(","))
                {
                    string tem = resStr.Substring(resStr.LastIndexOf(",") + 1);
                    tempList.Add(Convert.ToSingle(tem));
                    resStr = resStr.Substring(0, resStr.LastIndexOf(","));
                }
                else
                {
                    // With no comma left, the remaining text is the first reading; an empty reply
                    // gives an empty list.
                    tempList.Add(Convert.ToSingle(resStr));
                    break;
                }
            }

            //倒序存储
            for (int i = 0; i < tempList.Count; i++)
            {
                retList.Add(tempList[tempList.Count - i - 1]);
            }
            return retList;
        }
    }
}
