using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using _2KDSAnalyze;
using SoftwareSystemParam;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        static ToolStripMenuItem Menu(MainForm main, string name)
        {
            ToolStripMenuItem language = (ToolStripMenuItem)main.MainMenuStrip.Items["MenuLanguage"];
            return (ToolStripMenuItem)(main.MainMenuStrip.Items[name] ?? language.DropDownItems[name]);
        }

        static IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        [Fact]
        public void StartWithoutTrialStampFilesShowsTimeOutAndEnds()
        {
            MethodInfo main = typeof(MainForm).Assembly.GetType("_2KDSAnalyze.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            string label = null;
            Gui.WhileModal(() => main.Invoke(null, null), message =>
            {
                label = Gui.Find<Label>(message, "l_info").Text;
                Assert.Equal("消息", message.Text);
                Gui.Click(message, "isOk");
            });
            Assert.Equal("试用期已结束。", label);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form is MainForm);
        }

        [Fact]
        public void ConfigurationDialogShowsAndStoresTheOwnersParameters()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                DSAnalyzeData data = new DSAnalyzeData();
                data.CenterFreq = 433.92;
                data.centerFreUnit = CenFreUnit.MHz;
                data.BT = 0.35;
                data.FilterNum = 10;
                data.demodType = DemodType.FSK;
                data.SymbolRate = 50000;
                data.symbolRateUnit = SymbolRateUnit.Ksps;
                main.ConfigureParam = data;
                string shown = null;
                StringWriter log = new StringWriter();
                TextWriter console = Console.Out;
                Console.SetOut(log);
                try
                {
                    Gui.WhileModal(() => Menu(main, "MenuDemodeConf").PerformClick(), dialog =>
                    {
                        Assert.Same(main, dialog.Owner);
                        shown = Gui.Find<TextBox>(dialog, "textBox1").Text + " " + Gui.Find<ComboBox>(dialog, "comboBox3").Text + " "
                            + Gui.Find<TextBox>(dialog, "textBox4").Text + " " + Gui.Find<ComboBox>(dialog, "comboBox2").Text + " "
                            + Gui.Find<TextBox>(dialog, "textBox2").Text + " " + Gui.Find<ComboBox>(dialog, "comboBox4").Text;
                        Gui.Find<ComboBox>(dialog, "comboBox3").SelectedItem = "GHz";
                        Gui.Find<TextBox>(dialog, "textBox1").Text = "9";        // above 7.5 GHz
                        Gui.Find<TextBox>(dialog, "textBox4").Text = "0.5";
                        NumericUpDown power = Gui.Find<NumericUpDown>(dialog, "numericUpDown1");
                        power.Text = ".";                                     // a lone decimal point
                        Raise(power, "OnKeyUp", new KeyEventArgs(Keys.OemPeriod));
                        Gui.Click(dialog, "Form2OK");
                    });
                }
                finally
                {
                    Console.SetOut(console);
                }
                Assert.Equal("433.92 MHz 0.35 FSK 50000 Ksps", shown);
                Assert.Equal(50000, main.ConfigureParamGet.SymbolRate);
                Assert.Equal(SymbolRateUnit.Ksps, main.ConfigureParamGet.symbolRateUnit);
                Assert.Equal(7.5, main.ConfigureParamGet.CenterFreq);
                Assert.Equal(CenFreUnit.GHz, main.ConfigureParamGet.centerFreUnit);
                Assert.Equal(0.5, main.ConfigureParamGet.BT);
                Assert.True(main.ConfigureParamGet.IsParaChanged);
                Assert.Contains("dsdata.ConfigureParam.CenterFreq:7.5 GHz", log.ToString());
            }
        }

        [Theory]
        [InlineData("0", "50")]
        [InlineData("abc", "50")]
        [InlineData("5", "abc")]
        public void WrongEntriesShowTheMessageAndStoreNothing(string centerFreq, string length)
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                string message = null;
                Form configure = null;
                Gui.WhileModal(() => Menu(main, "MenuDemodeConf").PerformClick(), dialog =>
                {
                    configure = dialog;
                    Gui.Find<TextBox>(dialog, "textBox1").Text = centerFreq;
                    Gui.Find<TextBox>(dialog, "textBox4").Text = "0.5";
                    Gui.Find<TextBox>(dialog, "textBox3").Text = length;
                    Raise(Gui.Find<TextBox>(dialog, "textBox3"), "OnLeave", EventArgs.Empty);
                    Gui.Click(dialog, "Form2OK");
                }, popup =>
                {
                    message = Gui.Find<Label>(popup, "l_info").Text;
                    Gui.Click(popup, "isOk");
                    Gui.Click(configure, "Form2Cancel");
                });
                Assert.StartsWith("请输入正确的参数", message);
                Assert.Equal(0, main.ConfigureParamGet.BT);
                Assert.False(main.ConfigureParamGet.IsParaChanged);
            }
        }

        [Fact]
        public void CancelStoresNothing()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                Gui.WhileModal(() => Menu(main, "MenuDemodeConf").PerformClick(), dialog =>
                {
                    Gui.Find<TextBox>(dialog, "textBox1").Text = "5";
                    Gui.Find<TextBox>(dialog, "textBox4").Text = "0.5";
                    Gui.Click(dialog, "Form2Cancel");
                });
                Assert.Equal(0, main.ConfigureParamGet.CenterFreq);
                Assert.False(main.ConfigureParamGet.IsParaChanged);
            }
        }

        [Theory]
        [InlineData("MenuEnglish", Language.EN, "Demode Config", "Center Freq", "ConfiGure")]
        [InlineData("MenuChinese", Language.CHS, "解调配置", "中心频率", "解调配置")]
        public void LanguageMenuRelabelsMenusAndDialog(string item, Language language, string menu, string label, string title)
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                Menu(main, item).PerformClick();
                Assert.Equal(language, main.SystemParamGet.Lgu);
                Assert.Equal(menu, Menu(main, "MenuDemodeConf").Text);
                Gui.WhileModal(() => Menu(main, "MenuDemodeConf").PerformClick(), dialog =>
                {
                    Assert.Equal(label, Gui.Find<Label>(dialog, "CenterFreq").Text);
                    Assert.Equal(title, dialog.Text);
                    Assert.All(Descendants(dialog).Where(control => control is Label || control is CheckBox || control is Button),
                        control => Assert.NotEmpty(control.Text));
                    Gui.Click(dialog, "Form2Cancel");
                });
            }
        }

        [Fact]
        public void LicenceSerialIsStoredAndReadBack()
        {
            string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string before = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            try
            {
                DSMeas dsMeas = new DSMeas();
                Assert.True(dsMeas.WriteSncToIni("DEV-1", "first"));
                Assert.True(dsMeas.WriteSncToIni("DEV-2", "other"));
                Assert.True(dsMeas.WriteSncToIni("DEV-1", "SN-0001"));
                Assert.Equal("SN-0001", dsMeas.ReadSncFromIni("DEV-1"));
                Assert.Equal("other", new DSMeas().ReadSncFromIni("DEV-2"));
                Assert.Equal("", dsMeas.ReadSncFromIni("DEV-3"));
                Assert.Single(Directory.GetFiles(home, "*Licence.ini", SearchOption.AllDirectories));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", before);
                Directory.Delete(home, true);
            }
        }

        [Fact]
        public void VisaFindListsTheResourcesOrSaysNoneWasFound()
        {
            Environment.SetEnvironmentVariable("VISA_RESOURCES", "USB0::0x1AB1::0x0588::DS1ED1::INSTR;ASRL1::INSTR;TCPIP0::localhost::inst0::INSTR");
            DSMeas dsMeas = new DSMeas();
            Assert.Equal(new[] { "USB0::0x1AB1::0x0588::DS1ED1::INSTR", "TCPIP0::localhost::inst0::INSTR" }, dsMeas.visaFind("(USB|TCPIP)?*INSTR"));
            Assert.Equal(new[] { "未能找到可用资源!" }, dsMeas.visaFind("GPIB?*"));
        }

        [Fact]
        public void MessageShowsTheLookedUpTextAndMovesWhenDragged()
        {
            SystemPara english = new SystemPara();
            english.Lgu = Language.EN;
            string label = null, title = null, button = null;
            System.Drawing.Point moved = System.Drawing.Point.Empty, start = System.Drawing.Point.Empty;
            Gui.WhileModal(() => new DSMeas().sendMessage(english, "ConfigRigthParam", "MessageButton0"), message =>
            {
                label = Gui.Find<Label>(message, "l_info").Text;
                title = message.Text;
                button = Gui.Find<Button>(message, "isOk").Text;
                start = message.Location;
                Raise(message, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Raise(message, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
                moved = message.Location;
                Gui.Click(message, "isOk");
            });
            Assert.Equal("Please enter valid parameters: the center frequency and Alpha/BbT must be numbers other than 0.", label);
            Assert.Equal("Message", title);
            Assert.Equal("OK", button);
            Assert.Equal(new System.Drawing.Point(start.X + 20, start.Y + 15), moved);
        }
    }
}
