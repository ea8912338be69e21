/*
 * Static helpers for a SerialPort. One applies settings and opens the port, returning the same
 * port or null. The other discards both buffers, closes the port on a separate thread with a
 * 2-second limit, and then disposes it.
 */
using System;
using System.IO.Ports;

namespace DRAVERIX
{
    public class SerialPortHelper
    {
        /// <summary>
        /// 配置并打开串口
        /// </summary>
        /// <param name="portName">串口名</param>
        /// <param name="baudRate">波特率</param>
        /// <param name="dataBits">数据位</param>
        /// <param name="parity">校验位</param>
        /// <param name="stopBits">停止位</param>
        /// <returns>Serial Port类 没有成功返回null</returns>
        public static SerialPort ConfigOpenSerialPort(SerialPort sP, string portName, int baudRate, int dataBits, int parity, int stopBits)
        {
            // Rejects a null port, a blank name or any negative or zero numeric setting before
            // touching the port; a failed Open also yields null.
            if (sP == null || string.IsNullOrWhiteSpace(portName) || baudRate <= 0 || dataBits <= 0 || parity < 0 || stopBits < 0)
                return null;
            try
            {
                sP.PortName = portName;
                sP.BaudRate = baudRate;
                sP.DataBits = dataBits;
                // The integer values are cast straight to the Parity and StopBits enums, so
                // callers pass enum values as numbers.
                sP.Parity = (Parity)parity;
                sP.StopBits = (StopBits)stopBits;
                sP.Open();
                return sP;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        /// <param name="sP">需要关闭的串口类</param>
        /// <returns>成功返回true</returns>
        public static bool CloseSerialPort(SerialPort sP)
        {
            if (sP == null) return false;
            try
            {
                // A port that is already closed is not disposed and still returns true.
                if (sP.IsOpen)
                {
                    sP.DiscardInBuffer();
                    sP.DiscardOutBuffer();
                    var closeThread = new System.Threading.Thread(sP.Close);
                    closeThread.Start();
                    //线程2秒后结束 //此处必须结束 若不结束 会出现sP.Dispose()死等情况
                    if (!closeThread.Join(2000))
                    {
                        closeThread.Abort();
                    }
                    sP.Dispose();
                }
                return true;
            }
            catch (Exception)
            {
                // Disposal also happens when discarding or closing throws, and then false is
                // returned.
                sP.Dispose();
                return false;
            }
        }
    }
}
