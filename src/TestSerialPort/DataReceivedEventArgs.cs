/*
 * Event data that hands one received string to handlers via DataReceived.
 */
using System;

namespace TestSerialPort
{
    public class DataReceivedEventArgs : EventArgs
    {
        public string DataReceived;

        public DataReceivedEventArgs(string m_DataReceived)
        {
            DataReceived = m_DataReceived;
        }
    }
}
