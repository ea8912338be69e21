/*
 * Converts an image into a flat byte buffer and streams it over a serial port to a device, which
 * stores it as a startup picture. Doit chains three stages: PictureProcessing fills bufBmpData,
 * HandShake sends a wake-up string and reopens the port at 115200 baud, and Communication runs a
 * state machine of framed commands (handshake, set address, erase, write packages, over). Each
 * request is built by LoadPackage in the shared bufData buffer, and each reply is checked by
 * AnalysisPackage. The timer thread raises flagRetry when a reply is late, and the loops resend
 * bufData. Progress percentages go to subscribers through ComInfoIssue.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;

namespace DRAVERIX
{
    /// <summary>
    /// Event payload that carries a single progress percentage, 0 to 100, for the import.
    /// </summary>
    public class ComInfoEventArgs : EventArgs
    {
        public int ProgressValue { get; set; }

        public ComInfoEventArgs(int progressValue)
        {
            ProgressValue = progressValue;
        }
    }

    /// <summary>
    /// Publishes progress values; ImportBmpOperation calls IssueProgressValue from the thread that
    /// runs Doit, so handlers run on that thread.
    /// </summary>
    public class ComInfoIssue
    {
        public event EventHandler<ComInfoEventArgs> ComInfo;

        public void IssueProgressValue(int val)
        { 
            UpdateComInfo(val);
        }

        /// <summary>
        /// Raises ComInfo only when at least one handler is attached; otherwise the value is
        /// dropped.
        /// </summary>
        protected virtual void UpdateComInfo(int val)
        {
            ComInfo?.Invoke(this, new ComInfoEventArgs(val));
        }
    }

    /// <summary>
    /// Single-use uploader; the port must already be open at the handshake baud rate when Doit is
    /// called, and it is left closed when Doit returns normally.
    /// </summary>
    class ImportBmpOperation
    {
        private SerialPort sP;
        private Image image;
        /// <summary>
        /// Device address sent with the set-address and erase commands; it is encoded little-endian
        /// in their payloads.
        /// </summary>
        private const int addrImage = 0x00010000;
        public ComInfoIssue ProgressUpdate { get; set; }

        /// <summary>
        /// Ticks every 200 ms while a reply is awaited; OverTimer_Elapsed sets flagRetry from the
        /// timer thread, and the polling loops read it.
        /// </summary>
        private System.Timers.Timer overTimer = new System.Timers.Timer();
        private bool flagRetry = false;
        /// <summary>
        /// Tick countdown before a timeout; reset to 5 by ResetStartOverTimer and again after each
        /// timeout.
        /// </summary>
        private int timeoutRetryCounter = 0;
        /// <summary>
        /// Resends still allowed for the current request; restored to 3 on every
        /// ResetStartOverTimer, so the limit applies per step, not per upload.
        /// </summary>
        private int timesRetry = 0;
        private IMPORT_STEP comStep = IMPORT_STEP.Step_HandShake;
        /// <summary>
        /// Holds the last frame built by LoadPackage; the retry paths resend it as is, and
        /// Communication reads byte 1 to know which command a reply answers.
        /// </summary>
        private byte[] bufData = new byte[2 * 1024];
        private static int bytesPerPackage = 1 * 1024;
        /// <summary>
        /// 1024-byte packages and 64-package (65536-byte) erase blocks; both drive the block and
        /// package counts computed after the handshake reply.
        /// </summary>
        private static int bytesPerBlock = 64 * bytesPerPackage;
        private int packageID = 0;
        private int address = 0;
        private int blockErase = 0;
        private int cntPackages = 0;
        private int packageLength = 0;
        private byte[] bufBmpData = null;
        /// <summary>
        /// Number of meaningful bytes in bufBmpData; the rest of the 1 MB buffer stays 0xFF.
        /// </summary>
        private int byteBmpData = 0;
        private int progressValue = 0;
        private string progressText = "";
        private string progressTextHead = "";
        private bool result = false;

        public ImportBmpOperation(SerialPort sp, Image img)
        {
            sP = sp;
            image = img;
            ProgressUpdate = new ComInfoIssue();
        }

        /// <summary>
        /// Restarts the reply timeout for a newly sent request. The handler is removed before it is
        /// added so repeated calls never attach it twice. With a 5-tick countdown at 200 ms,
        /// flagRetry is first raised on the sixth tick, about 1.2 s after the send.
        /// </summary>
        private void ResetStartOverTimer()
        {
            overTimer.Stop();
            flagRetry = false;
            timeoutRetryCounter = 5;
            timesRetry = 3;
            overTimer.Interval = 200;
            overTimer.AutoReset = true;
            overTimer.Elapsed -= OverTimer_Elapsed;
            overTimer.Elapsed += OverTimer_Elapsed;
            overTimer.Start();
        }

        /// <summary>
        /// Counts ticks down 5,4,3,2,1,0; the tick that finds 0 raises flagRetry and reloads 5, so
        /// later timeouts also come about every 1.2 s while AutoReset keeps the timer running.
        /// </summary>
        private void OverTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (timeoutRetryCounter > 0)
                timeoutRetryCounter--;
            else
            {
                flagRetry = true;
                timeoutRetryCounter = 5;
            }
        }

        public bool Doit()
        {
            try
            {
                // The && chain runs the stages in order and skips the rest after the first false,
                // so a failed conversion never touches the port.
                result = PictureProcessing() && HandShake() && Communication();
                // Reached on success or on a plain false from any stage; an exception skips it and
                // goes to the catch, which stops the timer.
                sP.Close();
                return result;
            }
            catch (Exception)
            {
                overTimer.Stop();
                result = false;
                return result;
            }
        }

        /// <summary>
        /// Fills bufBmpData in one of two layouts chosen by pixel format, and sets byteBmpData to
        /// the count written. Returns false and clears both on any exception, for example when the
        /// image needs more than the 1 MB buffer.
        /// </summary>
        private bool PictureProcessing()
        {
            try
            {
                int bpp = 24;//每象素位数
                if (image.PixelFormat == PixelFormat.Format1bppIndexed)
                    bpp = 1;//指示1位元单色
                else
                    bpp = 24;
                // The buffer is 1 MB and pre-filled with 0xFF, so the bytes past byteBmpData that
                // the last write package carries are all 0xFF.
                bufBmpData = new byte[1 * 1024 * 1024];
                for (int i = 0; i < bufBmpData.Length; i++)
                {
                    bufBmpData[i] = 0xFF;
                }
                byteBmpData = 0;
                // Monochrome layout: each byte is a vertical run of 8 pixels in one column, with
                // bit k set for row k of the band, and bands of 8 rows are stored top to bottom,
                // each band spanning all columns. A 128x64 image gives 8 bands × 128 = 1024 bytes.
                if (bpp == 1)//如果为1位元单色 则 8x1 方式一个字节
                {
                    Bitmap bitmap = new Bitmap(image);
                    int i = 0;
                    for (i = 0; i < bitmap.Height / 8; i++)
                    {
                        for (int j = 0; j < bitmap.Width; j++)
                        {
                            int de = 0;
                            for (int k = 0; k < 8; k++)
                            {
                                Color color = bitmap.GetPixel(j, i * 8 + k);
                                // In the full bands, any pixel that is not exactly white sets its
                                // bit.
                                if (color.ToArgb() != Color.White.ToArgb())
                                {
                                    de |= 1 << k;
                                }
                            }
                            bufBmpData[byteBmpData++] = (byte)de;
                        }
                    }
                    // Rows left over when the height is not a multiple of 8 form one more partial
                    // band; i already equals Height / 8 here from the loop above. A height of 20
                    // gives 2 full bands plus a 4-row band, so 3 × width bytes in all.
                    if (bitmap.Height % 8 > 0)//处理最后一行
                    {
                        for (int j = 0; j < bitmap.Width; j++)
                        {
                            int de = 0;
                            for (int k = 0; k < bitmap.Height % 8; k++)
                            {
                                // In the partial band, only pixels that are exactly black set a
                                // bit, and the upper bits of each byte stay 0.
                                if (bitmap.GetPixel(j, i * 8 + k).ToArgb() == Color.Black.ToArgb())
                                {
                                    de |= 1 << k;
                                }
                            }
                            bufBmpData[byteBmpData++] = (byte)de;
                        }
                    }
                    bitmap.Dispose();
                }
                else//其它为 1x16 RGB方式 两个字节一个像素
                {
                    Bitmap bitmap = new Bitmap(image);
                    // The source is first copied pixel by pixel into a 24 bpp bitmap, and every
                    // colour value is then read from that copy.
                    Bitmap dbmp24 = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb);
                    for (int i = 0; i < image.Width; i++)
                    {
                        for (int j = 0; j < image.Height; j++)
                        {
                            dbmp24.SetPixel(i, j, bitmap.GetPixel(i, j));
                        }
                    }
                    // Colour layout: rows top to bottom, pixels left to right, two bytes per
                    // pixel, so a 240x320 image gives 153600 bytes.
                    for (int j = 0; j < dbmp24.Height; j++)
                    {
                        for (int i = 0; i < dbmp24.Width; i++)
                        {
                            Color pix = dbmp24.GetPixel(i, j);
                            int r = pix.R >> 3;
                            int g = pix.G >> 2;
                            int b = pix.B >> 3;
                            // Packs into RGB565 with 5 bits red, 6 green and 5 blue. For
                            // (255,128,0): r=31, g=32, b=0 gives c=0xFC00.
                            int c = (r << 11) | (g << 5) | b;
                            // Stored low byte first, so 0xFC00 becomes 0x00 then 0xFC.
                            bufBmpData[byteBmpData++] = (byte)(c);
                            bufBmpData[byteBmpData++] = (byte)(c >> 8);
                        }
                    }
                    bitmap.Dispose();
                    dbmp24.Dispose();
                }
                return true;
            }
            catch (Exception)
            {
                bufBmpData = null;
                byteBmpData = 0;
                return false;
            }
        }

        /// <summary>
        /// Sends the handshake string at the current baud rate and waits for a single byte with the
        /// value 0x06, ignoring any other bytes. It makes one initial send plus up to three
        /// resends, each after about 1.2 s without that byte, then returns false.
        /// </summary>
        public bool HandShake()
        {
            flagRetry = false;
            comStep = IMPORT_STEP.Step_HandShakeJump1;
            byte[] bytesToSend = new byte[1];
            while (true)
            {
                if (!flagRetry)
                {
                    if (comStep == IMPORT_STEP.Step_HandShakeJump1)
                    {
                        // bytesToSend is kept so the retry branch can resend the same string.
                        bytesToSend = Encoding.ASCII.GetBytes(RWDataOperation.strHandShakeCode);
                        sP.Write(bytesToSend, 0, bytesToSend.Length);
                        comStep = IMPORT_STEP.Step_HandShakeJump2;
                        ResetStartOverTimer();
                    }
                    else if (comStep == IMPORT_STEP.Step_HandShakeJump2)
                    {
                        if (sP.BytesToRead >= 1)
                        {
                            sP.Read(bufData, 0, 1);
                            if (bufData[0] == 0x06)
                            {
                                bufData[0] = 0x44;
                                sP.Write(bufData, 0, 1);
                                overTimer.Stop();
                                // The port is closed, left idle for one second and reopened at
                                // 115200 baud; Communication then runs at that new rate.
                                sP.Close();
                                Thread.Sleep(1000);
                                sP.BaudRate = 115200;
                                sP.Open();
                                return true;
                            }
                        }
                    }
                }
                else
                {
                    // A timeout clears the flag before deciding, so each resend gets a fresh 1.2 s
                    // window from the still-running timer.
                    flagRetry = false;
                    if (timesRetry > 0)
                    {
                        sP.Write(bytesToSend, 0, bytesToSend.Length);
                        timesRetry--;
                        comStep = IMPORT_STEP.Step_HandShakeJump2;
                    }
                    else
                    {
                        overTimer.Stop();
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Polls the port in a state machine. Each send state builds a frame, writes it, moves to
        /// Step_Receive1 and restarts the timer. A reply whose payload is the single byte 0x59
        /// moves the machine to the next step, chosen by the command it answers. The order is
        /// handshake, set address, erase, then one write per package, then over. Returns true after
        /// sending Over, and false when a request times out four times.
        /// </summary>
        public bool Communication()
        {
            flagRetry = false;
            comStep = IMPORT_STEP.Step_HandShake;
            // Receive buffer; each reply is assembled in it from offset 0 (header byte) through 5,
            // then payload and CRC from offset 6, matching what AnalysisPackage expects.
            byte[] bytesToRecv = new byte[10 * 1024];
            while (true)
            {
                if (!flagRetry)
                {
                    byte[] dat;
                    switch (comStep)
                    {
                        case IMPORT_STEP.Step_HandShake:
                            {
                                // A locale ID of 0x0804 (zh-CN) selects the Chinese progress text.
                                if (FormMain.currentLCID == 0x0804)
                                {
                                    progressText = "握手...";
                                }
                                else
                                {
                                    progressText = "Handshake...";
                                }
                                progressValue = 0;
                                ProgressUpdate.IssueProgressValue(progressValue);
                                // Only the first 7 characters of the handshake string are sent as
                                // this frame's payload.
                                dat = Encoding.ASCII.GetBytes(RWDataOperation.strHandShakeCode.Substring(0, 7));
                                packageLength = LoadPackage(COMMAND_TYPE.Cmd_Handshake, 0, dat, dat.Length);
                                sP.Write(bufData, 0, packageLength);
                                comStep = IMPORT_STEP.Step_Receive1;
                                ResetStartOverTimer();
                            }
                            break;
                        case IMPORT_STEP.Step_SetImageAddress:
                            {
                                dat = new byte[4];
                                // The address is sent little-endian, while the frame header fields
                                // are big-endian.
                                dat[0] = (byte)(address & 0xFF);
                                dat[1] = (byte)((address >> 8) & 0xFF);
                                dat[2] = (byte)((address >> 16) & 0xFF);
                                dat[3] = (byte)((address >> 24) & 0xFF);
                                packageLength = LoadPackage(COMMAND_TYPE.Cmd_SetAddress, 0, dat, dat.Length);
                                sP.Write(bufData, 0, packageLength);
                                comStep = IMPORT_STEP.Step_Receive1;
                                ResetStartOverTimer();
                            }
                            break;
                        case IMPORT_STEP.Step_Erase:
                            {
                                // This value goes into the frame's package-ID field, not into the
                                // payload.
                                int sec = 0x4504;
                                dat = new byte[6];
                                dat[0] = (byte)(address & 0xFF);
                                dat[1] = (byte)((address >> 8) & 0xFF);
                                dat[2] = (byte)((address >> 16) & 0xFF);
                                dat[3] = (byte)((address >> 24) & 0xFF);
                                // The block count follows the address and is sent big-endian, high
                                // byte first.
                                dat[4] = (byte)((blockErase >> 8) & 0xFF);
                                dat[5] = (byte)(blockErase & 0xFF);
                                packageLength = LoadPackage(COMMAND_TYPE.Cmd_Erase, sec, dat, dat.Length);
                                sP.Write(bufData, 0, packageLength);
                                // Waits one second after sending the erase command before starting
                                // the reply timeout.
                                Thread.Sleep(1000);
                                comStep = IMPORT_STEP.Step_Receive1;
                                ResetStartOverTimer();
                            }
                            break;
                        case IMPORT_STEP.Step_WriteData:
                            {
                                // Package n starts at byte n × 1024 of bufBmpData. Since the
                                // buffer is 1 MB, cnt is always the full 1024 here, so the last
                                // package is padded with 0xFF.
                                int pos = packageID * bytesPerPackage;
                                int cnt = Math.Min(bufBmpData.Length - pos, bytesPerPackage);
                                dat = bufBmpData.Skip(pos).Take(cnt).ToArray();
                                packageLength = LoadPackage(COMMAND_TYPE.Cmd_WriteData, packageID, dat, dat.Length);
                                sP.Write(bufData, 0, packageLength);
                                comStep = IMPORT_STEP.Step_Receive1;
                                ResetStartOverTimer();
                            }
                            break;
                        // Over is sent without waiting for any reply, and success is reported at
                        // once.
                        case IMPORT_STEP.Step_Over:
                            {
                                dat = Encoding.ASCII.GetBytes("Over");
                                packageLength = LoadPackage(COMMAND_TYPE.Cmd_Over, 0, dat, dat.Length);
                                sP.Write(bufData, 0, packageLength);
                                overTimer.Stop();
                                progressValue = 100;
                                ProgressUpdate.IssueProgressValue(progressValue);
                                return true;
                            }
                        case IMPORT_STEP.Step_Receive1:
                            if (sP.BytesToRead >= 1)
                            {
                                sP.Read(bytesToRecv, 0, 1);
                                // Skips bytes one at a time until the 165 header byte arrives; it
                                // stays in bytesToRecv[0].
                                if (bytesToRecv[0] == 165)
                                    comStep = IMPORT_STEP.Step_Receive2;
                            }
                            break;
                        case IMPORT_STEP.Step_Receive2:
                            // Reads the remaining header at offsets 1 to 5: command, package ID
                            // and the payload length.
                            if (sP.BytesToRead >= 5)
                            {
                                sP.Read(bytesToRecv, 1, 5);
                                // The payload length is big-endian at offsets 4 and 5. Payload and
                                // two CRC bytes are awaited until the reply timeout, then read.
                                int LEN = bytesToRecv[4];
                                LEN <<= 8;
                                LEN |= bytesToRecv[5];
                                // Also stops waiting when the timer raises flagRetry; the partial
                                // reply is then left unread and the retry branch drains it.
                                while (sP.BytesToRead < (LEN + 2) && !flagRetry)
                                    Thread.Sleep(1);
                                if (sP.BytesToRead >= (LEN + 2))
                                {
                                    sP.Read(bytesToRecv, 6, LEN + 2);
                                    dat = AnalysisPackage(bytesToRecv);
                                    if (dat != null)
                                    {
                                        // Only a reply with a single-byte payload of 0x59 advances
                                        // the machine. Any other valid reply, or a CRC failure,
                                        // leaves the state at Step_Receive2 until the timeout
                                        // forces a resend.
                                        if (dat.Length == 1 && dat[0] == 0x59)
                                        {
                                            // bufData still holds the last frame sent, so byte 1
                                            // is the command that this reply acknowledges.
                                            switch (bufData[1])
                                            {
                                                case (byte)COMMAND_TYPE.Cmd_Handshake://握手
                                                    if (FormMain.currentLCID == 0x0804)
                                                    {
                                                        progressTextHead = "导入开机图片...";
                                                    }
                                                    else
                                                    {
                                                        progressTextHead = "Import Startup Picture...";
                                                    }
                                                    progressText = progressTextHead + Convert.ToString(progressValue) + "%";
                                                    ProgressUpdate.IssueProgressValue(progressValue);
                                                    address = addrImage;
                                                    // Both counts round up. For 153600 bytes: 153600 /
                                                    // 65536 = 2 remainder 22528, so 3 erase blocks, and
                                                    // 153600 / 1024 = 150 exactly, so 150 packages.
                                                    blockErase = byteBmpData % bytesPerBlock == 0 ? byteBmpData / bytesPerBlock : byteBmpData / bytesPerBlock + 1;
                                                    cntPackages = byteBmpData % bytesPerPackage == 0 ? byteBmpData / bytesPerPackage : byteBmpData / bytesPerPackage + 1;
                                                    packageID = 0;
                                                    comStep = IMPORT_STEP.Step_SetImageAddress;
                                                    break;
                                                case (byte)COMMAND_TYPE.Cmd_SetAddress://设置地址
                                                    comStep = IMPORT_STEP.Step_Erase;
                                                    break;
                                                case (byte)COMMAND_TYPE.Cmd_Erase://擦除
                                                    comStep = IMPORT_STEP.Step_WriteData;
                                                    break;
                                                case (byte)COMMAND_TYPE.Cmd_WriteData://写数据
                                                    packageID++;
                                                    if (packageID < cntPackages)//未写完
                                                    {
                                                        // Integer percentage of packages already
                                                        // acknowledged: after package 75 of 150 it reports
                                                        // 50.
                                                        progressValue = packageID * 100 / cntPackages;
                                                        progressText = progressTextHead + Convert.ToString(progressValue) + "%";
                                                        ProgressUpdate.IssueProgressValue(progressValue);
                                                        comStep = IMPORT_STEP.Step_WriteData;
                                                    }
                                                    else//写完
                                                    {
                                                        comStep = IMPORT_STEP.Step_Over;
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                            // A new timeout and a fresh allowance of three resends
                                            // start after every accepted reply, even if the
                                            // command byte matched no case.
                                            ResetStartOverTimer();
                                        }
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Drains any unread or partial reply, then resends the last frame still held
                    // in bufData and waits for a fresh header.
                    if (timesRetry > 0)
                    {
                        flagRetry = false;
                        if (sP.BytesToRead > 0)
                            sP.Read(bytesToRecv, 0, sP.BytesToRead);
                        sP.Write(bufData, 0, packageLength); //发送数据
                        timesRetry--;
                        comStep = IMPORT_STEP.Step_Receive1;
                    }
                    else
                    {
                        overTimer.Stop();
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a frame in bufData and returns its length: header 165, command, package ID
        /// (big-endian), payload length (big-endian), payload, then a 16-bit CRC over the command
        /// through the payload, high byte first. A 4-byte payload such as "Over" gives 6 + 4 + 2 =
        /// 12 bytes. The largest payload sent, 1024 bytes, gives 1032, which fits in the 2048-byte
        /// buffer.
        /// </summary>
        private int LoadPackage(COMMAND_TYPE cmd, int packageID, byte[] dat, int len)
        {
            bufData[0] = 165;
            bufData[1] = (byte)cmd;
            bufData[2] = (byte)((packageID >> 8) & 0xFF);
            bufData[3] = (byte)(packageID & 0xFF);
            bufData[4] = (byte)((len >> 8) & 0xFF);
            bufData[5] = (byte)(len & 0xFF);
            for (int i = 0; i < len; i++)
            {
                bufData[6 + i] = dat[i];
            }
            // The CRC starts at offset 1, so the 165 header byte is not included; only the low 16
            // bits of the result are written.
            int crc = CrcValidation(bufData, 1, 5 + len);
            bufData[6 + len] = (byte)((crc >> 8) & 0xFF);
            bufData[6 + len + 1] = (byte)((crc) & 0xFF);
            return 6 + len + 2;
        }

        /// <summary>
        /// Takes a full reply frame laid out like the frames LoadPackage builds, and returns its
        /// payload. Returns null when the length field is 0 or when the trailing CRC differs from
        /// the one recomputed over the command through the payload.
        /// </summary>
        private byte[] AnalysisPackage(byte[] buf)
        {
            byte[] arr;
            int LEN = buf[4];
            LEN <<= 8;
            LEN |= buf[5];
            if (LEN != 0)
            {
                arr = new byte[LEN];
                for (int i = 0; i < LEN; i++)
                {
                    arr[i] = buf[6 + i];
                }
                int CRA = buf[6 + LEN];
                CRA <<= 8;
                CRA |= buf[6 + LEN + 1];
                // The mask is needed because CrcValidation returns an unmasked int whose upper
                // bits keep growing with the shifts.
                int CRC = CrcValidation(buf, 1, LEN + 5) & 0xFFFF;
                if (CRA != CRC)
                {
                    arr = null;
                }
            }
            else
            {
                arr = null;
            }
            return arr;
        }

        /// <summary>
        /// Computes a CRC-16 with polynomial 0x1021 and initial value 0, bit by bit, most
        /// significant bit first, over count bytes starting at offset.
        /// </summary>
        int CrcValidation(byte[] dat, int offset, int count)
        {
            int inword;
            int crc = 0;
            int i, j;
            for (i = 0; i < count; i++)
            {
                inword = dat[offset + i];
                // Each byte is XORed into the high byte of the register before its 8 shift steps.
                crc = crc ^ (inword << 8);
                for (j = 0; j < 8; j++)
                {
                    if ((crc & 0x8000) == 0x8000) crc = (crc << 1) ^ 0x1021;
                    else crc <<= 1;
                }
            }
            // Bits above 16 are not cleared, so callers keep only the low 16 bits.
            return crc;
        }
    }
}
