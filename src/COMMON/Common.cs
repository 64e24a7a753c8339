/*
 * Static helpers for a framed byte protocol and its logging. checkSum sums a byte range into an
 * 8-bit value. Both checkFrame overloads use that sum, a fixed six-byte header and a 0x0D 0x0A
 * tail to accept or reject a buffer. The WriteLogFile overloads turn text, or bytes rendered by
 * ByteToHexStr, into an entry appended to a per-day file through Log, which adds the date and
 * time. The other methods convert between byte arrays and hex text, and StringToHexByte2 cleans
 * separators before handing off to HexStringToHexByte1.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace COMMON
{
    class Common
    {
        #region 计算校验和
        /// <summary>
        /// Adds every byte from low to high inclusive in an int and keeps the low 8 bits, so the
        /// sum wraps modulo 256. For bytes 0xF0 and 0x20, the total 0x110 gives 0x10.
        /// </summary>
        public static byte checkSum(byte[] pBA, int low, int high)
        {
            int checkSum = 0;
            for (int i = low; i <= high; i++)
                checkSum += pBA[i];
            return (byte)(checkSum & 0xff);
        }
        #endregion
        #region 校验帧
        /// <summary>
        /// Treats tail as the index of the final 0x0A, with 0x0D at tail-1 and the checksum byte at
        /// tail-2 covering head through tail-3.
        /// </summary>
        public static bool checkFrame(byte[] inarray, int head, int tail)
        {
            try
            {
                // This guards only the reads at tail. A tail below 2 makes a negative index throw,
                // which the catch reports before returning false.
                if (inarray.Length <= tail)
                    return false;
                // The header must be 5A 5A 00 00 5A 00 in bytes 0 to 5. Because && short-circuits,
                // the checksum is computed only after the header and tail bytes match.
                if (inarray[0] == 0x5A && inarray[1] == 0x5A && inarray[2] == 0x00 && inarray[3] == 0x00 && inarray[4] == 0x5A && inarray[5] == 0x00 && //帧头            
                    inarray[tail - 1] == 0x0D && inarray[tail] == 0x0A && // 帧尾
                   inarray[tail - 2] == checkSum(inarray, head, tail - 3))//校验和                
                    return true;
                else
                    return false;
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message, "出错提示");
                return false;
            }
        }
        #endregion
        #region 校验帧(应答帧)
        /// <summary>
        /// Finds the frame end from the length byte at index 7. Data occupies 8 through DataLen+7,
        /// the checksum sits at DataLen+8, and 0D 0A sit at DataLen+9 and DataLen+10. With DataLen
        /// 3, the checksum is at 11, the tail at 12 and 13, and at least 14 bytes are needed.
        /// </summary>
        public static bool checkFrame(byte[] inarray, int head)
        {
            try
            {
                if (inarray.Length < 10)
                    return false;
                byte DataLen = inarray[7];
                // The test is less-than, so bytes beyond DataLen+11 are allowed and ignored.
                if (inarray.Length < DataLen + 11)
                    return false;
                if (inarray[0] == 0x5A && inarray[1] == 0x5A && inarray[2] == 0x00 && inarray[3] == 0x00 && inarray[4] == 0x5A && inarray[5] == 0x00
                  && inarray[DataLen + 9] == 0x0D && inarray[DataLen + 10] == 0x0A && // 帧尾
                   inarray[DataLen + 8] == checkSum(inarray, head, DataLen + 7))
                    return true;
                else
                    return false;
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message, "出错提示");
                return false;
            }
        }
        #endregion
        #region 将log文件记录写入logxxx.txt
        /// <summary>
        /// Appends the message and a timestamp to a file named from today's date in yyyy-MM-dd form
        /// with a .Log extension, relative to the current directory. A null message writes nothing.
        /// </summary>
        public static void WriteLogFile(string strLog)
        {
            if (strLog == null)
                return;
            try
            {
                string logFileName = String.Format("{0:yyyy-MM-dd}.Log", DateTime.Now);
                // File.AppendText creates the file if it is absent. The using block disposes the
                // writer even if Log throws, and the catch then shows the error.
                using (StreamWriter sw = File.AppendText(logFileName))
                {
                    //写日志在时间之前
                    Log(strLog, sw);
                    sw.Close();
                }
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message, "出错提示");
            }

        }
        #endregion
        #region 将二进制报文记录写入logxxx.txt
        /// <summary>
        /// Prefixes the hex dump with "&lt;= " for incoming data or "=&gt; " for outgoing data,
        /// then logs it like the string overload.
        /// </summary>
        public static void WriteLogFile(byte[] ByteLog, bool isInPut)
        {
            if (ByteLog == null)
                return;
            string strLog = null;
            if (isInPut)
                strLog = "<= ";
            else
                strLog = "=> ";
            try
            {
                // For an empty array ByteToHexStr returns null, so the entry holds just the
                // direction prefix.
                string stringLog = ByteToHexStr(ByteLog);
                string logFileName = String.Format("{0:yyyy-MM-dd}.Log", DateTime.Now);
                using (StreamWriter sw = File.AppendText(logFileName))
                {
                    //写日志在时间之前
                    Log(strLog + stringLog, sw);
                    sw.Close();
                }
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message, "出错提示");
            }

        }
        #endregion
        #region 将二进制报文记录写入logxxx.txt
        /// <summary>
        /// Same as the directional overload but without a prefix. An empty array yields null, which
        /// Log's format writes as an empty field.
        /// </summary>
        public static void WriteLogFile(byte[] ByteLog)
        {
            if (ByteLog == null)
                return;
            try
            {
                string stringLog = ByteToHexStr(ByteLog);
                string logFileName = String.Format("{0:yyyy-MM-dd}.Log", DateTime.Now);
                using (StreamWriter sw = File.AppendText(logFileName))
                {
                    //写日志在时间之前
                    Log(stringLog, sw);
                    sw.Close();
                }
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message, "出错提示");
            }

        }
        #endregion
        #region 写一个Log文件
        /// <summary>
        /// Writes the message and a space, then the date and long time on the same line, then a
        /// blank line. It flushes so the entry reaches the file before the writer is closed.
        /// DateTime.Now is read twice, so date and time come from separate readings.
        /// </summary>
        public static void Log(string logMessage, TextWriter w)
        {
            w.Write("{0} ", logMessage);
            w.WriteLine("{0} {1}", String.Format("{0:yyyy-MM-dd}", DateTime.Now), DateTime.Now.ToLongTimeString());
            w.WriteLine("");
            w.Flush();
        }
        #endregion
        #region 16进制byte数据转换为16进制字符串
        /// <summary>
        /// Emits two uppercase hex digits plus a space per byte, so {0x0A, 0xFF} gives "0A FF ". An
        /// empty array gives an empty string.
        /// </summary>
        public static string HexByteToHexString(byte[] byteData)
        {
            string rtnValue = "";
            for (int i = 0; i < byteData.Length; i++)
            {
                rtnValue += byteData[i].ToString("X2") + " ";
            }
            return rtnValue;
        }
        #endregion
        #region 16进制ASCII byte数据转换为16进制字符串
        /// <summary>
        /// Maps each byte to the char with the same code and concatenates the chars, so {0x41,
        /// 0x42} gives "AB". An empty array returns null.
        /// </summary>
        public static string AsciiByteToHexString(byte[] byteData)
        {
            string rtnValue = null;

            for (int i = 0; i < byteData.Length; i++)
            {
                rtnValue += Convert.ToChar(Convert.ToInt32(byteData[i])).ToString();
            }
            return rtnValue;
        }
        #endregion


        #region 16进制字符串转换为16进制byte数据
        /// <summary>
        /// Parses pairs of hex digits into bytes. With an odd length, the final single digit
        /// becomes its own byte, so "ABC" gives {0xAB, 0x0C}, and an empty string gives an empty
        /// array.
        /// </summary>
        public static byte[] HexStringToHexByte1(string hexString)
        {
            Byte[] rtnValue;
            int i;

            try
            {
                if (1 == hexString.Length % 2)
                {
                    rtnValue = new byte[hexString.Length / 2 + 1];
                    for (i = 0; i < hexString.Length / 2; i++)
                    {
                        rtnValue[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
                    }

                    if (1 == hexString.Length % 2)
                    {
                        // After the loop, i equals Length/2, so this fills the last slot from the
                        // leftover character.
                        rtnValue[i] = Convert.ToByte(hexString.Substring(i * 2, 1), 16);
                    }
                }
                else
                {
                    rtnValue = new byte[hexString.Length / 2];
                    for (i = 0; i < hexString.Length / 2; i++)
                    {
                        rtnValue[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
                    }
                }

                return (rtnValue);
            }
            catch (System.OverflowException)
            {

                // Each catch shows a message box and falls through to the null return below.
                MessageBox.Show("Conversion from string to byte overflowed.");

            }
            catch (System.FormatException)
            {

                MessageBox.Show("The string is not formatted as a byte.");

            }
            catch (System.ArgumentNullException)
            {

                MessageBox.Show("The string is null.");

            }

            return null;
        }
        #endregion

        #region 16进制字符串中间可含有空格、逗号、句号等任意符号
        /// <summary>
        /// Removes 0x/0X prefixes, splits on space, comma, period and full-width comma, and pads
        /// odd-length tokens before joining them. For "0x1, AB" the tokens are "1", "" and "AB",
        /// and the result is {0x01, 0xAB}. Empty tokens add nothing.
        /// </summary>
        public static byte[] StringToHexByte2(string strData)
        {
            if (strData == "")
                return null;
            string[] strArray = strData.Trim().Replace("0x", "").Replace("0X", "").Split(new char[] { ' ', ',', '.', '，' });
            String NewstrData = "";

            for (int i = 0; i < strArray.Length; i++)
            {
                if ((strArray[i].Length) % 2 == 1)//不是偶数个，则自动补0
                    strArray[i] = strArray[i].Insert(strArray[i].Length - 1, "0");
                NewstrData += strArray[i];
            }
            return HexStringToHexByte1(NewstrData);
        }
        #endregion
        #region 字符报文转换为16进制字符显示
        /// <summary>
        /// 串口接收到的数据转化为字符串
        /// </summary>
        public static string ByteToHexStr(byte[] byteBuffer, bool isInPut)
        {
            // Builds the direction prefix, then each byte as two hex digits and a space, then one
            // more space and the local time. For incoming {0x01} this gives "<= 01  " followed by
            // the time.
            if (byteBuffer == null)
                return null;
            string receiveData = null;
            //记录发生时间
            string commTime = DateTime.Now.ToLocalTime().ToString();

            string strLog = null;
            if (isInPut)
                strLog = "<= ";
            else
                strLog = "=> ";

            try
            {
                for (int i = 0; i < byteBuffer.Length; i++)//长度和显示统一
                {
                    receiveData = receiveData + byteBuffer[i].ToString("X2") + " ";
                }
                return (strLog + receiveData + " " + commTime);
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message, "出错提示");
                return null;
            }
        }
        #endregion
        #region 字符报文转换为16进制字符显示
        /// <summary>
        /// 串口接收到的数据转化为字符串
        /// </summary>
        public static string ByteToHexStr(byte[] byteBuffer)
        {
            // Formats bytes like HexByteToHexString but returns null instead of an empty string
            // for an empty array. The WriteLogFile overloads use this overload.
            if (byteBuffer == null)
                return null;
            string receiveData = null;

            try
            {
                for (int i = 0; i < byteBuffer.Length; i++)//长度和显示统一
                {
                    receiveData = receiveData + byteBuffer[i].ToString("X2") + " ";
                }
                return receiveData;
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message, "出错提示");
                return null;
            }
        }
        #endregion
    }
}
