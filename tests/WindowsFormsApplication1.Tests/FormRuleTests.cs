/*
 * Checks rules of Form1 that the features rest on, each inside Ui.Run with its own App. It covers
 * which replies may change the fields and how a hand-written Config.xml is read. It also covers
 * what a failed open leaves behind, and it expects today's log file to exist after reading with
 * the port closed. Messages are checked through Ui.Boxes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>The rules and error paths of Form1 that the features rest on.</summary>
    public class FormRuleTests
    {
        [Fact]
        public void OnlyAFullDollarCommaReplyChangesTheFields()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    app.Open();
                    app.Reply("$0002"); // shorter than a frame
                    app.Reply("#," + string.Join(",", Enumerable.Repeat("0002", 40))); // not "$,"
                    app.Reply("$," + string.Join(",", Enumerable.Repeat("0002", 30))); // too few fields
                    // None of the three replies is applied: the device number keeps the fresh
                    // form's 0001, and no message appears.
                    Assert.Equal("0001", app.Text("tbDevNum"));
                    Assert.Empty(Ui.Boxes);
                }
            });
        }

        [Fact]
        public void ConfigFileValuesFollowTheirRules()
        {
            Ui.Run(() =>
            {
                // A fresh directory means this Config.xml is the only one App can read.
                string dir = Path.Combine(Path.GetTempPath(), "dtu-test-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                // Most attributes are left empty; the asserts below cover the ones that carry
                // values.
                File.WriteAllText(Path.Combine(dir, "Config.xml"),
                    "<config><Port1 portname='' baud='9600' stop='2'/>" +
                    "<Server1 IP='127.0.0.1' port='5000' type='UDP' IP_1='127.0.0.9' port_1='5000' port_3='6000'/>" +
                    "<HeartPack HeartTim='60' HeartData='HB' ReHeartData='RE' PollCode=''/>" +
                    "<Port2 DtuBaud='9600' DtuDataBit='7' DtuCheckBit='ODD' DtuStopBit='2'/>" +
                    "<NoSet DevNum='0005' SupportChinese='' DtuMode='' SleepTime='10' OnLineMode='' SMS1='' SMS2=''/>" +
                    "<Server2 IP2='' port2='' type2=''/>" +
                    "<option WriteLog='yes' Language='False' BackColor='Unknown'/>" +
                    "<InOut Out1='' Out2='' In1='' In2='' In1Data='' In2Data=''/>" +
                    "<GSM ReconnectFre='3' GsmReSpacingInterval='20' GsmReTimes='30' DataLong='64' DataIntervalTime='5'/></config>");
                using (var app = new App(dir))
                {
                    // Port baud, stop bits, device number and DTU parity come straight from their
                    // attributes.
                    Assert.Equal(new[] { "9600", "2", "0005", "ODD" }, new[] { "cbBaudRate", "cbStopBit", "tbDevNum", "cbDtuParityBit" }.Select(app.Text));
                    // History stops at the first missing entry; "Clear" comes last.
                    Assert.Equal(new[] { "127.0.0.9", "Clear" }, app.Get<ComboBox>("cbIP").Items.Cast<string>());
                    Assert.Equal(new[] { "5000", "Clear" }, app.Get<ComboBox>("cbPort").Items.Cast<string>());
                    // WriteLog='yes' turns logging on, Language='False' leaves Chinese unchecked,
                    // and BackColor='Unknown' ends in light grey.
                    Assert.True(app.Get<ToolStripMenuItem>("WriteLogToolStripMenuItem").Checked);
                    Assert.False(app.Get<ToolStripMenuItem>("chineseToolStripMenuItem").Checked);
                    Assert.Equal(Color.LightGray, app.Form.BackColor);
                }
            });
        }

        [Fact]
        public void AFailedOpenRestoresTheControlsAndAClosedPortLogsWhatFailed()
        {
            Ui.Run(() =>
            {
                using (var app = new App())
                {
                    var serial = app.Get<ComboBox>("cbSerial");
                    // A port name that does not exist is added and selected, so opening must fail.
                    serial.SelectedIndex = serial.Items.Add("/dev/ttyUSB-none");
                    app.Click("butOpen");
                    // Exactly one message appears, and it starts with "Error:".
                    Assert.StartsWith("Error:", Assert.Single(Ui.Boxes));
                    // The failed open leaves the controls as for a closed port: settings enabled,
                    // grey lamp and closed status.
                    Assert.True(serial.Enabled);
                    Assert.Equal(Color.Gray, app.Get<PictureBox>("pictureBox1").BackColor);
                    Assert.Equal(app.Trans("串口：已关闭| ", "COM:Close"), app.Get<ToolStripStatusLabel>("tsSpNum").Text);

                    // Reading with the port closed is expected to create today's log file.
                    app.Click("btnRead");
                    Assert.True(File.Exists(Path.Combine(app.Dir, DateTime.Now.ToString("yyyy-MM-dd") + ".Log")));
                }
            });
        }
    }
}
