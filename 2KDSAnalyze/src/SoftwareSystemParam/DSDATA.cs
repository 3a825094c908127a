/*
 * Declares the value-type settings tree for the analyzer. Per-modulation display structs hold
 * waveform axes, symbol format and eye-diagram axis. Limit structs hold pass/fail bounds, with
 * most bounds paired with a unit enum. DSAnalyzeData gathers the measurement configuration,
 * including both limit structs, and DSDATA bundles it with connection, system and SCPI-step
 * settings. All of these are structs, so assigning one or passing it by value copies every nested
 * field, while reference-typed members such as ConnectMachinePara.arrstr and SystemPara.f1 stay
 * shared between the copies.
 */
using System.Collections.Generic;
namespace SoftwareSystemParam
{
    public struct ASKWaveform
    {
        public bool IsAskWaveformXScaleAuto;/*波形的横轴是否自动设置 默认为 是 */

        public int AskWaveformXReference;/*波形的横轴参考点的值*/

        public RefPositionX AskWaveformXRefPosition;/*波形的横轴参考点位置，左中右*/

        public int AskWaveformXScale;/*波形的横轴单格的时间*/

        public bool IsAskWaveformYScaleAuto;/*波形的纵轴是否自动设置 默认为 是 */

        public double AskWaveformYReference;/*波形的纵轴参考点的值*/

        public RefPositionY AskWaveformYRefPosition;/*波形的纵轴参考点位置，上中下*/

        public double AskWaveformYScale;/*波形的横轴单格的时间*/

    }

    public struct ASKSymbol
    {

        public SymbolFormat AskSymbolFormat;/* Symbol的码值格式*/
    }
    public struct ASKEye
    {
        public bool IsAskEyeYScaleAuto;/*波形的纵轴是否自动设置 默认为 是 */
        public double AskEyeYReference;/*波形的纵轴参考点的值*/
        public RefPositionY AskEyeYRefPosition;/*波形的纵轴参考点位置，上中下*/
        public double AskEyeYScale;/*波形的横轴单格的时间*/
    }
    /// <summary>
    /// Groups the three ASK view settings; DSDisplayData pairs it with FSKDisplay.
    /// </summary>
    public struct ASKDisplay
    {
        /*Display结构体：波形信息，码值信息*/
        public ASKWaveform askWaveform;

        public ASKSymbol askSymbol;
        
        public ASKEye askEye;
    }

    /// <summary>
    /// CarrierPowerUpper is read in carrierPowerUnit and OffsetUpper in askOffsetUpperUnit;
    /// AskDepthUpper and AskDepthLower have no unit field.
    /// </summary>
    public struct ASKLimit
    {
        /*判决结果结构体*/
        public bool IsAskLimit;/*选中时候打开判决，未选中时关闭判决*/
        public double CarrierPowerUpper;/*ASK功率上限*/
        public double AskDepthUpper;/*ASK深度上限*/
        public double AskDepthLower;/*ASK深度下限*/
        public double OffsetUpper;/*ASK频偏上限*/
        public CarrierPowerUnit carrierPowerUnit;/*ASK功率单位*/
        public CenFreUnit askOffsetUpperUnit;/*ASK频偏单位*/
    }

    /// <summary>
    /// Unlike ASKWaveform, the vertical reference and scale each carry a CenFreUnit, so the FSK
    /// vertical axis is set in frequency units from GHz down to Hz.
    /// </summary>
    public struct FSKWaveform
    {
        public bool IsfskWaveformXScaleAuto;/*波形的横轴是否自动设置 默认为 是 */

        public int fskWaveformXReference;/*波形的横轴参考点的值*/

        public RefPositionX fskWaveformXRefPosition;/*波形的横轴参考点位置，左中右*/

        public int fskWaveformXScale;/*波形的横轴单格的时间*/

        public CenFreUnit fskWaveformYReferenceUnit;/*波形的纵轴/的横轴参考点的值*/

        public bool IsfskWaveformYScaleAuto;/*波形的纵轴是否自动设置 默认为 是 */

        public double fskWaveformYReference;/*波形的纵轴参考点的值*/

        public RefPositionY fskWaveformYRefPosition;/*波形的纵轴参考点位置，上中下*/

        public double fskWaveformYScale;/*波形的横轴单格的时间*/

        public CenFreUnit fskWaveformYScaleUnit;/*波形的横轴单格的时间单位*/

    }

    public struct FSKSymbol
    {
        public SymbolFormat FskSymbolFormat;
    }

