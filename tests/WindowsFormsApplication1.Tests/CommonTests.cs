/*
 * Checks the byte helpers of Common on fixed inputs: the checksum, the two frame checks, the hex
 * and text converters and the log writers. Frames are built from a shared header and given a
 * computed checksum. Copies of them are then changed one byte at a time. Calls that can reach
 * Ui.Boxes run inside Ui.Run, and the tests assert what Ui.Boxes holds afterwards.
 */
using System;
using System.IO;
using System.Linq;
using COMMON;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>The rules of COMMON that the frames, the traffic view and the log rest on.</summary>
    public class CommonTests
    {
        /// <summary>
        /// Both frame kinds must start with these six bytes; setting byte 1 or byte 4 to zero has
        /// to fail the check.
        /// </summary>
        static readonly byte[] Header = { 0x5A, 0x5A, 0x00, 0x00, 0x5A, 0x00 };

        [Fact]
        public void CheckSumKeepsTheLowEightBitsOfTheRange()
        {
            // The range includes both ends and keeps eight bits. 0xFF + 0x02 = 0x101 keeps 0x01,
            // and indices 1 to 2 of the second array give 0x02 + 0x03 = 0x05.
            Assert.Equal(0x01, Common.checkSum(new byte[] { 0xFF, 0x02 }, 0, 1));
            Assert.Equal(0x05, Common.checkSum(new byte[] { 0x01, 0x02, 0x03, 0x04 }, 1, 2));
        }

        [Fact]
        public void CommandFrameNeedsHeaderChecksumAndCrLf()
        {
            // Header, data 01 02, checksum of everything before it, CR LF.
            byte[] frame = Header.Concat(new byte[] { 0x01, 0x02, 0x00, 0x0D, 0x0A }).ToArray();
            // The frame is 11 bytes, so tail is 10, the index of the final LF. The checksum sits
            // at 8 and covers indices 0 to 7.
            int tail = frame.Length - 1;
            frame[tail - 2] = Common.checkSum(frame, 0, tail - 3);
            Ui.Run(() =>
            {
                Assert.True(Common.checkFrame(frame, 0, tail));
                // Each failing case changes one thing: a header byte, the checksum, or the length.
                // The length case cuts the frame to nine bytes while tail still points past its
                // end.
                Assert.False(Common.checkFrame(With(frame, 1, 0x00), 0, tail));
                Assert.False(Common.checkFrame(With(frame, tail - 2, (byte)(frame[tail - 2] + 1)), 0, tail));
                Assert.False(Common.checkFrame(frame.Take(tail - 1).ToArray(), 0, tail));
                // None of the rejected frames is expected to add a message.
                Assert.Empty(Ui.Boxes);
            });
        }

        [Fact]
        public void ReplyFrameTakesItsLengthFromByteSeven()
        {
            // Header, a byte, length 3, three data bytes, checksum at 11, CR LF.
            byte[] frame = Header.Concat(new byte[] { 0x07, 0x03, 0x10, 0x20, 0x30, 0x00, 0x0D, 0x0A }).ToArray();
            // Byte 7 holds 3, so data runs over indices 8 to 10. The checksum of indices 0 to 10
            // goes at 11, with CR LF at 12 and 13.
            frame[11] = Common.checkSum(frame, 0, 10);
            Ui.Run(() =>
            {
                Assert.True(Common.checkFrame(frame, 0));
                Assert.False(Common.checkFrame(With(frame, 4, 0x00), 0));
                Assert.False(Common.checkFrame(With(frame, 11, (byte)(frame[11] + 1)), 0));
                // Nine bytes keep the length byte but lose most of the data, checksum and CR LF
                // that it announces.
                Assert.False(Common.checkFrame(frame.Take(9).ToArray(), 0));
                Assert.Empty(Ui.Boxes);
            });
        }

        static byte[] With(byte[] frame, int index, byte value)
        {
            // Cloning keeps the valid frame intact, so each negative case differs from it in one
            // byte only.
            byte[] copy = (byte[])frame.Clone();
            copy[index] = value;
            return copy;
        }

        [Fact]
        public void HexStringsBecomeBytes()
        {
            Ui.Run(() =>
            {
                // An odd digit count leaves the last digit as a byte of its own: "ABC" gives 0xAB
                // then 0x0C.
                Assert.Equal(new byte[] { 0xAB, 0x0C }, Common.HexStringToHexByte1("ABC"));
                Assert.Equal(new byte[] { 0x0A, 0x1B }, Common.HexStringToHexByte1("0A1B"));
                // This converter splits on separators and accepts a 0x or 0X prefix. Space, full
                // stop and the full-width comma also separate.
                Assert.Equal(new byte[] { 0x01, 0x0A }, Common.StringToHexByte2("0x1,A"));
                Assert.Equal(new byte[] { 0xAB, 0xCD, 0xEF, 0x01 }, Common.StringToHexByte2("AB CD.EF，0X01"));
                // Empty input gives null without a message, checked before the invalid input below
                // adds one.
                Assert.Null(Common.StringToHexByte2(""));
                Assert.Empty(Ui.Boxes);
                // Non-hex digits give null and exactly one message with this text.
                Assert.Null(Common.HexStringToHexByte1("ZZ"));
                Assert.Equal(new[] { "The string is not formatted as a byte." }, Ui.Boxes);
            });
        }

        [Fact]
        public void BytesBecomeHexAndText()
        {
            byte[] bytes = { 0x0A, 0xFF };
            // Both formatters write two upper-case digits and a space per byte, leaving a trailing
            // space.
            Assert.Equal("0A FF ", Common.HexByteToHexString(bytes));
            Assert.Equal("0A FF ", Common.ByteToHexStr(bytes));
            Assert.Null(Common.ByteToHexStr(new byte[0]));
            // true adds the received arrow and false the sent arrow. Only the start is compared
            // because more text follows the extra space.
            Assert.StartsWith("<= 0A FF  ", Common.ByteToHexStr(bytes, true));
            Assert.StartsWith("=> 0A FF  ", Common.ByteToHexStr(bytes, false));
            // The bytes are read as ASCII text: 0x41 0x42 give "AB".
            Assert.Equal("AB", Common.AsciiByteToHexString(new byte[] { 0x41, 0x42 }));
            Assert.Null(Common.AsciiByteToHexString(new byte[0]));
        }

        [Fact]
        public void LogWritersAppendToTodaysFileWithDirectionPrefixes()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dtu-log-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The log lands in the current directory, which this changes for the whole test
            // process.
            Directory.SetCurrentDirectory(dir);
            byte[] bytes = { 0x0A, 0xFF };
            Common.WriteLogFile("text");
            Common.WriteLogFile(bytes, true);
            Common.WriteLogFile(bytes, false);
            Common.WriteLogFile(bytes);
            // A null string must write no line: five calls, four expected prefixes.
            Common.WriteLogFile((string)null);
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            string[] lines = File.ReadAllLines(Path.Combine(dir, today + ".Log")).Where(l => l != "").ToArray();
            var expected = new[] { "text ", "<= 0A FF  ", "=> 0A FF  ", "0A FF  " };
            Assert.Equal(expected.Length, lines.Length);
            // Each non-empty line starts with its prefix, today's date and a space. The byte lines
            // carry two spaces before the date.
            Assert.All(expected.Zip(lines, (prefix, line) => line.StartsWith(prefix + today + " ")), Assert.True);
        }
    }
}
