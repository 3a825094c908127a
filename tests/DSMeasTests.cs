using System;
using System.Collections.Generic;
using _2KDSAnalyze;
using SoftwareSystemParam;
using Xunit;

namespace Tests
{
    public class DSMeasTests
    {
        readonly DSMeas dsMeas = new DSMeas();

        [Fact]
        public void SignalHelpers()
        {
            double[] data = { 9, 2, 6, 4, 10 };
            Assert.Equal(6, dsMeas.getMidValue(data, 1, 4));
            Assert.Equal(10, dsMeas.getMaxValue(data, 1, 4));
            Assert.Equal(2, dsMeas.getMinValue(data, 1, 4));
            Assert.Equal(8.0 / 12, dsMeas.getAskDepth(data, 1, 4), 12);

            double[] normalized = new double[4];
            dsMeas.Normalization(data, 1, 4, ref normalized);
            Assert.Equal(new[] { 0.2, 0.6, 0.4, 1.0 }, normalized);

            double[] symmetric = new double[4];
            dsMeas.getSymmetryArray(data, 1, 4, ref symmetric, 1);
            Assert.Equal(new double[] { -3, 1, -1, 5 }, symmetric);

            double[] flipped = { 9, 2, 6, 4, 10 };
            dsMeas.changewavedirection(ref flipped, 1, 4);
            Assert.Equal(new double[] { 9, 8, 4, 6, 0 }, flipped);

            double[] signed = { -3, 1, -1, 5 };
            dsMeas.getNonNegativeArray(ref signed, 0, 3);
            Assert.Equal(new double[] { 0, 4, 2, 8 }, signed);

            short[] samples = null;
            byte[] raw = new byte[15];
            raw[11] = 0x34; raw[12] = 0x12; raw[13] = 0xFE; raw[14] = 0xFF;
            dsMeas.bytetoshort(raw, ref samples);
            Assert.Equal(new short[] { 0x1234, -2 }, new[] { samples[0], samples[1] });

            Assert.Equal(7, dsMeas.getMaxInArray(new List<double> { 3, 7, -1 }));
            Assert.Equal(-1, dsMeas.getMinInArray(new List<double> { 3, 7, -1 }));
        }

        [Fact]
        public void SignalHelpersPastTheEndAndOnEmptyLists()
        {
            double[] data = { 1, 5, 3 };
            Assert.Equal(5, dsMeas.getMaxValue(data, 0, 10));
            Assert.Equal(1, dsMeas.getMinValue(data, 0, 10));
            Assert.Equal(0, dsMeas.getMidValue(data, 0, 10));
            double[] positive = { 1, 5, 3 };
            dsMeas.getNonNegativeArray(ref positive, 0, 2);
            Assert.Equal(data, positive);
            Assert.Equal(double.MinValue, dsMeas.getMaxInArray(new List<double>()));
            Assert.Equal(double.MaxValue, dsMeas.getMinInArray(new List<double>()));
        }

        [Fact]
        public void Units()
        {
            Assert.Equal(1500, dsMeas.timeToClk(1.5, 1000000));
            Assert.Equal(2, dsMeas.timeToClk(0.0015, 1000000));
            Assert.Equal(10 * Math.Log10(20), dsMeas.vTodBm(50, 1), 9);
            foreach (int ohm in new[] { 50, 75 })
            {
                Assert.Equal(0.5, dsMeas.dBmToV(ohm, dsMeas.vTodBm(ohm, 0.5), 0), 9);
            }
            Assert.Equal(1.0, dsMeas.dBmToV(75, 10 * Math.Log10(1000.0 / 75), 0), 9);
        }

        [Theory]
        [InlineData(2.5e9, "2.50GHz")]
        [InlineData(-1.25e6, "-1.25MHz")]
        [InlineData(2500, "2.50KHz")]
        [InlineData(-12, "-12.00Hz")]
        [InlineData(0.5, "0.50Hz")]
        public void FrequencyUnits(double hz, string text)
        {
            Assert.Equal(text, dsMeas.FreqUintTrans(hz));
        }

        [Theory]
        [InlineData(-3, 0)]
        [InlineData(0, 0)]
        [InlineData(4.5, 4.5)]
        [InlineData(10, 10)]
        [InlineData(12, 10)]
        public void ValidValueClamps(double input, double expected)
        {
            decimal value = (decimal)input;
            dsMeas.ValidValue(0, 10, ref value);
            Assert.Equal((decimal)expected, value);
        }