    /// <summary>
    /// Each deviation bound has its own CenFreUnit field, so DeviationUpper and DeviationLower can
    /// be entered in different units.
    /// </summary>
    public struct FSKLimit
    {
        public bool IsFskLimit;/*选中时候打开判决，未选中时关闭判决*/
        public double CarrierPowerUpper;/*FSK功率上限*/
        public double DeviationUpper;/*FSK偏差上限*/
        public double DeviationLower;/*FSK偏差下限*/
        public double OffsetUpper;/*FSK频偏上限*/
        public CarrierPowerUnit carrierPowerUnit;/*FSK功率单位*/
        public CenFreUnit fskOffsetUpperUnit;/*FSK频偏单位*/
        public CenFreUnit fskDeviationUpperUnit;/*FSK偏差上限单位*/
        public CenFreUnit fskDeviationLowerUnit;/*FSK偏差下限单位*/
    }
    public struct FSKEye
    {
        public bool IsFskEyeYScaleAuto;/*波形的纵轴是否自动设置 默认为 是 */
        public double FskEyeYReference;/*波形的纵轴参考点的值*/
        public RefPositionY FskEyeYRefPosition;/*波形的纵轴参考点位置，上中下*/
        public CenFreUnit FskEyeYReferenceUnit;/*波形的横轴单格的时间*/
        public double FskEyeYScale;/*波形的横轴单格的时间*/
        public CenFreUnit FskEyeYScaleUnit;/*波形的横轴单格的时间单位*/
    }

    public struct FSKDisplay
    {
        public FSKWaveform fskWaveform;
        public FSKSymbol fskSymbol;
        public FSKEye fskEye;
    }

    /// <summary>
    /// DS解调BIZ成员变量
    /// </summary>
    public struct DSAnalyzeData
    {
        public double CenterFreq;/*中心频率*/
        public CenFreUnit centerFreUnit;/*中心频率单位*/
        public double SymbolRate;/*符号速率*/
        public SymbolRateUnit symbolRateUnit;/*符号速率单位*/
        public int Length;/*IQ点数*/
        public double BT;/*BT*/
        public DemodType demodType;/*解调选项 ASK/OFF/FSK*/
        public TriggerType triggerType;/*DS中的触发类型*/
        public Filter measFilter;/*滤波器参数*/
        /// <summary>
        /// Uses the same Filter enum as measFilter, whose int values do not follow declaration
        /// order.
        /// </summary>
        public Filter refFilter;
        public int FilterNum;/*滤波系数*/
        public ASKLimit askLimit;/*判决参数*/
        public FSKLimit fskLimit;/*判决参数*/
        public double TriggerLevel;/*触发电平*/
        public CarrierPowerUnit triggerLevelUnit;/*触发电平单位*/
        public double TriggerDelay;/*触发延迟*/
        public Time triggerDelayUnit;/*触发延迟单位*/
        public bool IsTriggerDelay;/*是否启动触发延迟*/
        public bool IsTriggerEdgeUp;/*是否是上升沿触发*/
        public bool IsParaChanged;/*WF1660配置参数改变标志*/
        public bool VisaIsNullNeedUpdata;/*控制VISA是否要重新更新的全局变量*/
        /*过采样参数*/
        public int OverSampling;/*是否需要过采样标志位*/
        public int OverSamplingTimes;/*过采样的倍数*/
        /* 比较算法中使用的全局*/
        public int IQLength;/*需要获取的IQ点数*/
        public int ProIQLength;/*改进算法需要获取的IQ点数*/
    };

    /// <summary>
    /// Copying this struct copies the List reference in arrstr, so both copies see and change the
    /// same address list.
    /// </summary>
    public struct ConnectMachinePara
    {
        /*Machine地址列表，用于连接前显示*/
        public List<string> arrstr;
        /*当前选择的连接类型*/
        public ConnectType CT;

        /*当前连接仪器的下标*/
        public int index;
        public string CurrentAddr;
    }

    /// <summary>
    /// Despite the struct name, these are plain bool fields, not synchronization objects.
    /// </summary>
    public struct ProContrlSemaph
    {
        /*是否DA采集完成标志*/
        public bool IsCapDataFinish;
        /*是否DA功能计算完成标志*/
        public bool IsFuncMeasFinish;
        /*是否GUI可以绘制*/
        public bool IsGuiDataReady;
    }

    public struct ScpiRunPara
    {
        /*是否需要输入衰减设置*/
        public bool IsInputAttSet;
        /*是否需要RF输入通道放大器设置*/
        public bool IsRFPreampSet;
    }
    /// <summary>
    /// DSMeas methods that update settings take this by ref, because a by-value DSDATA would change
    /// only the callee's copy.
    /// </summary>
    public struct DSDATA
    {
        public DSAnalyzeData ConfigureParam;
        public ConnectMachinePara ConnectParam;
        public SystemPara SystemParam;
        public ScpiRunPara ScpiRunPara;
    }
}
