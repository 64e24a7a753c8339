// Stand-in for the serial GPRS DTU (a device, not rebuilt here). It opens the device end of a
// pseudo-terminal pair, keeps the unit's 41 settings in memory and answers the configuration
// tool's commands the way the tool reads them. Each command it receives is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DtuStub
{
    static class Program
    {
        // Factory settings, in the order of "$CONFIG$,...,#": device number first, password last.
        static readonly string[] Factory =
        {
            "0001", "115200", "NONE", "1", "8", "0",
            "0", "0", "0", "0", "0", "0", "0", "", "",
            "TCP", "192.168.1.1", "60000", "TCP", "192.168.1.2", "60000",
            "$@#", "*^&", "", "180", "10", "10", "10",
            "128", "10", "0", "10", "", "", "",
            "30", "1", "0", "", "", ""
        };
        static string[] settings = (string[])Factory.Clone();

        static void Main(string[] args)
        {
            using (var port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("DTU stand-in on " + args[0]);
                var line = new List<byte>();
                int powerOnBytes = 0;
                var buf = new byte[256];
                int n;
                while ((n = port.Read(buf, 0, buf.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        if (buf[i] == 0xDE)
                        {
                            // 16 bytes of 0xDE: the tool is waiting for the unit's power-on.
                            if (++powerOnBytes == 16)
                            {
                                Console.WriteLine("<= " + Show(new byte[] { 0xDE }) + " x 16");
                                Reply(port, "$" + settings[0]);
                                powerOnBytes = 0;
                            }
                            continue;
                        }
                        powerOnBytes = 0;
                        if (buf[i] == '\n' && line.Count > 0 && line[line.Count - 1] == '\r')
                        {
                            line.RemoveAt(line.Count - 1);
                            Handle(port, line.ToArray());
                            line.Clear();
                        }
                        else
                        {
                            line.Add(buf[i]);
                        }
                    }
                }
            }
        }

        static void Handle(Stream port, byte[] command)
        {
            Console.WriteLine("<= " + Show(command));
            string text = Encoding.ASCII.GetString(command);
            if (text == "$CFGREAD")
            {
                Reply(port, "$," + string.Join(",", settings));
            }
            else if (text.StartsWith("$CONFIG$,") && text.EndsWith(",#"))
            {
                string[] fields = text.Split(',');
                if (fields.Length == Factory.Length + 2)
                {
                    Array.Copy(fields, 1, settings, 0, Factory.Length);
                    Reply(port, "Config success");
                }
            }
            else if (text == "$DEFAULT")
            {
                settings = (string[])Factory.Clone();
                Reply(port, "Config success");
            }
            else if (text == "IMEI")
            {
                Reply(port, "Dtu restarting");
            }
        }

        static void Reply(Stream port, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text + "\r\n");
            port.Write(bytes, 0, bytes.Length);
            port.Flush();
            Console.WriteLine("=> " + text);
        }

        // Printable text as it is, every other byte as hex in brackets.
        static string Show(byte[] bytes)
        {
            var text = new StringBuilder();
            foreach (byte b in bytes)
            {
                if (b >= 0x20 && b < 0x7F)
                    text.Append((char)b);
                else
                    text.AppendFormat("[{0:X2}]", b);
            }
            return text.ToString();
        }
    }
}
