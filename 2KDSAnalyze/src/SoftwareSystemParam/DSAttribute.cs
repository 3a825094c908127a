/*
 * Defines SystemPara, a struct of application-wide flags and values: interface language,
 * message-dialog switch, device connection and reconnection state, permission and trial flags, DMA
 * and demo modes, decoding switches and screen protection. It also defines the DemoType enum,
 * which names the demo variants. Because SystemPara is a struct, assignment copies it, so DSMeas
 * methods that change these values reach it through a DSDATA passed by ref.
 */
using SoftwareSystemParam;
using ZedGraph;
using System.Windows.Forms;


namespace SoftwareSystemParam
{
    /// <summary>
    /// 2K AskDSAnalyze 软件系统参数
    /// </summary>
    public struct SystemPara/*软件授权文件*/
    {
        /// <summary>
        /// 标记是否为用户首次使用软件
        /// </summary>
        public bool IsFirstConnect;
        /// <summary>
        /// 软件语言
        /// true 中文
        /// false --英文
        /// </summary>
        public Language Lgu;
        /*是否开启了消息框架*/
        public bool IsMessageView;
        public bool IsDSRun;/*软件运行状况 是否运行*/
        /*是否拥有权限*/
        public bool IsPermissionValid;
        /*是否试用时间结束*/
        public bool IsTestUseTimeOut;
        /*软件打开时，连接设备后非法操作SocketDispose，需要断开设备*/
        public bool IsConnectNeedBreak;
        /*进度条使用出现异常指向主窗口*/
        public Form f1;
        /*设备是否已连接*/
        public bool IsMachineConnected;
        /*软件弹出仪器重新连接提示信息*/
        public bool IsReConnectMessageShow;

        /*是否DMA模式*/
        public bool DoesDmaModeExist;
        /*是否使用DMA*/
        public bool IsRunningDMA;

        /*测试接口是否已经注册*/
        public bool DoesMachineRigestered;
        public bool DemoIsRunning;/*应用软件演示标志*/
        public DemoType DemoType;

        public bool stateSbrCurrentAddr;
        public bool bSingle, bCont;

        public string RefSymbol;

        public bool IsHightlight;
        /*中频*/
        //是否开启中频输出
        public bool IsInterFreqOut;

        /*输入衰减*/
        public int InputAtt;

        //Visa断开常用词语
        public bool IsManuDisconnect;
        //PowerAmpState-"ON","OFF","State_Unchanged"
        public string PAState;

        /*SimplifyForm主界面解调开关*/
        public bool IsASKManchesterDecoding;
        public bool IsFSKManchesterDecoding;
        /// <summary>
        /// Days since first use, taken as a day-of-year difference by DSMeas.IsTimeValid and
        /// IsTrialExpired; IsTrialExpired overwrites it with 15 whenever useTimeState ends false,
        /// so a raw -3 or 20 becomes 15.
        /// </summary>
        public int lastday;
        /// <summary>
        /// True only while lastday is 0 to 14 and the date checks of whichever DSMeas method set it
        /// all passed.
        /// </summary>
        public bool useTimeState;
        public bool Connecttomainlanguage;
        public bool IsMeasStop;
        public double SelfCalData;
        public bool SelfCalUpDataToConfig;
        /*屏幕保护标志*/
        public bool Screenprotection;
        public bool IsDogValid;


    }
    /// <summary>
    /// FPGA解调演示类型：Digital，FSK
    /// </summary>
    public enum DemoType : int
    {
        /*0*/
        ASK,
        /*1*/
        FSK_RC,
        /*2*/
        FSK_G,
        /// <summary>
        /// These two have no index comment; by declaration order they are 3 and 4.
        /// </summary>
        ASK_10110010010_RC,
        FSK_101101101_RC
    }
}
