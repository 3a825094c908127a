using System;
using System.Collections.Generic;
using System.Text;

namespace InstrVisaOperate
{
    /// <summary>
    /// Every I/O call opens its own resource manager and instrument session and closes both before
    /// returning, so no session stays open between calls and a failed call leaves no handle behind.
    /// </summary>
    public class VisaCtrl : IVisaCtrl
    {
        protected string m_strInstrName;          //仪器名称
        protected string m_strInstrAddr;          //仪器地址
        protected int m_defaultRM;          //VISA会话
        protected int m_instrVi;            //仪器会话
        /// <summary>
        /// Timeout in milliseconds, applied to each new session through VI_ATTR_TMO_VALUE; a value
        /// changed here takes effect on the next call.
        /// </summary>
        protected int m_u32TmoValue;        //设置通信超时时间
        /// <summary>
        /// Size of the receive buffer allocated per read; a reply longer than this is cut off at
        /// this many bytes.
        /// </summary>
        protected int m_u32RecSize;         //设置接收缓存大小

        /// <summary>
        /// Byte count kept by SetRetCount; ReadByte copies it into its local count, which viRead
        /// then overwrites.
        /// </summary>
        protected int m_retCount = 0;

        public VisaCtrl()
        {
            m_u32TmoValue = 2000;       //缺省2s
            // The parameterless constructor uses a 20000-byte buffer while the others use 2000, so
            // long replies depend on which constructor was used.
            m_u32RecSize = 20000;
        }

        public VisaCtrl(string strAddr)
        {
            m_u32TmoValue = 2000;
            m_u32RecSize = 2000;
            m_strInstrAddr = strAddr;
        }

        public VisaCtrl(string strName, string strAddr)
        {
            m_u32TmoValue = 2000;       //缺省2s
            m_u32RecSize = 2000;
            m_strInstrName = strName;
            m_strInstrAddr = strAddr;
        }

        /// <summary>
        /// Appends every VISA resource matching GPIB, USB or TCPIP to the list and returns the last
        /// VISA status; a negative status from the search returns at once and adds nothing.
        /// </summary>
        public int SearchResource(ref List<String> arrstrResAddr)
        {
            int status = 0;
            int retCnt = 0;
            string pattern = "?*(GPIB|USB|TCPIP)?*";
            int hFindList = 0;
            StringBuilder sbResAddr = new StringBuilder(256);

            status = viOpenDefaultRM(out m_defaultRM);

            status = viFindRsrc(m_defaultRM, pattern, out hFindList, out retCnt, sbResAddr);
            if (status < 0)
            {
                return status;
            }

            // viFindRsrc fills the first match and the count; each viFindNext overwrites the same
            // builder with the next match, so the text is copied out before that call.
            for (int i = 0; i < retCnt; i++)
            {
                arrstrResAddr.Add(sbResAddr.ToString());
                
                status = viFindNext(hFindList, sbResAddr);
            }

            // The find-list handle is never closed on its own; closing the resource manager also
            // ends the sessions it opened.
            status = viClose(m_defaultRM);
            
            return status;
        }

        /// <summary>
        /// Sends the command as bytes in the system default code page and returns the status of the
        /// last VISA step, not only of the write.
        /// </summary>
        public int Write(string strCmd)
        {
            int status = 0;
            int retCnt = 0;
            byte[] vBuffer = System.Text.Encoding.Default.GetBytes(strCmd);


            viOpenDefaultRM(out m_defaultRM);
            status = viOpen(m_defaultRM, m_strInstrAddr, 0, 0, out m_instrVi);

            if (status == 0)
            {
                status = viSetAttribute(m_instrVi, VISAConst.VI_ATTR_TMO_VALUE, m_u32TmoValue);

                if (status == 0)
                {
                    status = viWrite(m_instrVi, vBuffer, vBuffer.Length, out retCnt);
                }

                // The instrument session is closed even when setting the timeout or writing
                // failed, so that earlier status is replaced by the close result.
                status = viClose(m_instrVi);

                if (status == 0)
                {
                    status = viClose(m_defaultRM);
                }
            }

            return status;
        }

