namespace InstrVisaOperate
{
    /// <summary>
    /// VISA attribute identifiers used by VisaCtrl.
    /// </summary>
    public static class VISAConst
    {
        public const int VI_ATTR_TMO_VALUE = 0x3FFF001A;
    }
}
