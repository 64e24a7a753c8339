/*
 * Drives Form1 through App as a user would: clicking named menu items and buttons, setting combo
 * boxes, feeding replies and reading back what was sent. Each test builds its App inside Ui.Run
 * and disposes it at the end. Reading, writing, restarting and the traffic counts need an open
 * port, so those tests open it first. Texts that depend on the interface language are given to
 * app.Trans in Chinese and English. Messages are checked through Ui.Boxes.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>Each feature of the tool, driven through the form as a user would.</summary>
    public class FeatureTests
    {
        [Fact]
        public void StartWritesConfigAndTheNextStartReadsItBack()
        {
            Ui.Run(() =>
            {
                string dir;
                // With no directory given, App is expected to create Config.xml on start. The
                // directory is kept so a second App can start from the same file.
                using (var app = new App())
                {
                    dir = app.Dir;
                    Assert.Contains(App.Port, app.Get<ComboBox>("cbSerial").Items.Cast<string>());
                    Assert.True(File.Exists(Path.Combine(dir, "Config.xml")));
                    // Three choices must survive a restart: the back colour, the log switch and
                    // the server address written with btnWrite.
                    app.Click("whiteSmokeToolStripMenuItem");
                    app.Click("WriteLogToolStripMenuItem");
                    app.Get<ComboBox>("cbIP").Text = "127.0.0.1";
                    app.Click("btnWrite");
                    app.Click("exitToolStripMenuItem");
                }
                // This second instance reads only what the first left in Config.xml in the same
                // directory.
                using (var app = new App(dir))
                {
                    // whiteSmoke is expected to come back as 240,240,240 on both the form and
                    // panel2.
                    Assert.Equal(Color.FromArgb(240, 240, 240), app.Form.BackColor);
                    Assert.Equal(Color.FromArgb(240, 240, 240), app.Get<Panel>("panel2").BackColor);
                    Assert.True(app.Get<ToolStripMenuItem>("WriteLogToolStripMenuItem").Checked);
                    // The address written before exit heads the history, with the Clear entry
                    // last.
                    Assert.Equal(new[] { "127.0.0.1", "Clear" }, app.Get<ComboBox>("cbIP").Items.Cast<string>());
                }
            });
        }

        [Fact]
        public void OpenAndCloseThePort()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // As the asserts show, baud index 5 is 9600, stop index 2 is Two and parity
                    // index 2 is Even; data bits stay at 8.
                    app.Get<ComboBox>("cbBaudRate").SelectedIndex = 5;
                    app.Get<ComboBox>("cbStopBit").SelectedIndex = 2;
                    app.Get<ComboBox>("cbParityBit").SelectedIndex = 2;
                    app.Open();
                    var port = app.Get<SerialPort>("sp1");
                    Assert.Equal(new object[] { App.Port, 9600, 8, StopBits.Two, Parity.Even },
                        new object[] { port.PortName, port.BaudRate, port.DataBits, port.StopBits, port.Parity });
                    // The status joins the port name, baud rate and stop bits with "| ".
                    Assert.Equal("COM：" + App.Port + "| 9600| Two", app.Get<ToolStripStatusLabel>("tsSpNum").Text);
                    Assert.Equal(Color.Red, app.Get<PictureBox>("pictureBox1").BackColor);
                    // The port settings are locked while it is open, and closing must enable them
                    // again, as the parity box shows below.
                    Assert.False(app.Get<ComboBox>("cbSerial").Enabled);
                    Assert.Equal(app.Trans("关闭串口", "Colse"), app.Text("butOpen"));

                    // The same button closes the port. The lamp, status text and caption then
                    // return to their closed state.
                    app.Click("butOpen");
                    Assert.False(port.IsOpen);
                    Assert.Equal(app.Trans("串口：已关闭| ", "COM:Close"), app.Get<ToolStripStatusLabel>("tsSpNum").Text);
                    Assert.Equal(Color.Gray, app.Get<PictureBox>("pictureBox1").BackColor);
                    Assert.True(app.Get<ComboBox>("cbParityBit").Enabled);
                    Assert.Equal(app.Trans("打开串口", "Open"), app.Text("butOpen"));
                }
            });
        }

        // Settings in the order of the "$CONFIG$" line and the "$," reply.
        static readonly string[] Settings =
        {
            "0002", "9600", "EVEN", "2", "7", "0", "1", "0", "1", "0", "1", "1", "0", "in1", "in2",
            "UDP", "127.0.0.1", "5000", "TCP", "127.0.0.2", "6000", "HB", "RE", "PC", "60", "3", "20", "30",
            "64", "5", "0", "15", "ol", "13800000001", "13800000002", "45", "0", "1", "cmnet", "user", "pw"
        };

        [Fact]
        public void ReadConfigFillsEveryFieldFromTheReply()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Open();
                    // Reading empties the fields before any reply arrives. The device number goes
                    // blank and the DTU baud box loses its selection, although a fresh form shows
                    // 0001.
                    app.Click("btnRead");
                    Assert.Equal("$CFGREAD\r\n", app.SentText("$CFGREAD\r\n"));
                    Assert.Equal("", app.Text("tbDevNum"));
                    Assert.Equal(-1, app.Get<ComboBox>("cbDtuBaudRate").SelectedIndex);

                    // A settings reply is "$," followed by the 41 settings, in the same order as
                    // the write command.
                    app.Reply("$," + string.Join(",", Settings));
                    Assert.Equal(app.Trans("操作成功", "Success!"), app.Get<ToolStripStatusLabel>("tsInfo").Text);
                    // Fields are filled by position. cbIP takes the first server's address,
                    // cbPort2 the second server's port, and the last three settings fill APN, user
                    // name and password.
                    Assert.Equal(new[] { "0002", "EVEN", "127.0.0.1", "6000", "cmnet", "user", "pw" },
                        new[] { "tbDevNum", "cbDtuParityBit", "cbIP", "cbPort2", "textBoxApn", "textBoxUserName", "textBoxUserPassword" }.Select(app.Text));
                    // Written back, the fields give the same settings.
                    app.Click("btnWrite");
                    // The round trip must give back exactly the reply's settings, wrapped in
                    // "$CONFIG$," and ",#" plus CR LF.
                    string line = "$CONFIG$," + string.Join(",", Settings) + ",#\r\n";
                    Assert.Equal(line, app.SentText(line));
                }
            });
        }

        [Fact]
        public void WriteConfigSendsTheFieldsAndKeepsTheServerHistory()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Open();
                    // Apart from these two boxes and the first server's address and port, the line
                    // holds the fresh form's values. The two choices show up as the 0,1 after 30.
                    app.Get<ComboBox>("GPSSet").SelectedIndex = 0;
                    app.Get<ComboBox>("Senway").SelectedIndex = 1;
                    app.Get<ComboBox>("cbIP").Text = "127.0.0.1";
                    app.Get<ComboBox>("cbPort").Text = "7000";
                    app.Click("btnWrite");
                    string line = "$CONFIG$,0001,115200,NONE,1,8,0,0,0,0,0,0,0,0,,,TCP,127.0.0.1,7000,TCP,192.168.1.2,60000," +
                        "$@#,*^&,,180,10,10,10,128,10,0,10,,,,30,0,1,,,,#\r\n";
                    Assert.Equal(line, app.SentText(line));
                    // Before any reply, the status names the operation rather than success.
                    Assert.Equal(app.Trans("写入配置", "Write Config"), app.Get<ToolStripStatusLabel>("tsInfo").Text);

                    // A second write moves a known address to the top instead of adding it again.
                    app.Get<ComboBox>("cbIP").Text = "127.0.0.3";
                    // Writing .1, then .3, then .1 leaves the newest first with no duplicate. The
                    // port, written as 7000 each time, appears once.
                    app.Click("btnWrite");
                    app.Get<ComboBox>("cbIP").Text = "127.0.0.1";
                    app.Click("btnWrite");
                    Assert.Equal(new[] { "127.0.0.1", "127.0.0.3", "Clear" }, app.Get<ComboBox>("cbIP").Items.Cast<string>());
                    Assert.Equal(new[] { "7000", "Clear" }, app.Get<ComboBox>("cbPort").Items.Cast<string>());

                    // The Config success reply is what turns the status to success.
                    app.Reply("Config success");
                    Assert.Equal(app.Trans("操作成功", "Success!"), app.Get<ToolStripStatusLabel>("tsInfo").Text);
                }
            });
        }

        [Fact]
        public void DefaultSendsTheCommandAndShowsTheFactorySettings()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Open();
                    // The fields are changed first, so the assert below shows that the factory
                    // values were put back.
                    app.Get<TextBox>("tbDevNum").Text = "0009";
                    app.Get<ComboBox>("GPSSet").SelectedIndex = 0;
                    app.Get<ComboBox>("cbDtuBaudRate").SelectedIndex = 1;
                    app.Click("btnDefault");
                    // No reply is fed in; the factory values appear as soon as the command is
                    // sent.
                    Assert.Equal("$DEFAULT\r\n", app.SentText("$DEFAULT\r\n"));
                    Assert.Equal(new[] { "0001", "115200", "开启", "192.168.1.1", "$@#" },
                        new[] { "tbDevNum", "cbDtuBaudRate", "GPSSet", "cbIP", "tbHeartData" }.Select(app.Text));
                }
            });
        }

        [Fact]
        public void RestartSendsImeiAndTheReplyCountsAsSuccessInAnyCase()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Open();
                    app.Click("tbnRestartMCU");
                    Assert.Equal("IMEI\r\n", app.SentText("IMEI\r\n"));
                    Assert.Equal(app.Trans("重启设备", "Restart"), app.Get<ToolStripStatusLabel>("tsInfo").Text);
                    // An upper-case reply still counts as success, so the match ignores letter
                    // case.
                    app.Reply("DTU RESTARTING");
                    Assert.Equal(app.Trans("操作成功", "Success!"), app.Get<ToolStripStatusLabel>("tsInfo").Text);
                }
            });
        }

        [Fact]
        public void PowerOnDetectionSendsBurstsUntilTheReplyOrUntilStopped()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // The lamps change on the UI thread only, whichever thread sends or receives.
                    bool offThread = false;
                    // InvokeRequired is sampled on every lamp colour change. A change made from
                    // the worker-thread reply below would set offThread.
                    foreach (var lamp in new[] { app.Get<PictureBox>("pictureBox2"), app.Get<PictureBox>("pictureBox3") })
                        lamp.BackColorChanged += delegate { offThread |= lamp.InvokeRequired; };

                    // Starting detection with the port closed is expected to open it. The 32 bytes
                    // of 0xDE are two bursts of 16.
                    app.Click("btnMonitor"); // opens the port itself
                    Assert.True(app.Get<SerialPort>("sp1").IsOpen);
                    Assert.All(app.Sent(32), b => Assert.Equal(0xDE, b));
                    // The power-on reply comes in on a worker thread. The success message and the
                    // reset caption must still follow.
                    app.Reply("$0001", onWorker: true);
                    Assert.Contains(app.Trans("上电成功！", "Connection Success"), Ui.Boxes);
                    Assert.Equal(app.Trans("准备上电", "PowerOn"), app.Text("btnMonitor"));
                    AssertNoMoreBursts(app);

                    // Detection can start again after a power-on. It stops in three ways here: a
                    // reply, closing the port, or a second click.
                    app.Click("btnMonitor"); // after a power-on, the next click starts again
                    Assert.Equal(app.Trans("正在监测", "Waiting for connections power supply"), app.Text("btnMonitor"));
                    Assert.All(app.Sent(16), b => Assert.Equal(0xDE, b));
                    app.Click("butOpen"); // closing the port stops detection
                    Assert.Equal(app.Trans("准备上电", "PowerOn"), app.Text("btnMonitor"));
                    // The port is reopened only to prove that no burst resumes.
                    app.Open();
                    AssertNoMoreBursts(app);

                    app.Click("btnMonitor");
                    Assert.All(app.Sent(16), b => Assert.Equal(0xDE, b));
                    app.Click("btnMonitor");
                    AssertNoMoreBursts(app);
                    Assert.Equal(app.Trans("准备上电", "PowerOn"), app.Text("btnMonitor"));
                    // No lamp changed colour off the UI thread in any of the steps above.
                    Assert.False(offThread);
                }
            });
        }

        static void AssertNoMoreBursts(App app)
        {
            // Bytes already in flight when detection stopped are let through and thrown away. Any
            // byte arriving in the next half second then fails the test.
            Ui.Pump(300);
            app.Discard();
            Ui.Pump(500);
            Assert.Equal(0, app.Pending());
        }

        [Fact]
        public void TrafficViewShowsTextHexAndCounts()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Open();
                    // Showing traffic widens the form from 700 to 976 and reveals panel3.
                    app.Click("RecvShowToolStripMenuItem");
                    Assert.Equal(976, app.Form.Width);
                    Assert.True(app.Get<Panel>("panel3").Visible);
                    app.Reply("AB");
                    // Hex display applies only to later data. AB stays as text, while "$," and its
                    // CR LF show as 24 2C 0D 0A.
                    app.Click("HexToolStripMenuItem");
                    app.Reply("$,");
                    Assert.Equal("AB\r\n24 2C 0D 0A ", app.Text("tbShowLog"));
                    // Each reply carries CR LF, so the two replies count 4 + 4 = 8 received bytes.
                    Assert.Equal("8", app.Text("labelRx"));
                    app.Click("btnRead");
                    // "$CFGREAD" plus CR LF is 10 bytes sent.
                    Assert.Equal("10", app.Text("labelTx"));
                    app.Click("btnClear");
                    Assert.Equal(new[] { "", "0", "0" }, new[] { "tbShowLog", "labelRx", "labelTx" }.Select(app.Text));

                    app.Click("RecvShowToolStripMenuItem");
                    Assert.Equal(700, app.Form.Width);
                    Assert.False(app.Get<Panel>("panel3").Visible);
                    // Choosing index 1 in cbDebug also shows the traffic panel and checks the menu
                    // item.
                    app.Get<ComboBox>("cbDebug").SelectedIndex = 1;
                    Assert.True(app.Get<ToolStripMenuItem>("RecvShowToolStripMenuItem").Checked);
                    Assert.True(app.Get<Panel>("panel3").Visible);
                }
            });
        }

        [Fact]
        public void WriteLogAppendsReceivedTextToTodaysLog()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Open();
                    app.Click("WriteLogToolStripMenuItem");
                    app.Reply("hello unit");
                    string log = File.ReadAllText(Path.Combine(app.Dir, DateTime.Now.ToString("yyyy-MM-dd") + ".Log"));
                    // The log holds the received text with its CR LF, then a space before the date
                    // stamp.
                    Assert.StartsWith("hello unit\r\n ", log);
                }
            });
        }

        [Fact]
        public void ClearEntryEmptiesTheServerHistory()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // The history is filled by hand without opening a port. Choosing Clear then
                    // removes every other entry.
                    var history = app.Get<ComboBox>("cbPort2");
                    history.Items.Insert(0, "6000");
                    history.SelectedItem = "6000";
                    Assert.Equal(new[] { "6000", "Clear" }, history.Items.Cast<string>());
                    history.SelectedItem = "Clear";
                    Assert.Equal(new[] { "Clear" }, history.Items.Cast<string>());
                }
            });
        }

        [Fact]
        public void BackColorItemsColourTheFormAndPanels()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // Items and colours pair by index. whiteSmoke is expected to give 240,240,240
                    // rather than Color.WhiteSmoke.
                    var items = new[] { "lightGray", "silver", "whiteSmoke", "tan", "lightSeaGreen" };
                    var colors = new[] { Color.LightGray, Color.Silver, Color.FromArgb(240, 240, 240), Color.Tan, Color.LightSeaGreen };
                    for (int i = 0; i < items.Length; i++)
                    {
                        app.Click(items[i] + "ToolStripMenuItem");
                        // The form and both panels must all take the same colour.
                        Assert.All(new[] { app.Form.BackColor, app.Get<Panel>("panel1").BackColor, app.Get<Panel>("panel2").BackColor },
                            c => Assert.Equal(colors[i], c));
                    }
                }
            });
        }

        [Fact]
        public void LanguageItemsSwitchTextsAndMessages()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // The language switch reaches labels, menu texts and the status set by later
                    // actions such as reading.
                    app.Click("englishToolStripMenuItem");
                    Assert.Equal(new[] { "Port", "Read" }, new[] { "label1", "btnRead" }.Select(app.Text));
                    Assert.Equal("Options", app.Get<ToolStripMenuItem>("optionsToolStripMenuItem").Text);
                    app.Click("btnRead");
                    Assert.Equal("Read Config", app.Get<ToolStripStatusLabel>("tsInfo").Text);

                    app.Click("chineseToolStripMenuItem");
                    Assert.Equal(new[] { "串口号", "读取配置" }, new[] { "label1", "btnRead" }.Select(app.Text));
                    Assert.Equal("选项", app.Get<ToolStripMenuItem>("optionsToolStripMenuItem").Text);
                    app.Click("btnRead");
                    Assert.Equal("读取配置", app.Get<ToolStripStatusLabel>("tsInfo").Text);
                }
            });
        }

        [Fact]
        public void HelpSaysWhenTheDocumentIsMissing()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // With no ReadMe.docx in the app directory, help shows only the not-found
                    // message.
                    app.Click("helpToolStripMenuItem1");
                    Assert.Equal(new[] { app.Trans("未找到帮助文件", "Help file not found") }, Ui.Boxes);
                    Ui.Boxes.Clear();
                    // An empty file with that name is enough to avoid that message.
                    File.WriteAllText(Path.Combine(app.Dir, "ReadMe.docx"), "");
                    app.Click("helpToolStripMenuItem1");
                    Assert.DoesNotContain(app.Trans("未找到帮助文件", "Help file not found"), Ui.Boxes);
                }
            });
        }

        [Fact]
        public void AboutShowsTheDialog()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    // The dialog is expected in Ui.Boxes under its form name.
                    app.Click("aboutToolStripMenuItem");
                    Assert.Equal(new[] { "AboutBox1" }, Ui.Boxes);
                }
            });
        }

        [Fact]
        public void ModemTabSendsAtCommandsAndSms()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Open();
                    // These handlers are called by name through app.Call, with a null sender.
                    app.Call("btnSig_Click", null, EventArgs.Empty);
                    Assert.Equal("AT+CSQ\r\n", app.SentText("AT+CSQ\r\n"));
                    app.Get<ComboBox>("cbTestTelNo").Text = "13800000000";
                    app.Get<TextBox>("tbTestSmsText").Text = "hi";
                    app.Call("btnTestSmsSend_Click", null, EventArgs.Empty);
                    // The SMS goes out as AT+CMGS with the number and CR LF, then the text and
                    // 0x1A (Ctrl-Z, which ends a text-mode SMS body), then a final CR LF.
                    string sms = "AT+CMGS=13800000000\r\nhi\x1A\r\n";
                    Assert.Equal(sms, app.SentText(sms));
                }
            });
        }

        [Fact]
        public void StatusLabelTogglesAlwaysOnTop()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    var label = app.Get<ToolStripStatusLabel>("toolStripStatusLabel2");
                    // Each call toggles TopMost; the label shows 定 when on and 活 when off.
                    app.Call("toolStripStatusLabel2_Click", null, EventArgs.Empty);
                    Assert.True(app.Form.TopMost);
                    Assert.Equal("定", label.Text);
                    app.Call("toolStripStatusLabel2_Click", null, EventArgs.Empty);
                    Assert.False(app.Form.TopMost);
                    Assert.Equal("活", label.Text);
                }
            });
        }
    }
}
