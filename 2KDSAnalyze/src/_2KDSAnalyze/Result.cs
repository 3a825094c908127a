/*
 * Holds one comparison result: a decimal error rate, count and elapsed time as strings, and an
 * integer difference.
 */
namespace _2KDSAnalyze
{
    public struct Result
    {
        /*误码率*/
        public decimal Rate;
        /*比较的次数*/
        public string ComputeTimes;
        /*解调花费的时间*/
        public string UseTime;
        /*误差*/
        public int Difference;
    }
}
