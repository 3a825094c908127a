/*
 * Collects helper routines for the demodulation analyzer: range statistics over sample arrays,
 * unit conversions, symbol-string formatting and matching, Manchester decoding, trial-period
 * checks, licence ini access, VISA resource lookup and localized modal messages. The range helpers
 * treat startIndex and endIndex as inclusive. They catch IndexOutOfRangeException, so work done
 * before a bad index stands. Methods that change settings take DSDATA by ref, because the settings
 * are structs and a by-value parameter would change only a copy. The instance fields hold the
 * owner form used for centering dialogs, the dialogs last shown, and fixed file paths.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using InstrVisaOperate;
using System.Text.RegularExpressions;
using NationalInstruments.VisaNS;
using SoftwareSystemParam;
namespace _2KDSAnalyze
{
    public class DSMeas
    {
        private MessageForm MF;
        private MessageForm MFS;
        private Form form = new Form();
        /// <summary>
        /// IsTimeValid reads these two files as comma-separated first-use and last-use timestamps.
        /// </summary>
        string first_time_path = @"C:\BinFile.dat";
        string last_time_path = @"C:\BinFile1.dat";
        /// <summary>
        /// Appended to system_path, the per-user local application data folder, to form the ini
        /// path used by ReadSncFromIni and WriteSncToIni.
        /// </summary>
        string absolute_path = "\\" + "WELDATIX" + "\\" + "S1220 ASK-FSK Demodulation Analysis"
                          + "\\" + "S1220 ASK-FSK Demodulation Analysis Licence.ini";//注册licence文件目录
        string system_path = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

        /// <summary>
        /// Stores the form that sendMessage centers its dialog over.
        /// </summary>
        public DSMeas(Form f)
        {
            form = f;
        }
        public DSMeas()
        {
        }
        //得取所选数据的中间值，如果索引超出界限则返回0
        public double getMidValue(double[] data, int startIndex, uint endIndex)
        {
            // Example: {2, 8, 5} over 0..2 gives (8 + 2) / 2 = 5. An empty range (startIndex >
            // endIndex) yields 0, since double.MinValue + double.MaxValue is 0, and an
            // out-of-range index returns 0 because MidValue is set only after the loop.
            double MidValue = 0;
            double MaxValue = double.MinValue;
            double MinValue = double.MaxValue;
            try
            {
                // Comparing an int with the uint expression widens both to long, so the inclusive
                // end bound holds for any endIndex below the array length.
                for (int i = startIndex; i < endIndex + 1; i++)
                {
                    if (MaxValue < data[i])
                        MaxValue = data[i];
                    if (MinValue > data[i])
                        MinValue = data[i];
                }
                MidValue = (MaxValue + MinValue) / 2;

            }
            catch (IndexOutOfRangeException)
            {
                return MidValue;
            }
            return MidValue;
        }

        //得取所选数据的最大值，如果索引超出界限则返回 double最小值
        public double getMaxValue(double[] data, int startIndex, uint endIndex)
        {
            // If the range runs past the array, the catch returns the largest value among elements
            // read before the bad index; an empty range returns double.MinValue.
            double maxValue = double.MinValue;
            try
            {
                for (int i = startIndex; i < endIndex + 1; i++)
                {
                    if (maxValue < data[i])
                        maxValue = data[i];
                }
            }
            catch (IndexOutOfRangeException)
            {
                return maxValue;
            }

            return maxValue;
        }

        //得取所选数据的最小值，如果索引超出界限则返回 double最大值

        public double getMinValue(double[] data, int startIndex, uint endIndex)
        {
            // Same scheme as getMaxValue: partial result on a bad index, double.MaxValue for an
            // empty range.
            double minValue = double.MaxValue;
            try
            {
                for (int i = startIndex; i < endIndex + 1; i++)
                {
                    if (minValue > data[i])
                        minValue = data[i];
                }
            }
            catch (IndexOutOfRangeException)
            {
                return minValue;
            }
            return minValue;
        }
        //得到消除最小值的非负数组
        public void getNonNegativeArray(ref double[] data, int startIndex, uint endIndex)
        {
            // Shifts the range so its minimum becomes 0, e.g. {-3, 1, 4} becomes {0, 4, 7}; a
            // minimum above 0 leaves data untouched, and a bad index stops the loop with earlier
            // elements already shifted.
            double minValue = getMinValue(data, startIndex, endIndex);
            if (minValue > 0)
            {
                return;
            }
            try
            {
                for (int i = startIndex; i < endIndex + 1; i++)
                {

                    data[i] = data[i] - minValue;
                }
                return;

            }
            catch (IndexOutOfRangeException)
            {
                return;
            }

        }

        //得到对称的一个数组
        public void getSymmetryArray(double[] dataIn, int startIndex, uint endIndex, ref double[] dataOut, int Symme)
        {

            // Centers the range on Symme by subtracting the max/min midpoint: {2, 8, 5} with Symme
            // 0 gives {-3, 3, 0}. dataOut is written from index 0 and needs endIndex - startIndex
            // + 1 slots; a shorter array ends the copy silently.
            double MidValue = getMidValue(dataIn, startIndex, endIndex);
            try
            {
                for (int i = startIndex; i < endIndex + 1; i++)
                {
                    dataOut[i - startIndex] = dataIn[i] - MidValue + Symme;
                }
                return;
            }
            catch (IndexOutOfRangeException)
            {
                return;
            }

        }

        //归一化处理

        public void Normalization(double[] dataIn, int startIndex, uint endIndex, ref double[] dataOut)
        {
            // Divides by the range maximum and writes from dataOut[0]: {2, 8, 5} becomes {0.25, 1,
            // 0.625}. A maximum of 0 gives Infinity or NaN under double division.
            double maxValue = getMaxValue(dataIn, startIndex, endIndex);

            try
            {

                for (int i = startIndex; i < endIndex + 1; i++)
                {
                    dataOut[i - startIndex] = dataIn[i] / maxValue;
                }
                return;

            }
            catch (IndexOutOfRangeException)
            {
                return;
            }
        }

        //得到ASKModulation的Depth
        public double getAskDepth(double[] askData, int startIndex, uint endIndex)
        {
            // Depth is (max - min) / (max + min): max 1.0 and min 0.2 give 0.8 / 1.2 ≈ 0.667, and
            // a minimum of 0 gives 1.
            double MaxValue = getMaxValue(askData, startIndex, endIndex);
            double MinValue = getMinValue(askData, startIndex, endIndex);

            return (MaxValue - MinValue) / (MaxValue + MinValue);
        }
        //得到ASK GetCarrierPower
        public double getAskCarrierPower()
        {
            double CarrierPower = 0;
            return CarrierPower;
        }

        //得到ASK CarrFreqOffset
        public double getAskCarrFreqOffset()
        {
            double CarrFreqOffset = 0;

            return CarrFreqOffset;
        }

        //得到FSK CarrFreqOffset
        public double getFskCarrFreqOffset()
        {
            double CarrFreqOffset = 0;

            return CarrFreqOffset;
        }
        //得到FSK CarrierPower
        public double getFskCarrierPower()
        {
            double CarrFreqPower = 0;
            return CarrFreqPower;
        }
        //得到FSK Deviation
        public double getFskDeviation()
        {
            double Deviation = 0;
            return Deviation;
        }
        public double getMaxInArray(List<double> input)
        {
            try
            {
                // An empty list returns double.MinValue, while any exception, such as reading
                // Count on a null list, returns 0.
                double MaxValue = double.MinValue;
                for (int i = 0; i < input.Count; i++)
                {
                    if (input[i] >= MaxValue)
                        MaxValue = input[i];
                }
                return MaxValue;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        public double getMinInArray(List<double> input)
        {
            try
            {
                // Mirror of getMaxInArray: an empty list yields double.MaxValue and an exception
                // yields 0.
                double MinValue = double.MaxValue;
                for (int i = 0; i < input.Count; i++)
                {
                    if (input[i] <= MinValue)
                        MinValue = input[i];
                }
                return MinValue;
            }
            catch (Exception)
            {
                return 0;
            }

        }




        public bool sendMessage(SystemPara SP, string Message, string strButtonName)
        {
            // Title
            string Text = "";
            Stream aStream = null;
            ResourceSet rs;
            // Picks the embedded resource set by language; a Lgu value other than CHS or EN leaves
            // aStream null.
            if (SP.Lgu == Language.CHS)
            {
                aStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("_2KDSAnalyze.Message-zh-CHS.resources");

            }
            if (SP.Lgu == Language.EN)
            {
                /*从exe文件的内码中读 资源文件*/
                aStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("_2KDSAnalyze.Message-en.resources");
            }



            rs = new ResourceSet(new ResourceReader(aStream));
            // Message and strButtonName are resource keys; GetString turns them into the localized
            // label and button text.
            Text = rs.GetString(Message);
            // Button
            strButtonName = rs.GetString(strButtonName);
            rs.Close();
            // The looked-up text is the label; the title is set just below to the localized word.
            MF = new MessageForm(Text, Message, strButtonName, SP.IsMessageView);
            if (SP.Lgu == Language.CHS)
            {
                MF.Text = "消息";

            }
            else if (SP.Lgu == Language.EN)
            {

                MF.Text = "Message";

            }
            MF.StartPosition = FormStartPosition.Manual;
            // PointToScreen converts from the owner's client coordinates, so the dialog sits
            // centered over it: an owner 800 wide and a dialog 300 wide put the dialog's left edge
            // 250 pixels in.
            MF.Location = form.PointToScreen(new Point((form.Width - MF.Width) / 2,
            (form.Height - MF.Height) / 2));
            // Blocks until the dialog is closed.
            MF.ShowDialog();


            // SP is a copy and MessageForm keeps its own flag, so this returns the caller's
            // IsMessageView unaffected by the dialog.
            return SP.IsMessageView;
        }

        public void sendMessageSingle(string msg)
        {
            // Uses the designer-only constructor, so msg becomes the title-bar text, not the
            // label.
            MFS = new MessageForm();
            MFS.Text = msg;
            MFS.ShowDialog();
        }
        //单位换算，ms,us,chips
        public long timeToClk(double time, long clkFreq)
        {
            // Divides by 1000, so with clkFreq in Hz the time is in milliseconds, and adds 0.5
            // before conversion: 0.0123 at 1,000,000 gives 12.3 + 0.5 = 12.8, converted to 13.
            return Convert.ToInt64(time * clkFreq / 1000 + 0.5);//四舍五入
        }
        //功率转换，dBm -- V
        public double dBmToV(int ohm, double dbm, double tempP)
        {
            // 0 dBm into 50 ohms gives 10^((0 - 10·log10(20)) / 20) ≈ 10^(-0.651) ≈ 0.224 V, the
            // same as sqrt(1 mW × 50 ohms).
            return Math.Pow(10, (dbm - 10 * Math.Log10(1000.0 / ohm)) / 20);
        }

        //将用V单位表示的功率值换成单位为dBm的功率ss
        public double vTodBm(int ohm, double v)
        {
            // Inverse of dBmToV: 0.224 V across 50 ohms gives 10·log10(1000 × 0.05 / 50) = 0 dBm;
            // 0 V gives negative infinity.
            return 10 * Math.Log10((1000 * v * v) / ohm);
        }
        //频率单位转换
        public string FreqUintTrans(double askCarrFreqOffset)
        {
            string freqUintStr = "";
            // Chooses the largest unit in which the magnitude is at least 1, formats two decimals
            // and appends the CenFreUnit name: 2,500,000 gives "2.50MHz", -1500 gives "-1.50KHz",
            // 0.3 gives "0.30Hz". NaN fails every test and yields an empty string; "F2" uses the
            // current culture's decimal separator.
            if ((askCarrFreqOffset / 1000000000 >= 1) || (askCarrFreqOffset / 1000000000 <= -1))
            {
                freqUintStr = (askCarrFreqOffset / 1000000000).ToString("F2") + CenFreUnit.GHz;
            }
            else if ((askCarrFreqOffset / 1000000 >= 1) || (askCarrFreqOffset / 1000000 <= -1))
            {
                freqUintStr = (askCarrFreqOffset / 1000000).ToString("F2") + CenFreUnit.MHz;
            }
            else if ((askCarrFreqOffset / 1000 >= 1) || (askCarrFreqOffset / 1000 <= -1))
            {
                freqUintStr = (askCarrFreqOffset / 1000).ToString("F2") + CenFreUnit.KHz;
            }
            else if ((askCarrFreqOffset >= 1) || (askCarrFreqOffset <= -1))
            {
                freqUintStr = (askCarrFreqOffset).ToString("F2") + CenFreUnit.Hz;
            }
            else if ((askCarrFreqOffset < 1) && (askCarrFreqOffset > -1))
            {
                freqUintStr = (askCarrFreqOffset).ToString("F2") + CenFreUnit.Hz;
            }
            return freqUintStr;
        }

        //找到解调符号和参考符号匹配的位置
        public List<int> SymbolCompare(string refSymbol, string demodSymbol, bool startOrEnd)
        {
            List<int> matchLocation = new List<int>();
            List<int> matchEndLocation = new List<int>();
            string demodSymbolHandle = "";
            if (refSymbol == "")
                return matchLocation;
            char Char0 = '0';
            char Char1 = '1';
            // Removes the separators that SymbolFormat inserts, so matching runs on the bare
            // symbol string.
            demodSymbolHandle = demodSymbol.Replace(" ", "");
            demodSymbolHandle = demodSymbolHandle.Replace("\n\n", "");
            char[] inputArray = demodSymbolHandle.ToCharArray();
            int[] Sympara = new int[demodSymbolHandle.Length];
            char[] refSymbolArray = refSymbol.ToCharArray();   //把字符串复制到char【】里
            int j = 0;
            int n = 0;
            // Sympara maps each position in the stripped string to the position of the same '0' or
            // '1' in the original demodSymbol, so reported matches index the formatted text.
            for (j = 0; j < demodSymbol.Length; j++)
            {
                if ((demodSymbol[j] == Char0) || (demodSymbol[j] == Char1))
                {
                    Sympara[n] = j;
                    n++;
                }
            }
            matchLocation.Clear();
            matchEndLocation.Clear();
            // On a mismatch, j steps back n places, so the loop's j++ retries one past where the
            // partial match began. After a full match n returns to 0, so matches never overlap.
            // Example: "10 11 01" with refSymbol "11" strips to "101101", Sympara is {0, 1, 3, 4,
            // 6, 7}, and the match at stripped 2..3 is reported as start 3 and end 4.
            for (j = 0, n = 0; j < inputArray.Length; j++)
            {
                if (inputArray[j] == refSymbolArray[n])
                {
                    if (n == (refSymbolArray.Length - 1))
                    {
                        matchLocation.Add(Sympara[j - n]);
                        matchEndLocation.Add(Sympara[j - n + refSymbol.Length - 1]);
                        n = -1;
                    }
                    n++;
                }
                else
                {
                    j -= n;
                    n = 0;
                }
            }
            // true returns the start of each match, false the position of each match's last
            // symbol.
            if (startOrEnd)
                return matchLocation;
            else
                return matchEndLocation;
        }

        public int ManchesterToBin(ref byte[] bufferIn)
        {
            // Equal first two elements cannot open a 10 or 01 pair, so decoding starts at index 1
            // and the returned flag records that offset; arrays shorter than two throw
            // IndexOutOfRangeException at that check.
            int flag = 0;
            byte one = 1;
            byte zero = 0;
            //判断数据是否符合曼切斯特解码格式
            if (bufferIn[1] == bufferIn[0])
            {
                flag = 1;
            }
            else
            {
                flag = 0;
            }
            //10转变1，01编程0
            byte[] buffer = new byte[bufferIn.Length / 2];
            // Pairs map 10 to 1 and 01 to 0, and any other pair to 2. Example {1, 1, 0, 0, 1}:
            // offset 1, pairs (1,0) and (0,1), result {1, 0}. The output has Length / 2 slots, so
            // with offset 1 and an even length the last slot keeps its default 0.
            for (int i = flag, j = 0; i + 1 < bufferIn.Length; i += 2)
            {
                if (bufferIn[i] == one && bufferIn[i + 1] == zero)
                {
                    buffer[j] = one;
                }
                else if (bufferIn[i] == zero && bufferIn[i + 1] == one)
                {
                    buffer[j] = zero;
                }
                else
                {
                    buffer[j] = 2;
                }
                j++;
            }
            // Replaces the caller's array reference with the decoded array.
            bufferIn = buffer;
            return flag;
        }

        public void getNegateSymbol(ref Byte[] symbol)
        {
            // Swaps only 0 and 1; other values, such as the 2 that ManchesterToBin writes for an
            // invalid pair, stay as they are.
            for (int i = 0; i < symbol.Length; i++)
            {
                if (symbol[i] == 1)
                    symbol[i] = 0;
                else if (symbol[i] == 0)
                    symbol[i] = 1;
            }
        }

        public double getTime(System.Diagnostics.Stopwatch sw)
        {
            // Stop, read and Start without Reset, so each call returns total accumulated
            // milliseconds, not time since the previous call.
            sw.Stop();
            TimeSpan timespan = sw.Elapsed;
            double result = timespan.TotalMilliseconds;
            sw.Start();
            return result;
        }

        //数据类型转换（byte数值转换成short）只取偶数位
        public void bytetoshort(byte[] Input, ref short[] Output)
        {
            // Reads little-endian signed 16-bit values from byte 11 on, one output per two bytes
            // since j also advances inside the body: 0x34, 0x12 give 4660, and 0xFF, 0xFF give
            // 65535 - 65536 = -1. Output is as long as Input, so slots past the decoded values
            // stay 0.
            Output = new short[Input.Length];
            for (int i = 0, j = 11; j < Input.Length - 1; i++, j++)
            {
                if ((Input[j] + Input[j + 1] * 256) < 32768)
                {
                    Output[i] = Convert.ToInt16(Input[j] + Input[j + 1] * 256);
                }
                else
                {
                    Output[i] = Convert.ToInt16((Input[j] + Input[j + 1] * 256) - 65536);
                }
                j++;
            }
        }

        /// <summary>
        /// Mirrors the range about its maximum, so peaks become 0. EndIndex is inclusive.
        /// </summary>
        public void changewavedirection(ref double[] Input, int StartIndex, uint EndIndex)
        {
            // Example: {1, 4, 2} becomes {3, 0, 2}; a bad index stops the loop with earlier
            // elements already changed.
            double MaxValue = getMaxValue(Input, StartIndex, EndIndex);
            try
            {
                for (int i = StartIndex; i < EndIndex + 1; i++)
                {
                    Input[i] = MaxValue - Input[i];

                }
            }
            catch (IndexOutOfRangeException)
            {
                return;
            }
        }
        public bool IsTimeValid(ref DSDATA dsdata)
        {
            bool flag = false;
            //本地时间
            int localY = 0;
            int localM = 0;
            int localD = 0;
            int localH = 0;
            int localMin = 0;
            int localC = 0;
            //首次使用的时间
            int firstY = 0;
            int firstM = 0;
            int firstD = 0;
            int firstH = 0;
            int firstC = 0;
            //上次使用的时间
            int lastY = 0;
            int lastM = 0;
            int lastD = 0;
            int lastH = 0;
            int lastC = 0;
            string ffirst_time = "";
            string flast_time = "";
            string padding = "";
            // Each file is read as one BinaryReader length-prefixed string, and a read failure
            // leaves an empty string.
            FileStream fs = new FileStream(first_time_path, FileMode.OpenOrCreate, FileAccess.Read);
            BinaryReader r = new BinaryReader(fs);

            try
            {
                ffirst_time = r.ReadString().ToString();

            }
            catch (Exception)
            {
                ffirst_time = "";
            }
            r.Close();
            fs.Close();

            fs = new FileStream(last_time_path, FileMode.OpenOrCreate, FileAccess.Read);
            r = new BinaryReader(fs);
            try
            {
                flast_time = r.ReadString().ToString();
            }
            catch (Exception)
            {
                flast_time = "";
            }
            r.Close();
            fs.Close();

            // Expects at least five comma-separated integers, the third compared with DayOfYear;
            // an empty or short string makes Convert.ToInt32 or the array index throw, and that
            // exception leaves this method.
            string[] key = ffirst_time.Split(',');

            firstY = Convert.ToInt32(key[0]);
            firstM = Convert.ToInt32(key[1]);
            firstD = Convert.ToInt32(key[2]);
            firstH = Convert.ToInt32(key[3]);
            firstC = Convert.ToInt32(key[4]);

            localY = System.DateTime.Now.Year;
            localM = System.DateTime.Now.Month;
            string day = System.DateTime.Now.DayOfWeek.ToString();
            localD = System.DateTime.Now.DayOfYear;
            localH = System.DateTime.Now.Hour;
            localMin = System.DateTime.Now.Minute;
            localC = System.DateTime.Now.Second;
            string[] key1 = flast_time.Split(',');
            lastY = Convert.ToInt32(key1[0]);
            lastM = Convert.ToInt32(key1[1]);
            lastD = Convert.ToInt32(key1[2]);
            lastH = Convert.ToInt32(key1[3]);
            lastC = Convert.ToInt32(key1[4]);
            // The outcome goes to dsdata.SystemParam: lastday is today's day-of-year minus the
            // first-use one, and useTimeState is true only for 0..14 in the same year, e.g. first
            // day 100 and today 110 give 10 and true. The last-use checks below can only set it
            // false.
            if (firstY == localY)
            {
                dsdata.SystemParam.lastday = localD - firstD;
                if (dsdata.SystemParam.lastday > 14)
                {
                    dsdata.SystemParam.useTimeState = false;
                }
                else if ((dsdata.SystemParam.lastday <= 14) && (dsdata.SystemParam.lastday >= 0))
                {
                    dsdata.SystemParam.useTimeState = true;
                }
                else if (dsdata.SystemParam.lastday < 0)
                {
                    dsdata.SystemParam.useTimeState = false;
                }
            }
            else if (firstY != localY)
            {
                dsdata.SystemParam.useTimeState = false;
            }

            if (localY != lastY)
            {
                dsdata.SystemParam.useTimeState = false;
            }
            else 
            {

                 if (lastD > localD)
                 {
                     dsdata.SystemParam.useTimeState = false;
                 }
        }
            return flag;
        }
        public bool IsRefSymbolValid(string str, int minLength, int maxLength)
        {
            if (Regex.IsMatch(str, @"^[0-1]+$") && str.Length >= minLength && str.Length <= maxLength)
                return true;
            else return false;
        }

        public bool IsTrialExpired(ref DSDATA dsdata, DateTime frist_time, DateTime last_time, DateTime current_time)
        {
            // Returns true only while the trial is running. Each check can only clear the result:
            // first use, last use and now must share a year, last use must fall between first use
            // and now, and now must be 0 to 14 days after first use. Example: days 40, 45, 50 give
            // lastday 10 and true; a current day of 60 gives 20, false, then lastday 15.
            bool flag = false;


            if (frist_time.Year == current_time.Year)
            {
                dsdata.SystemParam.lastday = current_time.DayOfYear - frist_time.DayOfYear;
                if (dsdata.SystemParam.lastday > 14)
                {
                    dsdata.SystemParam.useTimeState = false;
                    flag = false;
                }
                else if ((dsdata.SystemParam.lastday <= 14) && (dsdata.SystemParam.lastday >= 0))
                {
                    dsdata.SystemParam.useTimeState = true;
                    flag = true;
                }
                else if (dsdata.SystemParam.lastday < 0)
                {
                    dsdata.SystemParam.useTimeState = false;
                    flag = false;
                }
            }
            else
            {
                dsdata.SystemParam.useTimeState = false;
                flag = false;
            }
            //上次操作日期与本次操作日期年份如果不相同则非法使用软件
            if (current_time.Year != last_time.Year)
            {
                dsdata.SystemParam.useTimeState = false;
                flag = false;
            }
            else //年份相同，则两年份中间的天数应该为正
            {
                if (last_time.DayOfYear > current_time.DayOfYear)//上次使用的天是这一年的第几天，本次使用的天是这一年的第几天
                {
                    dsdata.SystemParam.useTimeState = false;
                    flag = false;
                }

            }
            //首次使用的日期和上次使用的日期年份应该相同
            if (frist_time.Year != last_time.Year)
            {
                dsdata.SystemParam.useTimeState = false;
                flag = false;
            }
            else////年份相同，则两年份中间的天数应该为正
            {
                if (last_time.DayOfYear < frist_time.DayOfYear)
                {
                    dsdata.SystemParam.useTimeState = false;
                    flag = false;
                }
            }
            if (!dsdata.SystemParam.useTimeState)
            {
                dsdata.SystemParam.lastday = 15;
            }

            return flag;
        }

        public string ReadSncFromIni(string pDevSn)
        {
            // Path is the local application data folder plus absolute_path; the result is whatever
            // DSFunc.ReadIni appends to the builder.
            string str_ioPath = system_path + absolute_path;
            StringBuilder mybuilder = new StringBuilder();
            DSFunc.ReadIni("", pDevSn, "", mybuilder, str_ioPath);
            return mybuilder.ToString();
        }

        public bool WriteSncToIni(string pDevSn, string pSn)
        {
            bool b = false;
            string str_ioPath = system_path + absolute_path;
            // Returns false only when DSFunc.WriteIni throws; nothing else about the write is
            // checked.
            try
            {
                DSFunc.WriteIni("", pDevSn, pSn, str_ioPath);
                b = true;
            }
            catch (Exception)
            {
                b = false;
            }
            return b;
        }
        //stringtrans byte
        public bool StringTransByte(string pStr, ref byte[] pByte)
        {
            bool b = false;
            // An empty string returns false and leaves pByte unchanged.
            if (pStr.Length == 0)
                return false;

            pByte = new byte[pStr.Length];
            for (int i = 0; i < pStr.Length; i++)
            {
                try
                {
                    // Convert.ToByte(char) takes the character code, so "AB" becomes {65, 66}; a
                    // character above 255 throws OverflowException, and the method returns false
                    // with pByte already replaced by a partly filled array.
                    pByte[i] = Convert.ToByte(pStr[i]);
                    b = true;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return b;
        }
        public bool CheckRegistrDev()
        {
            bool flag = false;
            return flag;
        }

        /// <summary>
        /// Takes DSDATA by ref so the caller's own struct is changed; ScreenProtectionClose works
        /// the same way.
        /// </summary>
        public void ScreenProtectionOpen(ref DSDATA dsdata)
        {
            dsdata.SystemParam.Screenprotection = true;
        }
        public void ScreenProtectionClose(ref DSDATA dsdata)
        {
            dsdata.SystemParam.Screenprotection = false;
        }

        //实现两个BYTE数组的比较，是否相等
        public bool IsTwoArrayEqual(Byte[] By1, Byte[] By2)
        {
            int length1 = By1.Length;
            int length2 = By2.Length;

            // Different lengths return false before any element is compared; a null array throws
            // NullReferenceException at its Length read.
            if (length1 != length2)
            {
                return false;
            }

            for (int i = 0; i < length1; i++)
            {
                if (By1[i] != By2[i])
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// 用于获取当前可用的visa资源,这里可能会有异常，所以要捕获
        /// </summary>
        /// <param name="strRes"></param>
        /// <returns></returns>
        public string[] visaFind(string strRes)
        {
            // The one slot holds the error text when FindResources throws ArgumentException; other
            // exceptions, including the one thrown for a null manager, reach the caller.
            string[] strAddrs = new string[1];
            try
            {
                NationalInstruments.VisaNS.ResourceManager resourceManager = NationalInstruments.VisaNS.ResourceManager.GetLocalManager();
                if (resourceManager == null) throw new Exception("本机未安装Visa的.Net支持库！");
                //资源管理器widetofind(char)获取当前资源
                strAddrs = resourceManager.FindResources(strRes);
            }
            //搜索到的资源匹配异常错误捕获
            catch (ArgumentException)
            {
                strAddrs[0] = "未能找到可用资源!";
            }

            return strAddrs;
        }

        //符号格式化
        public void SymbolFormat(int SymbolPara, int SymbolRow, ref string Symbols)
        {
            string sp;
            string formatted = "";
            int counter1, counter2;
            string hex = "1:\n\n";
            counter1 = 0; counter2 = 0;
            // Adds a space after every SymbolPara symbols and "\n\n" after every SymbolRow
            // symbols, the space first when both apply: "10110010" with 4 and 8 becomes "1011 0010
            // \n\n". SymbolCompare strips these again; a zero for either count throws
            // DivideByZeroException.
            for (int i = 0; i < Symbols.Length; i++)
            {
                formatted += Symbols[i];
                if ((i + 1) % SymbolPara == 0)
                {
                    formatted += " ";
                    counter1++;
                }

                if ((i + 1) % SymbolRow == 0)
                {
                    sp = formatted;

                    formatted += "\n\n";

                    hex = hex + ((sp.Length - counter1 + 1 - counter2) * (8 / SymbolPara)).ToString() + ":\n\n";
                    counter2 += 2;
                }

            }
            Symbols = formatted;
        }
        public void ValidValue(double start, double end, ref decimal input)
        {
            // Clamps input to [start, end]: start 0, end 10 and input 12 give 10.
            if (input <= Convert.ToDecimal(start))
            {
                input = Convert.ToDecimal(start);
            }
            else if (input >= Convert.ToDecimal(end))
            {
                input = Convert.ToDecimal(end);
            }
        }

        /// <summary>
        /// Takes DSDATA by value and only reads ConfigureParam, writing each value and enum name to
        /// the console.
        /// </summary>
        public void printfLog(DSDATA dsdata)
        {
            Console.WriteLine("dsdata.ConfigureParam.CenterFreq:" + dsdata.ConfigureParam.CenterFreq + " " + dsdata.ConfigureParam.centerFreUnit);
            Console.WriteLine("dsdata.ConfigureParam.SymbolRate:" + dsdata.ConfigureParam.SymbolRate + " " + dsdata.ConfigureParam.symbolRateUnit);
            Console.WriteLine("dsdata.ConfigureParam.BT:" + dsdata.ConfigureParam.BT);
            Console.WriteLine("dsdata.ConfigureParam.demodType:" + dsdata.ConfigureParam.demodType);
            Console.WriteLine("dsdata.ConfigureParam.FilterNum:" + dsdata.ConfigureParam.FilterNum);
            Console.WriteLine("dsdata.ConfigureParam.IQLength:" + dsdata.ConfigureParam.IQLength);
            Console.WriteLine("dsdata.ConfigureParam.IsParaChanged:" + dsdata.ConfigureParam.IsParaChanged);
            Console.WriteLine("dsdata.ConfigureParam.IsTriggerDelay:" + dsdata.ConfigureParam.IsTriggerDelay);
            Console.WriteLine("dsdata.ConfigureParam.IsTriggerEdgeUp:" + dsdata.ConfigureParam.IsTriggerEdgeUp);
            Console.WriteLine("dsdata.ConfigureParam.Length):" + dsdata.ConfigureParam.Length);
            Console.WriteLine("dsdata.ConfigureParam.measFilter):" + dsdata.ConfigureParam.measFilter);
            Console.WriteLine("dsdata.ConfigureParam.OverSampling):" + dsdata.ConfigureParam.OverSampling);
            Console.WriteLine("dsdata.ConfigureParam.OverSamplingTimes):" + dsdata.ConfigureParam.OverSamplingTimes);
            Console.WriteLine("dsdata.ConfigureParam.ProIQLength):" + dsdata.ConfigureParam.ProIQLength);
            Console.WriteLine("dsdata.ConfigureParam.refFilter):" + dsdata.ConfigureParam.refFilter);
            Console.WriteLine("dsdata.ConfigureParam.TriggerDelay):" + dsdata.ConfigureParam.TriggerDelay);
            Console.WriteLine("dsdata.ConfigureParam.triggerDelayUnit):" + dsdata.ConfigureParam.triggerDelayUnit);
            Console.WriteLine("dsdata.ConfigureParam.TriggerLevel):" + dsdata.ConfigureParam.TriggerLevel + " " + dsdata.ConfigureParam.triggerLevelUnit);
            Console.WriteLine("dsdata.ConfigureParam.triggerType):" + dsdata.ConfigureParam.triggerType);
        }

    }
}
