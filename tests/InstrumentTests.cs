using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using InstrVisaOperate;
using Xunit;

namespace Tests
{
    public class InstrumentTests
    {
        [Fact]
        public void VisaSessionSearchesWritesAndReads()
        {
            using (FakeInstrument instrument = new FakeInstrument(command => command == "*IDN?" ? "MAKER,MODEL,1,2" : null))
            using (FakeInstrument talker = new FakeInstrument(command => null, "READY"))
            {
                Environment.SetEnvironmentVariable("VISA_RESOURCES", "GPIB0::5::INSTR;ASRL1::INSTR;" + instrument.Address);
                List<string> found = new List<string>();
                Assert.Equal(0, new VisaCtrl().SearchResource(ref found));
                Assert.Equal(new[] { "GPIB0::5::INSTR", instrument.Address }, found);

                VisaCtrl visa = new VisaCtrl("scope", instrument.Address);
                Assert.Equal(0, visa.Write(":RUN"));
                Assert.Equal(":RUN", instrument.Next());
                Assert.Equal("MAKER,MODEL,1,2\n", visa.GetInstrIdentify());
                byte[] bytes = null;
                Assert.Equal(0, visa.WriteAndReadByte("*IDN?", ref bytes));
                Assert.Equal("MAKER,MODEL,1,2\n\0", Encoding.ASCII.GetString(bytes, 0, 17));

                VisaCtrl reader = new VisaCtrl(talker.Address);
                string reply = "";
                Assert.Equal("READY\n", reader.Read(ref reply));
                Assert.Equal(0, reader.ReadByte(ref bytes));
                Assert.Equal("READY\n\0", Encoding.ASCII.GetString(bytes, 0, 7));
            }
        }

        [Fact]
        public void ReplyIsCutAtTheReceiveBufferSize()
        {
            using (FakeInstrument instrument = new FakeInstrument(command => "ABCDEFGH"))
            {
                VisaCtrl visa = new VisaCtrl(instrument.Address);
                string result = "";
                Assert.True(visa.viSetReceiveBuffSize(4));
                Assert.Equal(0, visa.WriteAndRead("DATA?", ref result));
                Assert.Equal("ABCD", result);
            }
        }

        [Fact]
        public void MissingResourceGivesNonZeroStatus()
        {
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            Assert.NotEqual(0, new VisaCtrl("TCPIP0::127.0.0.1::" + port + "::SOCKET").Write("*RST"));
            string result = "before";
            Assert.NotEqual(0, new VisaCtrl("GPIB0::5::INSTR").WriteAndRead("*IDN?", ref result));
            Assert.Equal("before", result);

            Environment.SetEnvironmentVariable("VISA_RESOURCES", "ASRL1::INSTR");
            List<string> found = new List<string>();
            Assert.True(new VisaCtrl().SearchResource(ref found) < 0);
            Assert.Empty(found);
        }

        [Fact]
        public void QueryWithNoAnswer()
        {
            using (FakeInstrument instrument = new FakeInstrument(command => null))
            {
                VisaCtrl visa = new VisaCtrl(instrument.Address);
                Assert.True(visa.viSetTimeOut(300));
                string result = "before";
                Assert.Equal(0, visa.WriteAndRead("*IDN?", ref result));
                Assert.Equal("", result);

                M300InstrCtrl daq = new M300InstrCtrl(instrument.Address);
                daq.SetTimeOut(300);
                Assert.ThrowsAny<FormatException>(() => daq.GetDataPoints());
            }
        }

        [Fact]
        public void FunctionGeneratorCommands()
        {
            using (FakeInstrument instrument = new FakeInstrument(command => null))
            {
                DGInstrCtrl generator = new DGInstrCtrl(instrument.Address);
                generator.SetOutput("1", "ON");
                generator.SetSourceShape("2", "SQU");
                generator.setFrequency("1", "1000");
                generator.SetLevelOffset("1", "0.5");
                generator.SetRefSource("EXT");
                Assert.Equal(":OUTPut1:STATe ON", instrument.Next());
                Assert.Equal(":SOURce2:FUNCtion:SHAPe SQU", instrument.Next());
                Assert.Equal(":SOUR1:FREQ 1000", instrument.Next());
                Assert.Equal(":SOUR1:VOLT:OFFSet 0.5", instrument.Next());
                Assert.Equal(":SYSTem:ROSCillator:SOURce EXT", instrument.Next());
            }
        }

        [Fact]
        public void SignalGeneratorCommands()
        {
            using (FakeInstrument instrument = new FakeInstrument(command => null))
            {
                DSGInstrCtrl generator = new DSGInstrCtrl(instrument.Address);
                generator.SetFrequency("433.92MHz");
                generator.SetLevel("-10dBm");
                generator.SetAMDepth("30");
                generator.SetFMDeviation("50kHz");
                generator.SetRFOutput("ON");
                Assert.Equal(":FREQuency 433.92MHz", instrument.Next());
                Assert.Equal(":LEVel -10dBm", instrument.Next());
                Assert.Equal(":SOURce:AM:DEPTh 30", instrument.Next());
                Assert.Equal(":SOURce:FM:DEViation 50kHz", instrument.Next());
                Assert.Equal(":OUTPut:STATe ON", instrument.Next());
            }
        }

        [Fact]
        public void OscilloscopeCommandsAndVpp()
        {
            using (FakeInstrument instrument = new FakeInstrument(command => command == ":MEASure:VPP? CHANnel2" ? "1.25E+00" : null))
            {
                DSInstrCtrl scope = new DSInstrCtrl(instrument.Address);
                scope.SetChannScale("2", "0.5");
                scope.SetTrigSource("CHAN2");
                float vpp = 0;
                scope.MeasVpp("2", ref vpp);
                Assert.Equal(1.25f, vpp);
                Assert.Equal(":CHANnel2:SCALe 0.5", instrument.Next());
                Assert.Equal(":TRIGger:EDGe:SOURce CHAN2", instrument.Next());
                Assert.Equal(":MEASure:VPP? CHANnel2", instrument.Next());
            }
        }

        [Fact]
        public void DataAcquisitionCommandsAndReadings()
        {
            Queue<string> points = new Queue<string>(new[] { "7", "1", "3" });
            using (FakeInstrument instrument = new FakeInstrument(command =>
                command == "DATA:POINts?" ? points.Dequeue() : command == "FETCH?" ? "+1.5E+00,-2.25,3" : null))
            {
                M300InstrCtrl daq = new M300InstrCtrl(instrument.Address);
                daq.SetFuncDC("101:103");
                daq.AddToScanList("101:103");
                Assert.Equal(7, daq.GetDataPoints());
                daq.InitAndWaitData(3);
                Assert.Equal(new List<float> { 1.5f, -2.25f, 3f }, daq.Fectch());
                Assert.Equal("SENSe:FUNCtion \"VOLT:DC\", (@101:103)", instrument.Next());
                Assert.Equal("ROUTe:SCAN (@101:103)", instrument.Next());
                Assert.Equal("DATA:POINts?", instrument.Next());
                Assert.Equal("INITiate", instrument.Next());
                Assert.Equal("DATA:POINts?", instrument.Next());
                Assert.Equal("DATA:POINts?", instrument.Next());
                Assert.Equal("FETCH?", instrument.Next());
                Assert.Empty(points);
            }
        }
    }
}
