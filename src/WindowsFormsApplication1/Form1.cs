/*
 * Drives a serial-port tool that configures a remote device. The user opens sp1 with the chosen
 * port settings, and buttons then send text commands through WriteData, such as $CFGREAD, a
 * $CONFIG$ record or AT queries. Replies arrive on the port's event thread in sp1_DataReceived,
 * which hands them to the UI thread: ShowConfigInfo parses a comma-separated record back into the
 * controls, and AddStatusInfo runs when power-on monitoring is waiting. Monitoring runs
 * ListenClientConnect on its own thread, repeating a fixed byte block until the shared IsRecv flag
 * is cleared. Control values persist in Config.xml: Form1_Load reads or creates it, and exit
 * rewrites it through SetConfig and DefultConfig, whose element order LoadConfig depends on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using COMMON;
using System.Diagnostics;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        public delegate void UiProcDeleget(Byte[] Data);
        /// <summary>
        /// Signature shared by ShowConfigInfo and AddStatusInfo, so sp1_DataReceived can pass the
        /// decoded reply to either one through Invoke on the UI thread.
        /// </summary>
        private delegate void MessageDelegate(string message);
        /// <summary>
        /// The single port used by every command. It is touched from the UI thread, from the
        /// DataReceived event thread and from the ListenClientConnect thread, and butOpen_Click is
        /// the only place that opens it.
        /// </summary>
        private SerialPort sp1 = new SerialPort();
        /// <summary>
        /// Resolved once from the working directory at construction, so Form1_Load reads and exit
        /// rewrites the same file even if the working directory changes later.
        /// </summary>
        string ConfigFilePath = Directory.GetCurrentDirectory() + "\\Config.xml";
        ///------------
        int TxCount;
        /// <summary>
        /// TxCount and RxCount are the sent and received totals shown in labelTx and labelRx; only
        /// btnClaen_Click resets them.
        /// </summary>
        int RxCount;
        /// <summary>
        /// True while power-on monitoring waits for the device. The monitor thread and the
        /// DataReceived thread read it and the UI thread writes it, so each loop or event sees a
        /// change on its next check.
        /// </summary>
        bool IsRecv=false;
        /// <summary>
        /// Chooses which argument LangueTrans returns. The constructor sets it from the installed
        /// UI culture and the language menu handlers change it.
        /// </summary>
        bool LangueZH;//区分简体中文
        /// <summary>
        /// Set by the hex context-menu item; it changes only how received bytes are shown in
        /// tbShowLog.
        /// </summary>
        bool IsHex;
        /// <summary>
        /// Mirrors the receive-view menu check. When false, received text is not appended, labelRx
        /// is not refreshed and sent characters are not counted.
        /// </summary>
        bool IsRecvShow;
        /// <summary>
        /// True when the next click on the monitor button will start monitoring, false while a wait
        /// is running.
        /// </summary>
        bool MonitorFlag = true;
        public Form1()
        {
            // The culture is set on the thread before InitializeComponent so that the
            // ComponentResourceManager there loads the resources for the installed UI language.
            string curLng = System.Globalization.CultureInfo.InstalledUICulture.Name;
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(curLng);
            System.Threading.Thread.CurrentThread.CurrentCulture = ci; System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

            InitializeComponent();


            // Only an exact "zh-CN" name selects Chinese messages. Names such as "zh-TW" or
            // "en-US" leave LangueZH false, although the resources above were loaded for that
            // culture.
            if (curLng == "zh-CN")
            {
                LangueZH = true;
            }
            else
            {
                LangueZH = false;
            }
            // The receive panel starts visible; RecvShowToolStripMenuItem_CheckedChanged hides or
            // shows it afterwards.
            this.panel3.Visible = true;
        }
        
        ///------串口部分
        #region 串口部分


        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Hides the status-bar label whose click handler toggles TopMost.
            toolStripStatusLabel2.Visible = false;
            // Either a null or an empty list means there is no port to open, so the rest of the
            // setup is skipped. The saved settings are still loaded, since exit saves the controls.
            string[] str = SerialPort.GetPortNames();
            if (str == null)
            {
                MessageBox.Show(LangueTrans("请检查串口数目！", "No serail port"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (File.Exists(ConfigFilePath)) LoadConfig(ConfigFilePath);
                return;
            }

            if (str.Length == 0)
            {
                MessageBox.Show(LangueTrans("请检查串口数目！", "No serail port"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (File.Exists(ConfigFilePath)) LoadConfig(ConfigFilePath);
                return;
            }

            //添加串口项目
            foreach (string s in str)
            {
                // Each name from GetPortNames becomes a choice. The list is filled only here, so a
                // port attached later does not appear until the form loads again.
                cbSerial.Items.Add(s);
            }


            // The fixed indexes select the last baud item (index 10 of 11), the last data-bit item
            // (3 of 4) and the first stop-bit and parity items. The port's real settings are read
            // from these boxes only when butOpen_Click opens it.
            try
            {
                //串口号
                cbSerial.SelectedIndex = 0;
                //波特率
                cbBaudRate.SelectedIndex = 10;
                //数据位
                cbDataBit.SelectedIndex = 3;
                //停止位
                cbStopBit.SelectedIndex = 0;
                //校验位
                cbParityBit.SelectedIndex = 0;

                // The handler is attached once here. With a threshold of one byte, the event fires
                // on the port's own thread as soon as any data arrives.
                sp1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(sp1_DataReceived);
                //限制receivedbytesthreshold 类的值
                sp1.ReceivedBytesThreshold = 1;

                //波特率初始化
                sp1.BaudRate = 9600;
                // DTR and RTS are asserted whenever the port is open. The 9600 baud set just above
                // is replaced from cbBaudRate on open.
                sp1.DtrEnable = true;
                sp1.RtsEnable = true;
                ////串口读写超时时间
                sp1.ReadTimeout = 1000;
                //串口关闭 
                sp1.Close();
                // Detaching tabPage2 removes the AT-command test tab from tabControl1, while its
                // buttons remain as fields.
                tabPage2.Parent = null;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            //界面限制
            this.MaximumSize = new Size(this.Width + 400, this.Height);//界面大小
            // The window can widen by up to 400 pixels but can never shrink below its designed
            // size or grow taller. These limits also clamp the widths set in
            // RecvShowToolStripMenuItem_CheckedChanged.
            this.MinimumSize = new Size(this.Width, this.Height);

            if (!File.Exists(ConfigFilePath))
            {
                // With no file, the current control values are saved first and only then replaced
                // by Restoredefault. The new file therefore holds the pre-default values until
                // exit rewrites it.
                DefultConfig(ConfigFilePath);
                Restoredefault();
            }
            else
            {
                LoadConfig(ConfigFilePath);

            }
            // Each history box ends with a "Clear" item that ClearCombox reacts to. The check
            // stops a second one being added when LoadConfig has already restored it from the
            // saved history.
            if (cbIP.FindString("Clear") == -1)
            {
                cbIP.Items.Add("Clear");
            }
            if (cbPort.FindString("Clear") == -1)
            {
                cbPort.Items.Add("Clear");
            }
            if (cbIP2.FindString("Clear") == -1)
            {
                cbIP2.Items.Add("Clear");
            }
            if (cbPort2.FindString("Clear") == -1)
            {
                cbPort2.Items.Add("Clear");
            }



        }

        /// <summary>
        /// 恢复默认配置
        /// </summary>
        void Restoredefault()
        {
            // Sets every configuration control to the tool's own defaults without talking to the
            // device; btnDefault_Click pairs it with a $DEFAULT command. An index beyond a box's
            // item list throws, the catch reports it, and the controls after that point stay
            // unchanged.
            try
            {
                tbDevNum.Text = "0001";

                cbDebug.SelectedIndex = 0;
                //DTU
                cbDtuBaudRate.SelectedIndex = 10;
                cbDtuDataBit.SelectedIndex = 0;
                cbDtuStopBit.SelectedIndex = 0;
                cbDtuParityBit.SelectedIndex = 0;

                //端子输入设置
                cbIn1.SelectedIndex = 0;
                cbOut1.SelectedIndex = 0;
                cbIn2.SelectedIndex = 0;
                cbOut2.SelectedIndex = 0;

                tbInData1.Text = "";
                tbInData2.Text = "";

                cbOut3.SelectedIndex = 0;
                cbOut4.SelectedIndex = 0;
                cbOut5.SelectedIndex = 0;

                //服务器
                cbTCP.SelectedIndex = 0;
                // Text is set rather than an index because these boxes hold free text plus a
                // history list.
                cbIP.Text = "192.168.1.1";
                cbPort.Text = "60000";

                cbTCP2.SelectedIndex = 0;
                cbIP2.Text = "192.168.1.2";
                cbPort2.Text = "60000";


                tbHeartData.Text = "$@#";
                // These numeric boxes are set and later read through Text, so the string goes
                // straight into the $CONFIG$ record built by btnWrite_Click.
                nuHeartTim.Text = "180";
                tbPollCode.Text = "";
                tbReHeartData.Text = "*^&";
                nuReconnectFre.Text = "10";
                nuGsmReSpacingInterval.Text = "10";
                nuGsmReTimes.Text = "10";

                nuDataLong.Text = "128";
                nuDataIntervalTime.Text = "10";
                cbDtuMode.SelectedIndex = 0;
                tbOnLineMode.Text = "";
                nuSleepTime.Text = "10";

                tbSMS1.Text = "";
                tbSMS2.Text = "";

                // GPSSet index 1 becomes "1" in the record written by btnWrite_Click, since that
                // field is "0" only for index 0.
                GPSSet.SelectedIndex = 1;
                Senway.SelectedIndex = 0;
                TimeSet.Text = "30";


            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.ToString(), "默认参数");
            }
        }

        /// <summary>
        /// Toggles the port. When it is closed, the handler applies the five setting boxes and
        /// opens it. When it is open, the handler stops monitoring, closes the port and re-enables
        /// the boxes. pictureBox1 is red while the port is open and grey when it is closed.
        /// </summary>
        private void butOpen_Click(object sender, EventArgs e)
        {
            //状态栏设置
            if (sp1.IsOpen == false)
            {
                //读取串口参数
                try
                {
                    // SelectedItem is null when no port was listed; that throws here and lands in
                    // the catch, which resets the UI.
                    sp1.PortName = cbSerial.SelectedItem.ToString();


                    // Convert.ToInt32 throws on empty text, so an unselected baud or data-bit box
                    // also ends in the catch.
                    Int32 iBaud = Convert.ToInt32(cbBaudRate.Text);
                    Int32 iDataBit = Convert.ToInt32(cbDataBit.Text);

                    sp1.BaudRate = iBaud;
                    sp1.DataBits = iDataBit;
                    // Only the exact texts "1", "1.5" and "2" map to StopBits. Any other text only
                    // shows a message; the port keeps its previous stop-bit setting and is still
                    // opened below.
                    switch (cbStopBit.Text)
                    {
                        case "1":
                            sp1.StopBits = StopBits.One;
                            break;
                        case "1.5":
                            sp1.StopBits = StopBits.OnePointFive;
                            break;
                        case "2":
                            sp1.StopBits = StopBits.Two;
                            break;
                        default:
                            MessageBox.Show("参数不正确!", "Error");
                            break;
                    }

                    // Parity text must equal "NONE", "ODD" or "EVEN". Any other item text falls to
                    // the default branch and the previous parity is kept.
                    switch (cbParityBit.Text)
                    {
                        case "NONE":
                            sp1.Parity = Parity.None;
                            break;
                        case "ODD":
                            sp1.Parity = Parity.Odd;
                            break;
                        case "EVEN":
                            sp1.Parity = Parity.Even;
                            break;
                        default:
                            MessageBox.Show("参数不正确!", "Error");
                            break;
                    }

                    if (sp1.IsOpen == true)
                    {
                        sp1.Close();
                    }

                    // Example status: port COM3 at 115200 baud with one stop bit gives "COM：COM3|
                    // 115200| One".
                    tsSpNum.Text = "COM：" + sp1.PortName + "| " + sp1.BaudRate + "| " + sp1.StopBits;
                    ///禁用全部输入对象
                    cbSerial.Enabled = false;
                    cbBaudRate.Enabled = false;
                    cbDataBit.Enabled = false;
                    cbStopBit.Enabled = false;
                    cbParityBit.Enabled = false;

                    // The inputs are disabled before Open, so the catch can re-enable them if Open
                    // throws, for instance when another program holds the port.
                    sp1.Open();

                    butOpen.Text = LangueTrans("关闭串口", "Colse");
                    pictureBox1.BackColor = Color.Red;

                }
                catch (Exception er)
                {
                    cbSerial.Enabled = true;
                    cbBaudRate.Enabled = true;
                    cbDataBit.Enabled = true;
                    cbStopBit.Enabled = true;
                    cbParityBit.Enabled = true;
                    butOpen.Text = LangueTrans("打开串口", "Open");
                    pictureBox1.BackColor = Color.Gray;
                    tsSpNum.Text = LangueTrans("串口：已关闭| ", "COM:Close");
                    MessageBox.Show("Error:" + er.Message, "Error");
                }
            }
            else
            {
                ///关闭监测
                IsRecv = false;
                // Closing also ends monitoring. Clearing IsRecv makes ListenClientConnect leave
                // its loop, and the monitor button returns to its start state.
                btnMonitor.Text = LangueTrans("准备上电", "PowerOn");
                MonitorFlag = true;
                ///使用全部输入对象
                cbSerial.Enabled = true;
                cbBaudRate.Enabled = true;
                cbDataBit.Enabled = true;
                cbStopBit.Enabled = true;
                cbParityBit.Enabled = true;

                sp1.Close();

                butOpen.Text = LangueTrans("打开串口", "Open");
                pictureBox1.BackColor = Color.Gray;

                tsSpNum.Text = LangueTrans("串口：已关闭| ", "COM:Close"); ;

            }

        }

        /// <summary>
        /// Handles each burst of incoming data on the port's event thread, so every UI change goes
        /// through Invoke. It reads what has arrived, decodes it as ASCII and logs it if enabled.
        /// It then routes it to AddStatusInfo (a "$" while monitoring) or to ShowConfigInfo, and
        /// finally updates the counters and the receive view. The receive lamp pictureBox3 is green
        /// while this runs.
        /// </summary>
        private void sp1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // The event can still be raised after butOpen_Click has closed the port, and reading
            // then would throw.
            if (!sp1.IsOpen)
                return;
            try
            {
                this.Invoke((MethodInvoker)delegate { pictureBox3.BackColor = Color.Green; });
                // Waits 80 ms so the rest of a reply can arrive and be read as one chunk. A reply
                // that takes longer to arrive is split across calls, and ShowConfigInfo then sees
                // only part of it.
                Thread.Sleep(80);
                int n = 0;
                try
                {
                    n = sp1.BytesToRead;
                }
                catch (Exception)
                {
                    return;
                }
                byte[] buf = new byte[n];
                sp1.Read(buf, 0, buf.Length);
                // Anything that arrives after BytesToRead was sampled is discarded, so each event
                // handles exactly n bytes.
                sp1.DiscardInBuffer();

                // ASCII decoding turns any byte above 0x7F into '?', so the text view and the
                // parsers see only 7-bit characters. The hex view below uses the raw buffer
                // instead.
                string strData = Encoding.ASCII.GetString(buf);
                //写入日志
                if (WriteLogToolStripMenuItem.Checked)
                {
                    Common.WriteLogFile(strData);
                }
                // While monitoring, the first chunk containing "$" counts as the device answering.
                // The repeat timer is stopped and IsRecv cleared before AddStatusInfo runs, which
                // also ends ListenClientConnect. Every other chunk goes to ShowConfigInfo while
                // the port is open.
                if (strData.Contains("$") && IsRecv == true)
                {
                    this.Invoke((MethodInvoker)delegate { timer2.Enabled = false; });
                    IsRecv = false;
                    this.Invoke(new MessageDelegate(AddStatusInfo), new string[] { strData });

                }
                else if (sp1.IsOpen)
                {
                    this.Invoke(new MessageDelegate(ShowConfigInfo), new Object[] { strData });

                }
                // The match ignores case, so "CONFIG SUCCESS" or "dtu restarting" anywhere in a
                // chunk also sets the success text in tsInfo.
                if (strData.ToUpper().Contains("Config success".ToUpper())||strData.ToUpper().Contains("Dtu restarting".ToUpper()))
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        tsInfo.Text = LangueTrans("操作成功", "Success!");
                    });
                }
                // Counted whether or not the receive view is shown, but labelRx is refreshed only
                // when it is.
                RxCount += n;
                if (IsHex == true)
                {
                    string strRecv = "";
                    for (int i = 0; i < buf.Length; i++) //窗体显示
                    {
                        // Example: bytes 0x24 0x2C become "24 2C ", two uppercase hex digits and a
                        // space per byte. This text replaces strData only for display, after
                        // routing has already used the ASCII text.
                        strRecv = strRecv + buf[i].ToString("X2") + " "; //转化十六进制
                    }
                    strData = strRecv;
                }

                if (IsRecvShow)
                {
                    tbShowLog.Invoke((MethodInvoker)delegate
                    {
                        tbShowLog.AppendText(strData);
                    });
                    labelRx.Invoke((MethodInvoker)delegate
                    {
                        labelRx.Text = RxCount.ToString();//接收字符统计
                    });
                }
            }
            catch (Exception ex)
            {
                // Shown on the event thread, so the message box blocks that thread until it is
                // dismissed.
                MessageBox.Show(ex.Message, "提示");
            }
            this.Invoke((MethodInvoker)delegate { pictureBox3.BackColor = Color.Gray; });
        }

        //打开对话框
        public void ShowMessage(string msg, string caption)
        {
            // Marshals the message box to the UI thread so callers on the port or monitor threads
            // can report errors; Invoke waits until the box is closed.
            this.Invoke(new MessageBoxShow(MessageBoxShow_F), new string[] { msg, caption });
        }

        //打开对话框
        public void ShowMessage(string msg)
        {
            // Passes a null caption, which MessageBoxShow_F turns into the MessageBox.Show
            // overload without a caption.
            this.Invoke(new MessageBoxShow(MessageBoxShow_F), new string[] { msg, null });
        }

        //打开对话框
        private delegate void MessageBoxShow(string msg, string caption);
        private void MessageBoxShow_F(string msg, string caption)
        {
            if (caption == null)
                MessageBox.Show(msg);
            else
                MessageBox.Show(msg, caption);
        }


        ////DTU参数读取
        private void ShowConfigInfo(string message)
        {
            // Parses a configuration reply of the form "$,field1,...,field41" into the controls.
            // Index 0 is the "$" itself, so fields 1 to 41 line up with the values btnWrite_Click
            // sends after "$CONFIG$,". A parse error or an index outside a box's items throws and
            // the catch shows the message; controls set before the failure keep their new values.
            try
            {
                // Replies shorter than 37 characters, such as answers to AT commands, are ignored
                // before any indexing.
                if (message.Length < 37)
                    return;

                if (message[0] == '$' && message[1] == ',')
                {


                    // The success text is shown for any line starting with "$,", even one whose
                    // field count then fails the check below.
                    tsInfo.Text = LangueTrans("操作成功", "Success!");
                    string[] readConfigMsg = message.TrimEnd().Split(new char[] { ',' });

                    // More than 41 parts means at least 42, indexes 0 to 41. Extra trailing fields
                    // are ignored, and fewer fields leave every control unchanged.
                    if (readConfigMsg.Length > 41)
                    {
                        tbDevNum.Text = readConfigMsg[1];

                        // dTU设置
                        cbDtuBaudRate.Text = readConfigMsg[2];
                        cbDtuParityBit.Text = readConfigMsg[3];
                        cbDtuStopBit.Text = readConfigMsg[4];
                        cbDtuDataBit.Text = readConfigMsg[5];

                        // Changing cbDebug here also runs cbDebug_SelectedIndexChanged, so index 1
                        // from the device turns the receive view on.
                        cbDebug.SelectedIndex = int.Parse(readConfigMsg[6]);

                        //串口设置
                        cbOut1.SelectedIndex = int.Parse(readConfigMsg[7]);
                        cbOut2.SelectedIndex = int.Parse(readConfigMsg[8]);
                        cbOut3.SelectedIndex = int.Parse(readConfigMsg[9]);
                        cbOut4.SelectedIndex = int.Parse(readConfigMsg[10]);
                        cbOut5.SelectedIndex = int.Parse(readConfigMsg[11]);
                        cbIn1.SelectedIndex = int.Parse(readConfigMsg[12]);
                        cbIn2.SelectedIndex = int.Parse(readConfigMsg[13]);
                        tbInData1.Text = readConfigMsg[14];
                        tbInData2.Text = readConfigMsg[15];

                        //TCP配置
                        cbTCP.Text = readConfigMsg[16];
                        cbIP.Text = readConfigMsg[17];
                        cbPort.Text = readConfigMsg[18];


                        //TCP配置2
                        cbTCP2.Text = readConfigMsg[19];
                        cbIP2.Text = readConfigMsg[20];
                        cbPort2.Text = readConfigMsg[21];



                        //心跳包1
                        tbHeartData.Text = readConfigMsg[22];
                        tbReHeartData.Text = readConfigMsg[23];
                        tbPollCode.Text = readConfigMsg[24];
                        nuHeartTim.Text = readConfigMsg[25];
                        //心跳包2
                        nuReconnectFre.Text = readConfigMsg[26];
                        nuGsmReSpacingInterval.Text = readConfigMsg[27];
                        nuGsmReTimes.Text = readConfigMsg[28];


                        //透传
                        nuDataLong.Text = readConfigMsg[29];
                        nuDataIntervalTime.Text = readConfigMsg[30];
                        // Maps the device code back to a box index: "0" gives 0, "2" gives 1 and
                        // anything else gives 2. This reverses the 0→0, 1→2, 2→3 mapping in
                        // btnWrite_Click.
                        cbDtuMode.SelectedIndex = readConfigMsg[31].Trim() == "0" ? 0 : readConfigMsg[31].Trim() == "2" ? 1 : 2;

                        nuSleepTime.Text = readConfigMsg[32];
                        tbOnLineMode.Text = readConfigMsg[33];

                        tbSMS1.Text = readConfigMsg[34];
                        tbSMS2.Text = readConfigMsg[35];

                        //模块参数
                        TimeSet.Text = readConfigMsg[36];

                        // Only an exact "0" selects index 0; any other text, including "0" with a
                        // space, selects 1.
                        GPSSet.SelectedIndex = readConfigMsg[37] == "0" ? 0 : 1;
                        Senway.SelectedIndex = readConfigMsg[38] == "0" ? 0 : 1;

                        // These last three fields come from the end of the trimmed line, so a
                        // trailing CR/LF does not end up in the password box.
                        textBoxApn.Text = readConfigMsg[39];
                        textBoxUserName.Text = readConfigMsg[40];
                        textBoxUserPassword.Text = readConfigMsg[41];

                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }

        }

        /// <summary>
        /// Runs on the UI thread once monitoring sees a "$" reply. It reports success, then returns
        /// the monitor button to its start state so the next click begins a new wait. The modal box
        /// holds the UI thread until dismissed, so the Invoke in sp1_DataReceived waits as well.
        /// </summary>
        private void AddStatusInfo(string message)
        {
            MessageBox.Show(LangueTrans("上电成功！", "Connection Success"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            btnMonitor.Text =LangueTrans( "准备上电", "PowerOn");
            MonitorFlag = true;
            btnMonitor.BackColor = Color.Red;
            tsInfo.Text = LangueTrans("上电成功！", "Connection Success");

        }
        /// <summary>
        /// 状态栏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Asks the device for its configuration and blanks the configuration page so only the
        /// reply fills it. The reply is applied through Invoke on this UI thread, so it cannot
        /// arrive before this handler has finished clearing.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            string cmd = "$CFGREAD";
            WriteData(cmd);
            ClearAllControls(panel2.Controls);
            tsInfo.Text = LangueTrans("读取配置", "Read Config");

        }
        /// <summary>
        /// Walks the control tree depth-first. Combo boxes lose their selection, text boxes are
        /// emptied, check boxes are unchecked, and any control with children is recursed into.
        /// </summary>
        public void ClearAllControls(System.Windows.Forms.Control.ControlCollection ctls)
        {
            foreach (System.Windows.Forms.Control ctl in ctls)
            {
                if (ctl is ComboBox) ((ComboBox)ctl).SelectedIndex = -1;
                if (ctl is TextBox) ((TextBox)ctl).Text = "";
                if (ctl is CheckBox) ((CheckBox)ctl).Checked = false;
                if (ctl.Controls.Count > 0)
                    ClearAllControls(ctl.Controls);
            }

        }
        /// <summary>
        /// Sends the fixed text "IMEI" plus CR/LF through WriteData and sets the restart status
        /// text. Whatever comes back goes through ShowConfigInfo or the "Dtu restarting" check in
        /// sp1_DataReceived.
        /// </summary>
        private void tbnRestartMCU_Click(object sender, EventArgs e)
        {
            string cmd = "IMEI";
            WriteData(cmd);                      //重启设备
            tsInfo.Text = LangueTrans("重启设备", "Restart");

        }

        /// <summary>
        /// Builds one configuration record from the page and sends it. A reply containing "Config
        /// success" sets the success status in sp1_DataReceived.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {

            string tbHeartData1 = null;
            string tbReHeartData1 = null;

            {
                //DTU  心跳包1  //登陆包

                switch (cbDtuMode.SelectedIndex)
                {
                    // All three modes copy the same two texts. With no mode selected (index -1),
                    // both stay null and become empty fields, because string concatenation treats
                    // null as empty.
                    case 2:
                        tbHeartData1 = tbHeartData.Text;
                        tbReHeartData1 = tbReHeartData.Text;

                        break;

                    case 1:
                        tbHeartData1 = tbHeartData.Text;
                        tbReHeartData1 = tbReHeartData.Text;
                        break;

                    case 0:
                        tbHeartData1 = tbHeartData.Text;
                        tbReHeartData1 = tbReHeartData.Text;
                        break;

                }
            }

            // The record is "$CONFIG$," followed by 41 comma-separated values in the order
            // ShowConfigInfo reads them, then ",#". Mode indexes 0, 1 and 2 are sent as 0, 2 and
            // 3. The GPS and send-way boxes are sent as "0" only for index 0.
            string str = "$CONFIG$," + tbDevNum.Text.ToString() + "," + cbDtuBaudRate.Text.ToString() + "," + cbDtuParityBit.Text.ToString() + "," + cbDtuStopBit.Text.ToString() + "," + cbDtuDataBit.Text.ToString() + "," + cbDebug.SelectedIndex.ToString() + "," +

            cbOut1.SelectedIndex + "," + cbOut2.SelectedIndex + "," + cbOut3.SelectedIndex + "," + cbOut4.SelectedIndex + "," + cbOut5.SelectedIndex + "," + cbIn1.SelectedIndex + "," + cbIn2.SelectedIndex + "," + tbInData1.Text.ToString() + "," + tbInData2.Text.ToString() + "," +

            cbTCP.Text.ToString() + "," + cbIP.Text.ToString() + "," + cbPort.Text.ToString() + "," + cbTCP2.Text.ToString() + "," + cbIP2.Text.ToString() + "," + cbPort2.Text.ToString() + "," + tbHeartData1 + "," + tbReHeartData1 + "," + tbPollCode.Text.ToString() + "," + nuHeartTim.Text.ToString() + "," + nuReconnectFre.Text.ToString() + "," + nuGsmReSpacingInterval.Text.ToString() + "," + nuGsmReTimes.Text.ToString() + "," +

            nuDataLong.Text.ToString() + "," + nuDataIntervalTime.Text.ToString() + "," + (cbDtuMode.SelectedIndex == 0 ? 0 : cbDtuMode.SelectedIndex == 1 ? 2 : 3) + "," + nuSleepTime.Text.ToString() + "," + tbOnLineMode.Text.ToString() + "," + tbSMS1.Text.ToString() + "," + tbSMS2.Text.ToString() + "," +

             TimeSet.Text.ToString() + "," + (GPSSet.SelectedIndex == 0 ? "0" : "1") + "," + (Senway.SelectedIndex == 0 ? "0" : "1") + "," + textBoxApn.Text.ToString() + "," + textBoxUserName.Text.ToString() + "," + textBoxUserPassword.Text.ToString()
              + ",#";
            WriteData(str);
            tsInfo.Text = LangueTrans("写入配置", "Write Config");

            // After sending, the current server addresses and ports move to the top of their
            // history lists, which DefultConfig saves later.
            UpdateCombox(cbIP);
            UpdateCombox(cbPort);
            UpdateCombox(cbIP2);
            UpdateCombox(cbPort2);

        }
        //加入到历史显示

        protected void UpdateCombox(ComboBox comboBox1)
        {
            // Moves the current text to the front of the box's history without duplicating it.
            // Example: items ["a", "b", "Clear"] with text "b" become ["b", "a", "Clear"], and new
            // text "c" gives ["c", "a", "b", "Clear"]. Empty text changes nothing.
            string text = comboBox1.Text.ToString();
            if (text == "")
            {
                return;
            }
            int result = comboBox1.FindStringExact(text);
            if (result > -1)
            {
                comboBox1.Items.RemoveAt(result);
                // Removing the matching item can clear the box's text, so the text is written back
                // before the item is re-inserted.
                comboBox1.Text = text;			//SetWindowText会触发TextChanged
            }

            comboBox1.Items.Insert(0, text);

            if (comboBox1.FindString("Clear") == -1)
            {
                comboBox1.Items.Add("Clear");
            }


            comboBox1.Refresh();


        }

        //发送string----
        protected string WriteData(string cmd)
        {
            // Turns the send lamp green and writes the command followed by CR/LF; timer1 turns the
            // lamp grey 60 ms after the last send. The lamp is set directly, so this overload
            // suits UI-thread callers. Failures are only written to the log file, and the returned
            // string is always empty.
            pictureBox2.BackColor = Color.Green;

            String str1 = "";
            try
            {
                sp1.Write(cmd);
                sp1.Write("\r\n"); //换行
                if (IsRecvShow)
                {
                    // Counts characters, the command plus the two line-end characters; for example
                    // "$CFGREAD" adds 10. Sends made while the receive view is hidden are not
                    // counted.
                    TxCount += cmd.Length + 2; //发送字符统计
                    labelTx.Text = TxCount.ToString();
                }
                // Either way the Forms timer is started on the UI thread, whichever thread called
                // WriteData.
                if (this.InvokeRequired)
                {
                    this.Invoke(new EventHandler((delegate (object o, EventArgs a)
                    {
                        timer1.Interval = 60;
                        timer1.Enabled = true;
                    })));
                }
                else
                {
                    timer1.Interval = 60;
                    timer1.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Common.WriteLogFile(ex.Message);
            }
            return str1;
        }
        //发送byte[]回调
        protected string WriteData(byte[] cmd)
        {
            // Binary counterpart used by the monitor loop and timer2. It writes the buffer as is,
            // with no line ending and no change to TxCount. It returns the exception message on
            // failure and an empty string on success.
            String str1 = "";
            try
            {
                // Called from the detection thread, so the lamp is set on the UI thread.
                this.Invoke((MethodInvoker)delegate { pictureBox2.BackColor = Color.Green; });
                sp1.Write(cmd, 0, cmd.Length);

                if (this.InvokeRequired)
                {
                    this.Invoke(new EventHandler((delegate (object o, EventArgs a)
                    {

                        timer1.Interval = 60;
                        timer1.Enabled = true;
                    })));
                }
                else
                {
                    timer1.Interval = 60;
                    timer1.Enabled = true;

                }
            }
            catch (Exception ex)
            {
                str1 = ex.Message;
            }
            return str1;
        }

        /// <summary>
        /// Each AT query button sends one fixed command. The reply goes to sp1_DataReceived, which
        /// appends it to the receive view when that view is shown.
        /// </summary>
        private void btnSimFlg_Click(object sender, EventArgs e)
        {
            string cmd = "AT+CPIN?";            //读SIM卡状态
            WriteData(cmd);


        }

        private void btnCOPS_Click(object sender, EventArgs e)
        {
            string cmd = "AT+COPS?";            //读注册上网络的运营商
            WriteData(cmd);
        }

        private void btnGprsFlg_Click(object sender, EventArgs e)
        {
            string cmd = "AT+CGATT?";            //读是否允许GPRS附着
            WriteData(cmd);
        }

        private void btnSig_Click(object sender, EventArgs e)
        {
            string cmd = "AT+CSQ";         //读信号强度
            WriteData(cmd);
        }

        private void btnGsmFlg_Click(object sender, EventArgs e)
        {
            string cmd = "AT+CREG?";          //读是否注册上网络
            WriteData(cmd);
        }

        private void btnGetGprsOn_Click(object sender, EventArgs e)
        {
            string cmd = "AT+CGATT=1";          //1表示允许GPRS附着
            WriteData(cmd);
        }

        /// <summary>
        /// Sends the SMS in two steps. First the AT+CMGS command with the typed number, then a
        /// one-second pause on the UI thread for the modem's prompt. Then the text ending in Ctrl-Z
        /// (0x1A), which closes the message in text mode. WriteData adds CR/LF after both parts.
        /// </summary>
        private void btnTestSmsSend_Click(object sender, EventArgs e)
        {
            string cmd = "AT+CMGS=" + cbTestTelNo.Text.ToString(); //发短信至
            WriteData(cmd);
            Thread.Sleep(1000);
            WriteData(tbTestSmsText.Text.ToString() + "\x1A");   //短信内容
        }



        /// <summary>
        /// 读取配置文件                
        /// </summary>
        /// <param name="ConfigFilePath"></param>
        private void LoadConfig(string ConfigFilePath)
        {
            // Reads the settings back by child position, not by name. The nine elements must
            // therefore stay in the order DefultConfig writes them: Port1, Server1, HeartPack,
            // Port2, NoSet, Server2, option, InOut, GSM. A missing element or attribute throws out
            // of this method to the caller.
            XmlDocument xmlDocument = new XmlDocument();
            // A null resolver stops the parser from fetching external DTDs or entities referenced
            // by the file.
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(ConfigFilePath);
            XmlNodeList xmlNodeList = xmlDocument.SelectSingleNode("config").ChildNodes;

            XmlElement element0 = (XmlElement)xmlNodeList.Item(0);
            cbSerial.Text = element0.Attributes["portname"].Value;
            cbBaudRate.Text = element0.Attributes["baud"].Value;
            cbStopBit.Text = element0.Attributes["stop"].Value;

            XmlElement element1 = (XmlElement)xmlNodeList.Item(1);
            cbIP.Text = element1.Attributes["IP"].Value;
            cbPort.Text = element1.Attributes["port"].Value;
            cbTCP.Text = element1.Attributes["type"].Value;
            try
            {
                // Up to four history entries are added. The first missing attribute throws and the
                // empty catch skips the rest, so a file with two saved entries restores exactly
                // those two.
                cbIP.Items.Add(element1.Attributes["IP_1"].Value);
                cbIP.Items.Add(element1.Attributes["IP_2"].Value);
                cbIP.Items.Add(element1.Attributes["IP_3"].Value);
                cbIP.Items.Add(element1.Attributes["IP_4"].Value);

            }
            catch
            {
            }
            try
            {
                cbPort.Items.Add(element1.Attributes["port_1"].Value);
                cbPort.Items.Add(element1.Attributes["port_2"].Value);
                cbPort.Items.Add(element1.Attributes["port_3"].Value);
                cbPort.Items.Add(element1.Attributes["port_4"].Value);

            }
            catch
            {
            }
            XmlElement element2 = (XmlElement)xmlNodeList.Item(2);
            nuHeartTim.Text = element2.Attributes["HeartTim"].Value;
            tbHeartData.Text = element2.Attributes["HeartData"].Value;
            tbReHeartData.Text = element2.Attributes["ReHeartData"].Value;
            tbPollCode.Text = element2.Attributes["PollCode"].Value;

            XmlElement element3 = (XmlElement)xmlNodeList.Item(3);
            cbDtuBaudRate.Text = element3.Attributes["DtuBaud"].Value;
            cbDtuDataBit.Text = element3.Attributes["DtuDataBit"].Value;
            cbDtuParityBit.Text = element3.Attributes["DtuCheckBit"].Value;
            cbDtuStopBit.Text = element3.Attributes["DtuStopBit"].Value;

            XmlElement element4 = (XmlElement)xmlNodeList.Item(4);
            tbDevNum.Text = element4.Attributes["DevNum"].Value;
            // SupportChinese holds cbDebug's text, which is how DefultConfig saved it.
            cbDebug.Text = element4.Attributes["SupportChinese"].Value;
            cbDtuMode.Text = element4.Attributes["DtuMode"].Value;
            tbSMS1.Text = element4.Attributes["SMS1"].Value;
            tbSMS2.Text = element4.Attributes["SMS2"].Value;
            nuSleepTime.Text = element4.Attributes["SleepTime"].Value;
            tbOnLineMode.Text = element4.Attributes["OnLineMode"].Value;

            XmlElement element5 = (XmlElement)xmlNodeList.Item(5);
            cbIP2.Text = element5.Attributes["IP2"].Value;
            cbPort2.Text = element5.Attributes["port2"].Value;
            cbTCP2.Text = element5.Attributes["type2"].Value;
            try
            {
                cbIP2.Items.Add(element5.Attributes["IP2_1"].Value);
                cbIP2.Items.Add(element5.Attributes["IP2_2"].Value);
                cbIP2.Items.Add(element5.Attributes["IP2_3"].Value);
                cbIP2.Items.Add(element5.Attributes["IP2_4"].Value);

            }
            catch
            {
            }
            try
            {
                cbPort2.Items.Add(element5.Attributes["port2_1"].Value);
                cbPort2.Items.Add(element5.Attributes["port2_2"].Value);
                cbPort2.Items.Add(element5.Attributes["port2_3"].Value);
                cbPort2.Items.Add(element5.Attributes["port2_4"].Value);

            }
            catch
            {
            }
            XmlElement element6 = (XmlElement)xmlNodeList.Item(6);
            string Log = element6.Attributes["WriteLog"].Value;
            string Language = element6.Attributes["Language"].Value;
            string col = element6.Attributes["BackColor"].Value;
            // Any value other than the exact "False" that bool.ToString writes turns logging on.
            if (Log == "False")
            {
                WriteLogToolStripMenuItem.Checked = false;

            }
            else
            {
                WriteLogToolStripMenuItem.Checked = true;
            }

            // Only the menu check is restored here; LangueZH and the UI culture keep the values
            // chosen in the constructor.
            if (Language == "False")
            {
                chineseToolStripMenuItem.Checked = false;
            }
            else
            {
                chineseToolStripMenuItem.Checked = true;

            }
            // Each name is what Color.Name returned when the color was saved. Named colors give
            // their name, and the whiteSmoke menu's FromArgb(240, 240, 240) gives "fff0f0f0". An
            // unknown name leaves the designer color.
            switch (col)
            {
                case "LightGray":
                    this.BackColor = Color.LightGray;
                    panel1.BackColor = Color.LightGray;
                    panel2.BackColor = Color.LightGray;
                    break;
                case "Silver":
                    this.BackColor = Color.Silver;
                    panel1.BackColor = Color.Silver;
                    panel2.BackColor = Color.Silver;
                    break;
                case "WhiteSmoke":

                    this.BackColor = Color.WhiteSmoke;
                    panel1.BackColor = Color.WhiteSmoke;
                    panel2.BackColor = Color.WhiteSmoke;
                    break;
                case "Tan":

                    this.BackColor = Color.Tan;
                    panel1.BackColor = Color.Tan;
                    panel2.BackColor = Color.Tan;
                    break;
                case "LightSeaGreen":

                    this.BackColor = Color.LightSeaGreen;
                    panel1.BackColor = Color.LightSeaGreen;
                    panel2.BackColor = Color.LightSeaGreen;
                    break;
                case "fff0f0f0":

                    this.BackColor = Color.FromArgb(240, 240, 240);
                    panel1.BackColor = Color.FromArgb(240, 240, 240);
                    panel2.BackColor = Color.FromArgb(240, 240, 240);
                    break;
                case "LightSteelBlue":

                    this.BackColor = Color.LightSteelBlue;
                    panel1.BackColor = Color.LightSteelBlue;
                    panel2.BackColor = Color.LightSteelBlue;
                    break;
                default:
                    break;
            }


            ///端子设置

            XmlElement element7 = (XmlElement)xmlNodeList.Item(7);
            cbOut1.Text = element7.Attributes["Out1"].Value;
            cbOut2.Text = element7.Attributes["Out2"].Value;
            cbIn1.Text = element7.Attributes["In1"].Value;
            cbIn2.Text = element7.Attributes["In2"].Value;
            tbInData1.Text = element7.Attributes["In1Data"].Value;
            tbInData2.Text = element7.Attributes["In2Data"].Value;


            XmlElement element8 = (XmlElement)xmlNodeList.Item(8);
            nuReconnectFre.Text = element8.Attributes["ReconnectFre"].Value;
            nuGsmReSpacingInterval.Text = element8.Attributes["GsmReSpacingInterval"].Value;
            nuGsmReTimes.Text = element8.Attributes["GsmReTimes"].Value;
            nuDataLong.Text = element8.Attributes["DataLong"].Value;
            nuDataIntervalTime.Text = element8.Attributes["DataIntervalTime"].Value;
        }
        /// <summary>
        /// 默认配置文件
        /// </summary>
        /// <param name="ConfigFilePath"></param>
        private void DefultConfig(string ConfigFilePath)
        {
            // Builds the whole file from the current control values and saves it over any existing
            // file, so every element LoadConfig expects is present afterwards. Values are taken
            // from Text, so a box with no selection writes an empty attribute.
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?> <config></config>");

            XmlNode xn = xmlDocument.SelectSingleNode("config");

            XmlElement p1 = xmlDocument.CreateElement("Port1");

            p1.SetAttribute("portname", cbSerial.Text.ToString());
            p1.SetAttribute("baud", cbBaudRate.Text.Trim().ToString());
            p1.SetAttribute("stop", cbStopBit.Text.Trim().ToString());
            xn.AppendChild(p1);

            XmlElement s1 = xmlDocument.CreateElement("Server1");
            s1.SetAttribute("IP", cbIP.Text.ToString());
            s1.SetAttribute("port", cbPort.Text.Trim().ToString());
            s1.SetAttribute("type", cbTCP.Text.Trim().ToString());
            try
            {
                // Saves at most the first four history items. Items[n] throws once the list runs
                // out, and the catch keeps what was already set. Example: items ["a", "Clear"]
                // write IP_1 and IP_2, and "Clear" comes back as a normal item on load.
                s1.SetAttribute("IP_1", cbIP.Items[0].ToString());
                s1.SetAttribute("IP_2", cbIP.Items[1].ToString());
                s1.SetAttribute("IP_3", cbIP.Items[2].ToString());
                s1.SetAttribute("IP_4", cbIP.Items[3].ToString());

            }
            catch
            {
            }
            try
            {

                s1.SetAttribute("port_1", cbPort.Items[0].ToString());
                s1.SetAttribute("port_2", cbPort.Items[1].ToString());
                s1.SetAttribute("port_3", cbPort.Items[2].ToString());
                s1.SetAttribute("port_4", cbPort.Items[3].ToString());
            }
            catch
            {
            }
            xn.AppendChild(s1);

            XmlElement h0 = xmlDocument.CreateElement("HeartPack");
            h0.SetAttribute("HeartTim", nuHeartTim.Text.ToString());
            h0.SetAttribute("HeartData", tbHeartData.Text.Trim().ToString());
            h0.SetAttribute("ReHeartData", tbReHeartData.Text.Trim().ToString());
            h0.SetAttribute("PollCode", tbPollCode.Text.Trim().ToString());
            xn.AppendChild(h0);


            XmlElement p2 = xmlDocument.CreateElement("Port2");
            p2.SetAttribute("DtuBaud", cbDtuBaudRate.Text.ToString());
            p2.SetAttribute("DtuDataBit", cbDtuDataBit.Text.Trim().ToString());
            p2.SetAttribute("DtuCheckBit", cbDtuParityBit.Text.Trim().ToString());
            p2.SetAttribute("DtuStopBit", cbDtuStopBit.Text.Trim().ToString());
            xn.AppendChild(p2);

            XmlElement d1 = xmlDocument.CreateElement("NoSet");
            d1.SetAttribute("DevNum", tbDevNum.Text.ToString());//设备号
            d1.SetAttribute("SupportChinese", cbDebug.Text.Trim().ToString());
            d1.SetAttribute("DtuMode", cbDtuMode.Text.Trim().ToString());
            d1.SetAttribute("SleepTime", nuSleepTime.Text.Trim().ToString());
            d1.SetAttribute("OnLineMode", tbOnLineMode.Text.Trim().ToString());
            d1.SetAttribute("SMS1", tbSMS1.Text.Trim().ToString());
            d1.SetAttribute("SMS2", tbSMS2.Text.Trim().ToString());


            xn.AppendChild(d1);

            XmlElement s2 = xmlDocument.CreateElement("Server2");
            s2.SetAttribute("IP2", cbIP2.Text.ToString());
            s2.SetAttribute("port2", cbPort2.Text.Trim().ToString());
            s2.SetAttribute("type2", cbTCP2.Text.Trim().ToString());

            try
            {
                s2.SetAttribute("IP2_1", cbIP2.Items[0].ToString());
                s2.SetAttribute("IP2_2", cbIP2.Items[1].ToString());
                s2.SetAttribute("IP2_3", cbIP2.Items[2].ToString());
                s2.SetAttribute("IP2_4", cbIP2.Items[3].ToString());

            }
            catch
            {
            }
            try
            {

                s2.SetAttribute("port2_1", cbPort2.Items[0].ToString());
                s2.SetAttribute("port2_2", cbPort2.Items[1].ToString());
                s2.SetAttribute("port2_3", cbPort2.Items[2].ToString());
                s2.SetAttribute("port2_4", cbPort2.Items[3].ToString());
            }
            catch
            {
            }
            xn.AppendChild(s2);


            XmlElement e1 = xmlDocument.CreateElement("option");
            e1.SetAttribute("WriteLog", WriteLogToolStripMenuItem.Checked.ToString());
            e1.SetAttribute("Language", chineseToolStripMenuItem.Checked.ToString());
            // The color's Name is stored so that LoadConfig can map it back with its switch.
            e1.SetAttribute("BackColor", this.BackColor.Name);
            xn.AppendChild(e1);

            ///端子设置
            XmlElement e2 = xmlDocument.CreateElement("InOut");
            e2.SetAttribute("Out1", cbOut1.Text.ToString());
            e2.SetAttribute("Out2", cbOut2.Text.ToString());
            e2.SetAttribute("In1", cbIn1.Text.ToString());
            e2.SetAttribute("In2", cbIn2.Text.ToString());
            e2.SetAttribute("In1Data", tbInData1.Text.ToString());
            e2.SetAttribute("In2Data", tbInData2.Text.ToString());

            xn.AppendChild(e2);

            XmlElement g2 = xmlDocument.CreateElement("GSM");
            g2.SetAttribute("ReconnectFre", nuReconnectFre.Text.ToString());
            g2.SetAttribute("GsmReSpacingInterval", nuGsmReSpacingInterval.Text.ToString());
            g2.SetAttribute("GsmReTimes", nuGsmReTimes.Text.ToString());
            g2.SetAttribute("DataLong", nuDataLong.Text.ToString());
            g2.SetAttribute("DataIntervalTime", nuDataIntervalTime.Text.ToString());

            xn.AppendChild(g2);
            // The whole document is built in memory before this single call overwrites the file.
            xmlDocument.Save(ConfigFilePath);
        }
        /// <summary>
        /// 保存配置文件
        /// </summary>
        /// <param name="ConfigFilePath"></param>
        private void SetConfig(string ConfigFilePath)
        {
            // Rewrites the file on exit. The existing file is loaded first and its elements are
            // emptied in memory, but that document is not saved. As a result, DefultConfig runs
            // only when the file exists, parses and has a config root; otherwise the catch reports
            // the error and nothing is written.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(ConfigFilePath);
                XmlNode root = doc.SelectSingleNode("config");
                foreach (XmlElement e in root.ChildNodes)
                {
                    e.RemoveAll();
                }
                DefultConfig(ConfigFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closing the window takes the same path as the Exit menu, so the port is closed and the
        /// file is saved either way.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            exitToolStripMenuItem_Click(sender, e);
        }

        private void cbIP_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearCombox(cbIP);
        }
        /// <summary>
        /// Selecting the "Clear" item wipes the box's history and leaves "Clear" as its only item;
        /// any other selection only repaints. The four server boxes route their
        /// SelectedIndexChanged events here.
        /// </summary>
        protected void ClearCombox(ComboBox comboBox1)
        {
            if (comboBox1.Text.ToString() == "Clear")
            {
                comboBox1.Items.Clear();
                if (comboBox1.FindString("Clear") == -1)
                {
                    comboBox1.Items.Add("Clear");
                }
            }

            comboBox1.Refresh();
        }

        private void cbPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearCombox(cbPort);
        }

        private void cbIP2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearCombox(cbIP2);
        }

        private void cbPort2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearCombox(cbPort2);
        }

        /// <summary>
        /// Each color item paints the form and both tab panels; DefultConfig saves the form's
        /// color.
        /// </summary>
        private void lightGrayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BackColor = Color.LightGray;
            panel1.BackColor = Color.LightGray;
            panel2.BackColor = Color.LightGray;
        }

        private void silverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BackColor = Color.Silver;
            panel1.BackColor = Color.Silver;
            panel2.BackColor = Color.Silver;
        }

        private void whiteSmokeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses FromArgb(240, 240, 240) rather than Color.WhiteSmoke, so the color is saved as
            // "fff0f0f0" and LoadConfig's matching case restores it.
            this.BackColor = Color.FromArgb(240, 240, 240);
            panel1.BackColor = Color.FromArgb(240, 240, 240);
            panel2.BackColor = Color.FromArgb(240, 240, 240);
        }

        private void tanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BackColor = Color.Tan;
            panel1.BackColor = Color.Tan;
            panel2.BackColor = Color.Tan;
        }

        private void lightSeaGreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BackColor = Color.LightSeaGreen;
            panel1.BackColor = Color.LightSeaGreen;
            panel2.BackColor = Color.LightSeaGreen;
        }

        /// <summary>
        /// Acts only when Chinese is not already checked, so clicking the checked item does
        /// nothing. UpDataChinese sets the checks and reapplies resources before LangueZH changes.
        /// </summary>
        private void chineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (chineseToolStripMenuItem.Checked == false)
            {
                UpDataChinese();
                LangueZH = true;
            }

        }

        /// <summary>
        /// Switches the UI culture to en-US, reapplies every localized resource, then makes
        /// LangueTrans return English.
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {

            englishToolStripMenuItem.Checked = true;
            chineseToolStripMenuItem.Checked = false;
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
            ApplyResource();
            LangueZH = false;
        }
        void UpDataChinese()
        {
            englishToolStripMenuItem.Checked = false;
            chineseToolStripMenuItem.Checked = true;
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh-CN");
            ApplyResource();

        }

        /// <summary>
        /// 改变语言
        /// </summary>
        private void ApplyResource()
        {
            // Re-reads the form's resources for the current UI culture and applies them in turn to
            // the top-level menus and their direct sub-items, every control through
            // LoadAllControlLangue, each status label and the form itself. Properties changed at
            // run time that also appear in the resources, such as a button's text, return to the
            // resource value.
            try
            {
                ComponentResourceManager myResource = new ComponentResourceManager(typeof(Form1));

                //菜单改变语言
                foreach (ToolStripMenuItem it in menuStrip1.Items)
                {

                    myResource.ApplyResources(it, it.Name);
                    foreach (ToolStripMenuItem it2 in it.DropDownItems)
                    {
                        myResource.ApplyResources(it2, it2.Name);
                    }
                }
                LoadAllControlLangue(this.Controls, myResource);
                ////工具条改变语言
                foreach (ToolStripStatusLabel it in statusStrip1.Items)
                {

                    myResource.ApplyResources(it, it.Name);
                }
                myResource.ApplyResources(this, "$this");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Applies the resources stored under each control's Name and recurses into any control
        /// with children, so panels, group boxes and tab pages are all covered.
        /// </summary>
        public void LoadAllControlLangue(System.Windows.Forms.Control.ControlCollection ctls, ComponentResourceManager res)
        {
            foreach (System.Windows.Forms.Control ctl in ctls)
            {
                res.ApplyResources(ctl, ctl.Name);

                if (ctl.Controls.Count > 0)
                    LoadAllControlLangue(ctl.Controls, res);

            }

        }
        /// <summary>
        /// A separate English switch: it sets the neutral "en" culture and updates menu texts
        /// through UpDataMainFormUILanguage. That path reads strings by key rather than applying
        /// full component resources.
        /// </summary>
        private void UpDataEnglish()
        {

            englishToolStripMenuItem.Checked = true;//选择英语
            chineseToolStripMenuItem.Checked = false;

            try
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en"); // 或"en-GB"、"en-US" 
                UpDataMainFormUILanguage();

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "提示");
            }

        }

        private void UpDataMainFormUILanguage()
        {
            System.Resources.ResourceManager res;
            res = new System.Resources.ResourceManager(typeof(Form1));

            UpDataMainFormMenuLanguage(res);
            UpDataMainFormToolBarLanguage(res);

        }

        /// <summary>
        /// Shows the about box modally and on top; an error while creating it is shown in a message
        /// instead of ending the program.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                AboutBox1 aboutBox = new AboutBox1();
                aboutBox.TopMost = true;
                aboutBox.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }


        /// <summary>
        /// Tries the help file names in the working directory in order and opens the first that
        /// exists with its associated program through Process.Start.
        /// </summary>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            try
            {
                //帮助跟随程序
                string path = Directory.GetCurrentDirectory();
                string Readme = path + "\\Readme.doc";
                string ReadMe = path + "\\ReadMe.doc";
                string Readme2 = path + "\\ReadMe.docx";
                string Readme3 = path + "\\ReadMe.docx";
                if (File.Exists(Readme))
                {
                    Process.Start(Readme);
                }
                else if (File.Exists(ReadMe))
                {
                    Process.Start(ReadMe);
                }
                else if (File.Exists(Readme2))
                {
                    Process.Start(Readme2);
                }
                else if (File.Exists(Readme3))
                {
                    Process.Start(Readme3);
                }
                else
                {
                    MessageBox.Show(LangueTrans("未找到帮助文件", "Help file not found"), "提示");

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }

        }

        /// <summary>
        /// Clears IsRecv first so the monitor thread stops writing, closes the port, saves the
        /// controls through SetConfig, then ends the message loop.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IsRecv = false;
            if (sp1.IsOpen)
            {
                sp1.Close();
            }
            SetConfig(ConfigFilePath);
            Application.Exit();

        }
        /// <summary>
        /// Looks up each menu text using the item name as the key. GetString returns null for a
        /// missing key, which leaves that item's text empty.
        /// </summary>
        private void UpDataMainFormMenuLanguage(System.Resources.ResourceManager rm)//Menu
        {


            optionsToolStripMenuItem.Text = rm.GetString("optionsToolStripMenuItem");
            aboutToolStripMenuItem.Text = rm.GetString("aboutToolStripMenuItem");
            backColorToolStripMenuItem.Text = rm.GetString("backColorToolStripMenuItem");
            exitToolStripMenuItem.Text = rm.GetString("exitToolStripMenuItem");
            helpToolStripMenuItem1.Text = rm.GetString("helpToolStripMenuItem1");
            helpToolStripMenuItem.Text = rm.GetString("helpToolStripMenuItem");
            logToolStripMenuItem.Text = rm.GetString("logToolStripMenuItem");

            viewToolStripMenuItem.Text = rm.GetString("viewToolStripMenuItem");

            languageToolStripMenuItem.Text = rm.GetString("languageToolStripMenuItem");

        }
        private void UpDataMainFormToolBarLanguage(System.Resources.ResourceManager rm)//工具条
        {
        }

        /// <summary>
        /// Toggles the flag that sp1_DataReceived checks before passing each received chunk to
        /// Common.WriteLogFile. LoadConfig restores it and DefultConfig saves it.
        /// </summary>
        private void WriteLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WriteLogToolStripMenuItem.Checked = !WriteLogToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Opens the file named after today's date as year-month-day with a .Log extension,
        /// relative to the working directory, with its associated program. A missing file or a
        /// missing association shows the error.
        /// </summary>
        private void logToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string path = string.Format("{0:yyyy-MM-dd}.Log", System.DateTime.Now);
            try
            {
                Process.Start(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }

        }

        /// <summary>
        /// Flips TopMost and shows the state in the label: red while the window is pinned on top,
        /// green otherwise.
        /// </summary>
        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            TopMost = !TopMost;
            if (TopMost)
            {
                toolStripStatusLabel2.Text = "定";
                toolStripStatusLabel2.BackColor = Color.Red;
            }
            else
            {
                toolStripStatusLabel2.Text = "活";
                toolStripStatusLabel2.BackColor = Color.SpringGreen;

            }


        }

        /// <summary>
        /// Resets both counters and their labels and empties the receive view. It is also reached
        /// from the context menu's clear item and when the receive view is switched on.
        /// </summary>
        private void btnClaen_Click(object sender, EventArgs e)
        {
            RxCount = 0;
            TxCount = 0;
            labelRx.Text = "0";
            labelTx.Text = "0";
            tbShowLog.Clear();
        }

        /// <summary>
        /// One-shot timer: WriteData restarts it on every send, so the send lamp stays green until
        /// 60 ms pass with no write.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            pictureBox2.BackColor = Color.Gray;
        }

        /// <summary>
        /// Starts or stops power-on monitoring. When starting, it opens the port through
        /// butOpen_Click if needed and, only if that succeeded, sets IsRecv and starts
        /// ListenClientConnect. A second click clears IsRecv, which ends the loop. A new thread
        /// object is created on every click but is started only on the starting path.
        /// </summary>
        private void btnMonitor_Click(object sender, EventArgs e)
        {
            Thread trd = new Thread(new ThreadStart(ListenClientConnect));
            if (MonitorFlag)
            {
                if (!sp1.IsOpen)
                {
                    butOpen.PerformClick();
                }
                if (sp1.IsOpen)
                {
                    tsInfo.Text = LangueTrans("请重新上电！", "Please reconnect the power");
                    IsRecv = true;
                    trd.Start();

                    btnMonitor.Text = LangueTrans("正在监测", "Waiting for connections power supply");
                    MonitorFlag = false;
                }
            }
            else
            {
                IsRecv = false;
                btnMonitor.Text = LangueTrans("准备上电", "PowerOn");
                MonitorFlag = true;
            }
            btnMonitor.BackColor = Color.LightGray;

        }

        /// <summary>
        /// Runs on its own thread and sends the same 16-byte block every 200 ms while IsRecv is
        /// true. IsRecv is cleared by a second monitor click, by closing the port, by exit, or by
        /// sp1_DataReceived when a "$" reply arrives. The loop notices on its next check, so one
        /// more block can go out after that.
        /// </summary>
        private void ListenClientConnect()
        {

            byte[] buf = new byte[16];
            for (int i = 0; i < buf.Length; i++)
            {
                buf[i] = 0xDE;
            }
            while (IsRecv)
            {
                Thread.Sleep(200);
                WriteData(buf);
               

            }
        }

        /// <summary>
        /// Sends the same 16-byte block once per tick; sp1_DataReceived disables timer2 when the
        /// device answers with "$" during monitoring.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            byte[] buf = new byte[16];
            for (int i = 0; i < buf.Length; i++)
            {
                buf[i] = 0xDE;
            }
            WriteData(buf);
        }

        /// <summary>
        /// Tells the device to restore its defaults and resets the page locally to the matching
        /// values, without waiting for a reply.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            string cmd = "$DEFAULT";
            WriteData(cmd);
            tsInfo.Text = LangueTrans("恢复默认", "Default Config");
            Restoredefault();
        }

        private void Form1_Resize(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns the Chinese text when LangueZH is set and the English text otherwise. Messages
        /// use it, so they follow the language flag, while resource texts follow ApplyResource.
        /// </summary>
        string LangueTrans(string chinese, string english)
        {
            if (LangueZH == false)
            {

                return english;
            }
            else
            {
                return chinese;
            }
        }

        /// <summary>
        /// Toggles the hex view. Only the display changes; routing in sp1_DataReceived still uses
        /// the ASCII text.
        /// </summary>
        private void 十六进制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HexToolStripMenuItem.Checked = !HexToolStripMenuItem.Checked;
            IsHex = HexToolStripMenuItem.Checked;
        }

        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnClaen_Click(null, null);
        }

        /// <summary>
        /// Index 1 turns the receive view on; other indexes leave IsRecvShow as it was. Setting the
        /// menu check raises RecvShowToolStripMenuItem_CheckedChanged only when the check actually
        /// changes.
        /// </summary>
        private void cbDebug_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDebug.SelectedIndex == 1)
            {
                IsRecvShow = true;
            }
            RecvShowToolStripMenuItem.Checked = IsRecvShow;
        }

        /// <summary>
        /// Shows or hides the receive panel and resizes the form to 976 or 700 pixels wide, and the
        /// size limits set in Form1_Load clamp both widths. Turning the view on also clears the
        /// counters and the view.
        /// </summary>
        private void RecvShowToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            IsRecvShow = RecvShowToolStripMenuItem.Checked;
            if (IsRecvShow)
            {
                this.Width = 976;
                btnClear.PerformClick();
            }
            else
            {
                this.Width = 700;
            }
            this.panel3.Visible = IsRecvShow;
        }

        /// <summary>
        /// This and the empty handlers below are still subscribed in InitializeComponent, so
        /// deleting one also means removing its subscription there.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void groupBox8_Enter(object sender, EventArgs e)
        {

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void cbDtuMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void tbPollCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbDevNum_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A new port choice takes effect only on the next open, since butOpen_Click reads the box
        /// at that point.
        /// </summary>
        private void cbSerial_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

    }
}