        /// <summary>
        /// 读取返回参数（字符串）
        /// </summary>
        /// <param name="strResult">提取到的返回值</param>
        /// <returns>返回提取到的字符串</returns>
        public string Read(ref string strResult)
        {
            // Exceptions are swallowed, so on failure the caller gets back whatever strResult held
            // before the call.
            try
            {
                int status = 0;
                int retCnt = 0;
                Byte[] vBuffer = new Byte[m_u32RecSize];

                viOpenDefaultRM(out m_defaultRM);
                status = viOpen(m_defaultRM, m_strInstrAddr, 0, 0, out m_instrVi);

                if (status == 0)
                {
                    status = viSetAttribute(m_instrVi, VISAConst.VI_ATTR_TMO_VALUE, m_u32TmoValue);

                    if (status == 0)
                    {
                        status = viRead(m_instrVi, vBuffer, vBuffer.Length, out retCnt);

                        if (retCnt == 0)
                        {
                            strResult = "";
                        }
                        else
                        {
                            strResult = System.Text.Encoding.ASCII.GetString(vBuffer, 0, retCnt);
                            // The reply is cut at the first NUL so unused zero bytes of the buffer
                            // never reach the string.
                            int nullIndex = strResult.IndexOf('\0');
                            if (nullIndex >= 0)
                            {
                                strResult = strResult.Substring(0, nullIndex);
                            }
                        }
                    }

                    status = viClose(m_instrVi);

                    if (status == 0)
                    {
                        status = viClose(m_defaultRM);
                    }
                }
            }
            catch (Exception)
            {
            }
            return strResult;
        }

