/*
 * Declares the enums behind the settings structs: language, frequency, symbol-rate, power and time
 * units, demodulation and trigger modes, connection type, filter kind and axis reference
 * positions. Each member has an explicit int value, so stored or cast integers map to fixed
 * members. DSMeas.FreqUintTrans appends CenFreUnit member names directly as unit text.
 */
using System.Windows.Forms;

using InstrVisaOperate;
namespace SoftwareSystemParam
{
    /// <summary>
    /// enum系统语言
    /// </summary>
    public enum Language : int { CHS = 0, EN = 1 }

    /// <summary>
    /// enum中心频率单位
    /// </summary>
    public enum CenFreUnit : int { GHz = 0, MHz = 1,KHz=2,Hz=3 }

    /// <summary>
    /// enum符号速率单位
    /// </summary>
    public enum SymbolRateUnit : int { Msps = 0, Ksps = 1, Sps = 2 }
    //波形，码值，眼图的显示格式
    public enum SymbolFormat :int {Bin = 0, Hex = 1 }

    /// <summary>
    /// enum符号单位
    /// </summary>
    public enum CarrierPowerUnit : int { dBm = 0, _dBm = 1, mV = 2, uV = 3 }

    /// <summary>
    /// enum时间单位
    /// </summary>
    public enum Time : int { s = 0, ms = 1, us = 2 }

    /// <summary>
    /// enum解调方案类型：ASK/Off/FSK
    /// </summary>
    public enum DemodType : int { OFF = 0, ASK = 1, FSK = 2 }
    /// <summary>
    /// enum解调DS中触发方式
    /// </summary>
    public enum TriggerType : int { Free_Trigger = 0, RF_Trigger = 1, Ext_Trigger = 2 }

    public enum ConnectType : int { USB = 0, LAN = 1,GPIB=2 }




    /// <summary>
    /// Int values differ from declaration order: Filter_Guass is 1, Filter_REC 2, Filter_Nyauist 3
    /// and Filter_SqrtNyquist 4, so a member's position here is not its value.
    /// </summary>
    public enum Filter : int { Filter_OFF=0, Filter_SqrtNyquist=4,Filter_Nyauist=3, Filter_Guass=1, Filter_REC=2,Filter_Guass_Freq=5}

    public enum RefPositionX : int { Left = 0, Center = 1, Right = 2}

    public enum RefPositionY : int { Up = 0, Center = 1, Down = 2 }
}