        [Fact]
        public void Symbols()
        {
            string symbols = "0101001111000011";
            dsMeas.SymbolFormat(4, 8, ref symbols);
            Assert.Equal("0101 0011 \n\n1100 0011 \n\n", symbols);
            Assert.Equal(new List<int> { 5, 17 }, dsMeas.SymbolCompare("0011", symbols, true));
            Assert.Equal(new List<int> { 8, 20 }, dsMeas.SymbolCompare("0011", symbols, false));

            byte[] manchester = { 1, 0, 0, 1, 1, 0, 0, 1 };
            Assert.Equal(0, dsMeas.ManchesterToBin(ref manchester));
            Assert.Equal(new byte[] { 1, 0, 1, 0 }, manchester);
            dsMeas.getNegateSymbol(ref manchester);
            Assert.Equal(new byte[] { 0, 1, 0, 1 }, manchester);

            byte[] text = null;
            Assert.True(dsMeas.StringTransByte("01", ref text));
            Assert.True(dsMeas.IsTwoArrayEqual(new byte[] { 48, 49 }, text));
            Assert.True(dsMeas.IsRefSymbolValid("0110", 2, 8));
        }

        [Fact]
        public void SymbolRules()
        {
            string single = "0110";
            dsMeas.SymbolFormat(1, 2, ref single);
            Assert.Equal("0 1 \n\n1 0 \n\n", single);
            Assert.Empty(dsMeas.SymbolCompare("", single, true));
            Assert.Equal(new List<int> { 2, 6 }, dsMeas.SymbolCompare("1", single, true));

            byte[] offset = { 1, 1, 0, 0, 1, 1, 0 };
            Assert.Equal(1, dsMeas.ManchesterToBin(ref offset));
            Assert.Equal(new byte[] { 1, 0, 1 }, offset);
            byte[] invalid = { 1, 0, 1, 1, 0, 0 };
            dsMeas.ManchesterToBin(ref invalid);
            Assert.Equal(new byte[] { 1, 2, 2 }, invalid);
            dsMeas.getNegateSymbol(ref invalid);
            Assert.Equal(new byte[] { 0, 2, 2 }, invalid);

            Assert.False(dsMeas.IsRefSymbolValid("0120", 2, 8));
            Assert.False(dsMeas.IsRefSymbolValid("0", 2, 8));
            Assert.False(dsMeas.IsRefSymbolValid("010101010", 2, 8));
            byte[] none = null;
            Assert.False(dsMeas.StringTransByte("", ref none));
            Assert.False(dsMeas.IsTwoArrayEqual(new byte[] { 1, 2 }, new byte[] { 1, 2, 3 }));
            Assert.False(dsMeas.IsTwoArrayEqual(new byte[] { 1, 2 }, new byte[] { 1, 3 }));
        }

        [Theory]
        [InlineData("2026-03-01", "2026-03-05", "2026-03-10", true, 9)]      // inside the 14 days
        [InlineData("2026-03-01", "2026-03-15", "2026-03-15", true, 14)]     // the last day
        [InlineData("2026-03-01", "2026-03-05", "2026-03-16", false, 15)]    // day 15
        [InlineData("2026-03-01", "2026-03-08", "2026-03-05", false, 15)]    // clock set back before the last use
        [InlineData("2026-03-05", "2026-03-05", "2026-03-01", false, 15)]    // clock set back before the first use
        [InlineData("2026-12-25", "2026-12-30", "2027-01-02", false, 15)]    // the year changed
        public void Trial(string first, string last, string now, bool valid, int days)
        {
            DSDATA dsdata = new DSDATA();
            Assert.Equal(valid, dsMeas.IsTrialExpired(ref dsdata, DateTime.Parse(first), DateTime.Parse(last), DateTime.Parse(now)));
            Assert.Equal(valid, dsdata.SystemParam.useTimeState);
            Assert.Equal(days, dsdata.SystemParam.lastday);
        }

        [Fact]
        public void TrialWithoutStampFilesThrows()
        {
            DSDATA dsdata = new DSDATA();
            Assert.ThrowsAny<Exception>(() => dsMeas.IsTimeValid(ref dsdata));
            Assert.False(dsdata.SystemParam.useTimeState);
        }
    }
}