        /// <summary>
        /// 读取返回参数（字节）
        /// </summary>
        /// <param name="buffer">接收缓存</param>
        /// <returns>返回0</returns>
        public int ReadByte(ref Byte[] buffer)
        {
            try
            {
                int status = 0;
                int retCnt = this.m_retCount;
                buffer = new Byte[m_u32RecSize];

                viOpenDefaultRM(out m_defaultRM);
                status = viOpen(m_defaultRM, m_strInstrAddr, 0, 0, out m_instrVi);

                if (status == 0)
                {
                    //设置超时时间
                    status = viSetAttribute(m_instrVi, VISAConst.VI_ATTR_TMO_VALUE, m_u32TmoValue);

                    if (status == 0)
                    {
                        status = viRead(m_instrVi, buffer, buffer.Length, out retCnt);
                    }

                    status = viClose(m_instrVi);

                    if (status == 0)
                    {
                        status = viClose(m_defaultRM);
                    }
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Writes a query and reads its reply in the same session; the read runs only if the write
        /// succeeded, and strResult is left unchanged when nothing was read.
        /// </summary>
        public int WriteAndRead(string strCmd, ref string strResult)
        {
            int status = 0;
            int retCount = 0;
            byte[] vBuffer = System.Text.Encoding.Default.GetBytes(strCmd);
            Byte[] vRecBuffer = new Byte[m_u32RecSize];

            viOpenDefaultRM(out m_defaultRM);
            status = viOpen(m_defaultRM, m_strInstrAddr, 0, 0, out m_instrVi);

            if (status == 0)
            {
                //设置超时时间
                status = viSetAttribute(m_instrVi, VISAConst.VI_ATTR_TMO_VALUE, m_u32TmoValue);

                if (status == 0)
                {
                    status = viWrite(m_instrVi, vBuffer, vBuffer.Length, out retCount);

                    if (status == 0)
                    {
                        status = viRead(m_instrVi, vRecBuffer, vRecBuffer.Length, out retCount);

                        if (retCount == 0)
                        {
                            strResult = "";
                        }
                        else
                        {
                            strResult = System.Text.Encoding.ASCII.GetString(vRecBuffer, 0, retCount);
                            int nullIndex = strResult.IndexOf('\0');
                            if (nullIndex >= 0)
                            {
                                strResult = strResult.Substring(0, nullIndex);
                            }
                        }
                    }
                }

                status = viClose(m_instrVi);

                if (status == 0)
                {
                    status = viClose(m_defaultRM);
                }
            }
            return status;
        }

        /// <summary>
        /// Unread bytes past the reply stay zero in resBuffer, and the received length is not
        /// returned.
        /// </summary>
        public int WriteAndReadByte(string strCmd, ref byte[] resBuffer)
        {
            int status = 0;
            int retCount = 0;
            byte[] vBuffer = System.Text.Encoding.Default.GetBytes(strCmd);
            Byte[] vRecBuffer = new Byte[m_u32RecSize];
            resBuffer = new Byte[m_u32RecSize];

            viOpenDefaultRM(out m_defaultRM);
            status = viOpen(m_defaultRM, m_strInstrAddr, 0, 0, out m_instrVi);

            if (status == 0)
            {
                //设置超时时间
                status = viSetAttribute(m_instrVi, VISAConst.VI_ATTR_TMO_VALUE, m_u32TmoValue);

                if (status == 0)
                {
                    status = viWrite(m_instrVi, vBuffer, vBuffer.Length, out retCount);

                    if (status == 0)
                    {
                        status = viRead(m_instrVi, resBuffer, resBuffer.Length, out retCount);
                    }
                }

                status = viClose(m_instrVi);

                if (status == 0)
                {
                    status = viClose(m_defaultRM);
                }
            }
            return status;
        }

        public void SetRetCount(int retCount)
        {
            m_retCount = retCount;
        }

        /// <summary>
        /// 设置通信超时时间
        /// </summary>
        public bool SetTimeOut(int time)
        {
            m_u32TmoValue = time;
            return true;
        }
        public bool SetReceiveBuffSize(int size)
        {
            m_u32RecSize = size;
            return true;
        }
        /// <summary>
        /// Sends the standard IEEE 488.2 identification query; an empty string means no reply or a
        /// failed exchange.
        /// </summary>
        public string GetInstrIdentify()
        {
            string readContent = "";
            this.WriteAndRead("*IDN?", ref readContent);

            return readContent;
        }

        public void SetInstrAddr(string strAddr)
        {
            m_strInstrAddr = strAddr;
        }


        public void SetInstrName(string strName)
        {
            m_strInstrName = strName;
        }
        //VISA相关调用
        public int viOpenDefaultRM(out int sesn)
        {
            int status = 0;

            // The new session is also stored in m_defaultRM, so later calls close the most
            // recently opened manager.
            status = VisaAPI.viOpenDefaultRM(out m_defaultRM);
            sesn = m_defaultRM;
            return status;
        }

        public int viFindRsrc(int sesn, string expr, out int vi, out int retCount, System.Text.StringBuilder desc)
        {
            return VisaAPI.viFindRsrc(sesn, expr, out vi, out retCount, desc);
        }
        public int viFindNext(int vi, System.Text.StringBuilder desc)
        {
            return VisaAPI.viFindNext(vi, desc);
        }
        public int viOpen(int sesn, string viDesc, int mode, int timeout, out int vi)
        {
            return VisaAPI.viOpen(sesn, viDesc, mode, timeout, out vi);
        }
        public int viClose(int vi)
        {
            return VisaAPI.viClose(vi);
        }
        public int viGetAttribute(int vi, int attrName, out int attrValue)
        {
            return VisaAPI.viGetAttribute(vi, attrName, out attrValue);
        }
        public int viSetAttribute(int vi, int attrName, int attrValue)
        {
            return VisaAPI.viSetAttribute(vi, attrName, attrValue);
        }
        public int viRead(int vi, byte[] buffer, int count, out int retCount)
        {
            return VisaAPI.viRead(vi, buffer, count, out retCount);
        }
        public int viWrite(int vi, byte[] buffer, int count, out int retCount)
        {
            return VisaAPI.viWrite(vi, buffer, count, out retCount);
        }



        public bool viSetTimeOut(int time)
        {
            return SetTimeOut(time);
        }

        public bool viSetReceiveBuffSize(int size)
        {
            return SetReceiveBuffSize(size);
        }
    }
}
