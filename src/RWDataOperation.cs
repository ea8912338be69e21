/*
 * Reads or writes the radio's whole stored configuration over a serial port, converting between
 * the 32-byte records in the radio's memory and the RadioData model. DoIt runs the handshake
 * first, which also picks the four key bytes later XORed over data payloads, then walks memory
 * addresses in 64-byte blocks through a small state machine that polls the port in a busy loop. A
 * one-second timer only raises flagRetry; the loop notices it, resends the last buffer and gives
 * up after three retries. The Get... methods decode received records into the model, and the
 * Set... methods build records in the same byte layout for writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Timers;
using System.Globalization;
using DRAVERIX.View;

namespace DRAVERIX
{
    /// <summary>
    /// An instance serves one operation: the port, model and operation type are fixed at
    /// construction, and the timer it creates starts running at once.
    /// </summary>
    public class RWDataOperation
    {

        /// <summary>
        /// Port used for every request and reply; DoIt closes it when the handshake and transfer
        /// return normally.
        /// </summary>
        private SerialPort sP;
        /// <summary>
        /// Model that a read fills and a write takes its values from; the channel, VFO, function,
        /// DTMF and modulation sections are all reached through it.
        /// </summary>
        private RadioData radioData;
        /// <summary>
        /// DoIt uses this to choose between ReadRadioData and WriteRadioData; any value other than
        /// READ leads to a write.
        /// </summary>
        private OPERATION_TYPE oP;
        /// <summary>
        /// Set by the timer's Elapsed handler on a thread-pool thread and polled by the transfer
        /// loops; while true, a loop takes its retry branch instead of advancing its state.
        /// </summary>
        bool flagRetry = false;
        Timer timer;
        /// <summary>
        /// Retries left for the current step; resetRetryCount restores it to 3 after each step that
        /// makes progress, so a step fails on the fourth timeout after three resends.
        /// </summary>
        byte timesRetry=3;
        /// <summary>
        /// Condition of each transfer loop; set at the start of HandShake, ReadRadioData and
        /// WriteRadioData and cleared before a read or write returns, while a successful handshake
        /// returns with it still true.
        /// </summary>
        public bool flagTransmitting = false;

        /// <summary>
        /// Sent as ASCII bytes as the first message of HandShake; being static and public, it is
        /// shared by all instances.
        /// </summary>
        public static string strHandShakeCode = "PROGRAMBT11U";

        //先发送的是handshake码
        public STATE state = STATE.HandShakeStep1;

        /// <summary>
        /// Last frame sent; the retry branches resend exactly this buffer, so each step leaves in
        /// it whatever must be repeated on a timeout.
        /// </summary>
        byte[] bufTxData = new byte[1];
        /// <summary>
        /// Receive buffer, reallocated per step to the reply length expected: 1 byte for status
        /// replies, 16 in handshake step 3, 68 for a read block.
        /// </summary>
        byte[] bufRxData = new byte[1];

        //加密符号
        int indexEncrySymbol = 0;
        /// <summary>
        /// Twenty ASCII key names; the handshake packet selects one by index, and its four bytes
        /// become tblEncrySymbols.
        /// </summary>
        string[] tblEncrySymbol = new string[20] {"KEY0", "KEY1", "KEY2", "KEY3",
                                                     "KEY4", "KEY5", "KEY6", "KEY7",
                                                     "KEY8", "KEY9", "KEYA", "KEYB",
                                                     "KEYC", "KEYD", "KEYE", "KEYF",
                                                     "KEYG", "KEYH", "KEYI", "KEYJ" };
        /// <summary>
        /// The four key bytes XORed in rotation over each data payload; HandShake must have run
        /// with encryption on before ReadRadioData or WriteRadioData use them.
        /// </summary>
        byte[] tblEncrySymbols = new byte[4];
       

        //是否启用加密
        private bool enableEncrypt = true;
        /// <summary>
        /// Address of the block currently being read or written, public and advanced through the
        /// memory map described at ReadRadioData.
        /// </summary>
        public int eepAddr = 0;


        /// <summary>
        /// Stores the port, model and operation and starts the retry timer; the port is used as
        /// given, so it has to be open before DoIt writes to it.
        /// </summary>
        public RWDataOperation(SerialPort sp, RadioData data, OPERATION_TYPE op)
        {
            this.sP = sp;
            this.radioData = data;
            this.oP = op;
            this.TimerInit();
        }

        /// <summary>
        /// Creates a one-second timer that fires repeatedly from construction on. Because it
        /// auto-resets, any step that waits longer than a second sees flagRetry set; the Stop calls
        /// in the transfer methods are what halt it.
        /// </summary>
        private void TimerInit()
        {
            timer = new Timer();

            timer.Interval = 1000; //每次1s
            timer.Elapsed += new ElapsedEventHandler(Timer_Elapsed); //到达时间的时候执行事件； 
            timer.AutoReset = true;//设置是执行一次（false）还是一直执行(true)
            timer.Enabled = true;//是否执行System.Timers.Timer.Elapsed事件；
        }
        /// <summary>
        /// Only raises the flag; the resend itself happens on the transfer loop's thread the next
        /// time it checks flagRetry.
        /// </summary>
        void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.flagRetry = true;
        }

        /// <summary>
        /// Called whenever a step completes, so the next step starts with three retries and no
        /// pending timeout; a tick that arrived earlier is discarded here.
        /// </summary>
        void resetRetryCount()
        {
            flagRetry = false;
            timesRetry = 3;
        }


        /// <summary>
        /// Runs the handshake and, only if it succeeds, the read or write chosen by oP, since
        /// &amp;&amp; skips the transfer after a failed handshake. The port is closed when both
        /// return normally. Any exception, such as a port error or a value in the model that cannot
        /// be parsed during a write, stops the timer and yields false.
        /// </summary>
        public bool DoIt()
        {
            try
            {
                bool res = HandShake() && (oP == OPERATION_TYPE.READ ? ReadRadioData() : WriteRadioData());
                sP.Close();
                return res;
            }
            catch(Exception)
            {
                timer.Stop();
                return false;
            }
        }

        /// <summary>
        /// Four-step exchange: send the handshake code, wait for byte 0x06, send 0x46, wait for a
        /// 16-byte reply, send a 25-byte packet that fixes the key, then wait for 0x06 again.
        /// Returns true on that final 0x06 and false once retries run out; a step with no data yet
        /// simply loops again.
        /// </summary>
        private bool HandShake()
        {
            flagTransmitting = true;

            resetRetryCount();
            // Resetting the state and both buffers lets the handshake start over on the same
            // instance.
            this.state = STATE.HandShakeStep1;

            bufTxData = new byte[1];
            bufRxData = new byte[1];

            while (flagTransmitting)
            {
                if (!this.flagRetry)
                {
                    switch (this.state)
                    {
                        case STATE.HandShakeStep1:
                            // Step 1 sends the handshake code and arms the timer without waiting,
                            // moving straight on to step 2.
                            bufTxData = Encoding.ASCII.GetBytes(strHandShakeCode);
                            sP.Write(bufTxData, 0, bufTxData.Length);
                            timer.Start();
                            state = STATE.HandShakeStep2;
                            break;

                        case STATE.HandShakeStep2:
                            // Any byte other than 0x06 is read and dropped, so stray bytes ahead
                            // of the reply do not end the handshake; the state stays at step 2
                            // until 0x06 or a timeout.
                            if (sP.BytesToRead >= 1)
                            {
                                bufRxData = new byte[1];
                                sP.Read(bufRxData, 0, bufRxData.Length);
                                if (bufRxData[0] == 0x06)
                                {
                                    // Progress made: retries are restored before the next message,
                                    // the single byte 0x46, is sent.
                                    resetRetryCount();
                                    bufTxData = new byte[1] { 0x46 };
                                    sP.Write(bufTxData, 0, bufTxData.Length);
                                    state = STATE.HandShakeStep3;
                                }
                            }
                            break;
                        case STATE.HandShakeStep3:
                            // The 16 bytes are read to empty them from the port; no later step
                            // uses their values.
                            if (sP.BytesToRead >= 16)
                            {
                                bufRxData = new byte[16];
                                sP.Read(bufRxData, 0, bufRxData.Length);

                                if (enableEncrypt)
                                {
                                    // Packet layout: bytes 0-3 ASCII SEND, byte 4 a selector,
                                    // bytes 5-23 random values 0-19, byte 24 left at 0.
                                    bufTxData = new byte[25];

                                    //复制SEND
                                    byte[] bufstr = Encoding.ASCII.GetBytes("SEND");
                                    for (int i = 0; i < 4; i++)
                                    {
                                        bufTxData[i] = bufstr[i];
                                    }

                                    // Seeded from the millisecond of the current time, so the
                                    // selector and the random bytes vary between sessions.
                                    Random rnd = new Random(DateTime.Now.Millisecond);
                                    // Selector: high nibble 1 or 2 from rnd.Next(1, 3), low nibble
                                    // 0-4, so byte 4 is one of 0x10-0x14 or 0x20-0x24.
                                    bufTxData[4] = (byte)(rnd.Next(1, 3) << 4);
                                    rnd.Next(0, 4);
                                    bufTxData[4] |= (byte)rnd.Next(0, 5);

                                    //确定加密符号位置
                                    if ((bufTxData[4] & 0x20) == 0x20)
                                    {
                                        // A 0x2n selector gives 2n+1 and a 0x1n selector gives 2n
                                        // before the final +1, so the position ends up between 1
                                        // and 10 and always points into packet bytes 5-14.
                                        indexEncrySymbol = (bufTxData[4] - 0x20);
                                        indexEncrySymbol = indexEncrySymbol * 2 + 1;
                                    }
                                    else
                                    {
                                        indexEncrySymbol = (bufTxData[4] - 0x10);
                                        indexEncrySymbol *= 2;
                                    }
                                    // Example: selector 0x23 gives 3*2+1 = 7, plus 1 = 8, so
                                    // bufTxData[12] picks the key; if that byte is 5,
                                    // tblEncrySymbols becomes the four ASCII bytes of KEY5.
                                    indexEncrySymbol += 1;

                                    //生成随机码
                                    for (int i = 0; i < 19; i++)
                                    {
                                        // Values 0-19 match the 20 entries of tblEncrySymbol, so
                                        // whichever byte the selector points to is a valid index.
                                        bufTxData[4 + i + 1] = (byte)rnd.Next(0, 20);
                                    }

                                    //生成加密符号
                                    tblEncrySymbols = Encoding.ASCII.GetBytes(tblEncrySymbol[bufTxData[4 + indexEncrySymbol]]);

                                    //发送
                                    sP.Write(bufTxData, 0, bufTxData.Length);
                                }
                                // Reached with or without encryption; without it nothing is sent
                                // here, and step 4 then accepts at once.
                                resetRetryCount();
                                state = STATE.HandShakeStep4;
                            }
                            break;
                        case STATE.HandShakeStep4:

                            // With encryption the reply byte is read only when one is available;
                            // otherwise bufRxData keeps its fresh 0, the check below fails and the
                            // loop polls again.
                            bufRxData = new byte[1];

                            if (enableEncrypt)
                            {
                                if (sP.BytesToRead >= 1)
                                {
                                    sP.Read(bufRxData, 0, bufRxData.Length);
                                }
                            }
                            else
                            {
                                bufRxData[0] = 0x06;
                            }

                            if (bufRxData[0] == 0x06)
                            {
                                // Success stops the timer and leaves flagTransmitting true; the
                                // read or write that follows sets up its own state.
                                timer.Stop();
                                return true;
                            }
                            
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Timeout path. Steps 1 and 2 restart by resending the handshake code; step 3
                    // resends bufTxData, which still holds 0x46; step 4 resends the 25-byte
                    // packet. Steps 3 and 4 keep their state and wait for the same reply again.
                    if (timesRetry > 0)
                    {
                        timesRetry--;
                        flagRetry = false;

                        switch(state)
                        {
                            case STATE.HandShakeStep1:
                                state = STATE.HandShakeStep1;
                                break;

                            case STATE.HandShakeStep2:
                                state = STATE.HandShakeStep1;
                                break;

                            case STATE.HandShakeStep3:
                                sP.Write(bufTxData, 0, bufTxData.Length);
                                break;
                            case STATE.HandShakeStep4:
                                sP.Write(bufTxData, 0, bufTxData.Length);
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // After three resends the next timeout ends the handshake with false, and
                        // DoIt then skips the transfer.
                        timer.Stop();
                        this.flagTransmitting = false;
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Requests 64-byte blocks one address at a time and decodes each area once its data is
        /// complete. Memory map in order: channels 0x0000-0x7BBF (two 32-byte records per block,
        /// 495 blocks, 990 channels), VFO A and B at 0x8000, function settings at 0x9000, DTMF
        /// 0xA000-0xA13F, modulation 0xB000-0xB0BF, modulation channel names 0xC000-0xC2FF, zone
        /// names 0xC800-0xC8FF. Returns true after the final request is answered and the end byte
        /// 0x45 is sent, false when a block exhausts its retries.
        /// </summary>
        private bool ReadRadioData()
        {
            flagTransmitting = true;

            resetRetryCount();
            this.state = STATE.ReadStep1;

            eepAddr = 0;
            // Request frame: a command byte, address high, address low, and block length 0x40
            // (64). The reply is a 4-byte header whose bytes 1 and 2 echo the address, followed by
            // 64 data bytes, 68 in all.
            byte[] header = new byte[4] { 0x52, 0x00, 0x00, 0x40 };

            // ConvertAll over a new array just builds four bytes of 0xFF; the header then
            // overwrites all four.
            this.bufTxData = Array.ConvertAll(new byte[4], i => (byte)0xFF);
            Array.Copy(header, bufTxData, header.Length);

            this.bufRxData = Array.ConvertAll(new byte[4 + header[3]], i => (byte)0xFF);

            // Counts channel records as they are decoded; it advances by two per block, in address
            // order.
            int chNumber = 0;

            // Staging buffers for areas that span several blocks: 320 bytes (5 blocks) of DTMF,
            // 192 (3) of modulation, 256 (4) of zone names and 768 (12) of modulation channel
            // names. Each area is decoded only when its last block arrives.
            byte[] bufDTMFData = new byte[320];
            byte[] bufModulationData = new byte[192];
            byte[] bufZoneNameData = new byte[256];
            byte[] bufModulationCHNameData = new byte[768];

            while (flagTransmitting)
            {
                if (!this.flagRetry)
                {
                    switch (this.state)
                    {
                        case STATE.ReadStep1:
                            // Sends the request and starts the timeout; retries resend this same
                            // 4-byte frame.
                            sP.Write(this.bufTxData, 0, this.bufTxData.Length);
                            state = STATE.ReadStep2;
                            timer.Start();
                            break;

                        case STATE.ReadStep2:
                            // Waits until the whole 68-byte reply is buffered, so a partial reply
                            // is never read.
                            if (sP.BytesToRead >= 4 + bufTxData[3])
                            {
                                sP.Read(bufRxData, 0, 4 + bufTxData[3]);

                                if (enableEncrypt)
                                { 
                                    // Payload bytes 4-67 are XORed with the key bytes in rotation,
                                    // i starting at 0 on byte 4. Bytes equal to 0x00, 0xFF, the
                                    // key byte or its complement are left alone, and XOR with the
                                    // key never turns any other byte into one of those four
                                    // values, so the same rule on both sides is its own inverse.
                                    // Example with key byte 0x4B: 0x12 becomes 0x59 and 0x59 turns
                                    // back into 0x12, while 0x4B and 0xB4 pass through unchanged.
                                    for (int i = 0,j= 4; j < 4 + bufTxData[3]; j++)
                                    {
                                        if (tblEncrySymbols[i] != 0x20 &&      //空格
                                            bufRxData[j] != 0x00 &&     //0
                                            bufRxData[j] != 0xff &&     //FF
                                            bufRxData[j] != tblEncrySymbols[i] &&     //加密符
                                            bufRxData[j] != (byte)(tblEncrySymbols[i] ^ 0xFF))    //~加密符
                                        {
                                            bufRxData[j] ^= tblEncrySymbols[i];
                                        }
                                        i = (i + 1) % 4;
                                    }
                                }

                                // A reply whose echoed address differs from the request is
                                // ignored, and the step keeps waiting with the timeout running.
                                if (this.bufRxData[1] == this.bufTxData[1] && this.bufRxData[2] == this.bufTxData[2])
                                {
                                    // Progress made: the timeout is stopped and retries restored
                                    // before the data is handled.
                                    timer.Stop();
                                    resetRetryCount();

                                    // Splits the 64 data bytes into two 32-byte records; the
                                    // single-block areas decode these halves directly.
                                    byte[][] arr = Array.ConvertAll(new byte[2], a => Array.ConvertAll(new byte[32], b => (byte)0x00));
                                    for (int i = 0; i < 32; i++)
                                    {
                                        arr[0][i] = this.bufRxData[4+i];
                                        arr[1][i] = this.bufRxData[4+i + 32];
                                    }

                                    // Each block holds two channel records; chNumber walks
                                    // ChannelList in order, and ref lets GetCHInfo_Parameter
                                    // replace an element with a new Channel when its slot is
                                    // empty.
                                    if (0x0000 <= eepAddr && eepAddr < 0x7BC0)
                                    {
                                        for (int i = 0; i < 2; i++)
                                        {
                                            GetCHInfo_Parameter(ref radioData.channelData.ChannelList[chNumber++], arr[i]);
                                        }
                                    }
                                    else if (eepAddr == 0x8000)
                                    {
                                        GetVFOInfo_Parameter(radioData.freqModeData.VfoA, arr[0]);
                                        GetVFOInfo_Parameter(radioData.freqModeData.VfoB, arr[1]);
                                    }
                                    else if (eepAddr == 0x9000)
                                    {
                                        GetFunConfigInfo_Part1(radioData.funConfigData, arr[0]);
                                        GetFunConfigInfo_Part2(radioData.funConfigData, arr[1]);
                                    }
                                    else if (0xA000 <= eepAddr && eepAddr < 0xA140)
                                    {
                                        // Block index inside the area. Example: 0xA080 gives
                                        // 0x80/0x40 = 2, so the block is copied to
                                        // bufDTMFData[128..191].
                                        int offset = (eepAddr - 0xA000) / bufTxData[3];
                                        System.Array.Copy(bufRxData, 4, bufDTMFData, offset * bufTxData[3], bufTxData[3]);

                                        // Only the last block (0xA100, index 4) completes the 320
                                        // bytes; the first 32 hold the DTMF settings, and the code
                                        // slots are passed from offset 32.
                                        if(eepAddr==0xA100)
                                        {
                                            GetDTMFInfo_Parameter(radioData.dtmfData, bufDTMFData);
                                            GetDTMFCodeGroupInfo_Parameter(radioData.dtmfData.DTMFCodeGroup, bufDTMFData.Skip(32).ToArray());
                                        }

                                    }
                                    else if (0xB000 <= eepAddr && eepAddr < 0xB0C0)
                                    {
                                        // Same scheme for the three modulation blocks: 0xB080 is
                                        // the third and last, at offset 2.
                                        int offset = (eepAddr - 0xB000) / bufTxData[3];
                                        System.Array.Copy(bufRxData, 4, bufModulationData, offset * bufTxData[3], bufTxData[3]);
                                        if(eepAddr==0xB080)
                                        {
                                            GetModulationInfo_Parameter(radioData.modulationData, bufModulationData);
                                        }
                                    }
                                    else if (0xC000 <= eepAddr && eepAddr < 0xC300)
                                    {
                                        // Twelve name blocks; 0xC2C0 is the last, at offset 11,
                                        // filling bytes 704-767.
                                        int offset = (eepAddr - 0xC000) / bufTxData[3];
                                        System.Array.Copy(bufRxData, 4, bufModulationCHNameData, offset * bufTxData[3], bufTxData[3]);
                                        if(eepAddr==0xC2C0)
                                        {
                                            GetModulationChNameInfo_Parameter(radioData.modulationData.ModulationChannels, bufModulationCHNameData);
                                        }

                                    }

                                    else if (0xC800 <= eepAddr && eepAddr < 0xc900)
                                    {
                                        // Four zone-name blocks; 0xC8C0, at offset 3, completes
                                        // the 256-byte buffer.
                                        int offset = (eepAddr - 0xC800) / bufTxData[3];
                                        System.Array.Copy(bufRxData, 4, bufZoneNameData, offset * bufTxData[3], bufTxData[3]);
                                        if(eepAddr==0xc8c0)
                                        {
                                            GetZoneNameInfo_Parameter(radioData.channelData, bufZoneNameData);
                                        }
                                    }

                                    // Advance to the next block. When the new address reaches the
                                    // end of an area, the switch jumps to the start of the next
                                    // one: after 0x7B80 comes 0x7BC0, which becomes 0x8000, and
                                    // after 0x8000 comes 0x8040, which becomes 0x9000. After
                                    // 0xC8C0 the address becomes 0xC900, which matches no case and
                                    // is still requested; its reply matches no area and takes the
                                    // else branch below.
                                    if (eepAddr < 0xC900)
                                    {
                                        eepAddr += bufTxData[3];

                                        switch (eepAddr)
                                        {
                                            case 0x7BC0:
                                                eepAddr = 0x8000;
                                                break;
                                            case 0x8040:
                                                eepAddr = 0x9000;
                                                break;
                                            case 0x9040:
                                                eepAddr = 0xA000;
                                                break;
                                            case 0xA140:
                                                eepAddr = 0xB000;
                                                break;
                                            case 0xB0C0:
                                                eepAddr = 0xC000;
                                                break;
                                            case 0xC300:
                                                eepAddr = 0xC800;
                                                break;
                                            default:
                                                break;
                                        }

                                        // The address goes big-endian into header bytes 1 and 2,
                                        // e.g. 0xA080 gives 0xA0 and 0x80, which the reply has to
                                        // echo.
                                        bufTxData[1] = (byte)(eepAddr >> 8);
                                        bufTxData[2] = (byte)(eepAddr);
                                        timer.Start();
                                        state = STATE.ReadStep1;
                                    }
                                    else
                                    {
                                        // End of the walk: the single byte 0x45 is sent and no
                                        // reply is awaited.
                                        bufTxData = new byte[]{ 0x45 };
                                        sP.Write(bufTxData, 0, bufTxData.Length);

                                        timer.Stop();
                                        this.flagTransmitting = false;
                                        return true;
                                    }
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // Timeout path: resend the last request and keep waiting in ReadStep2; the
                    // auto-resetting timer supplies the next timeout, so nothing restarts it here.
                    if (timesRetry > 0)
                    {
                        flagRetry = false;
                        sP.Write(this.bufTxData, 0, this.bufTxData.Length);
                        state = STATE.ReadStep2;
                        timesRetry--;
                    }
                    else
                    {
                        // Three resends without a matching reply end the read with false; data
                        // already decoded stays in the model.
                        timer.Stop();
                        this.flagTransmitting = false;
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Record layout (32 bytes): 0-3 receive frequency, 4-7 transmit frequency, 8-11 receive
        /// and transmit tones, 12-15 option bytes, 16-19 hopping code, 20-31 name. A receive
        /// frequency of all 0xFF or all 0x00 marks an empty slot and replaces the element with a
        /// new Channel; otherwise the existing object is filled field by field.
        /// </summary>
        private void GetCHInfo_Parameter(ref Channel channel, byte[] dat)
        {
            if ((dat[0] == 0xFF && dat[1] == 0xFF && dat[2] == 0xFF && dat[3] == 0xFF) || (dat[0] == 0x00 && dat[1] == 0x00 && dat[2] == 0x00 && dat[3] == 0x00))
            {
                channel = new Channel();
            }
            else
            {
                this.GetFreqInfo_HexToStr(channel, dat);
                this.GetQTInfo_HexToStr(channel, dat);
                this.GetCHOtherInfo_Parameter(channel, dat);
                this.GetFHSSCode_HexToStr(channel, dat);
                this.GetCHName_HexToStr(channel, dat);
            }
        }

        /// <summary>
        /// Copies are passed because GetFreq_HexToStr rewrites the array it is given.
        /// </summary>
        private void GetFreqInfo_HexToStr(Channel channel, byte[] dat)
        {
            byte[] rxFreqData = new byte[] { dat[0], dat[1], dat[2], dat[3] };
            byte[] txFreqData = new byte[] { dat[4], dat[5], dat[6], dat[7] };
            channel.RxFreq = this.GetFreq_HexToStr(rxFreqData);
            channel.TxFreq = this.GetFreq_HexToStr(txFreqData);
        }

        /// <summary>
        /// Decodes four BCD bytes, least significant first, into a frequency with five decimals.
        /// Example: 0x00 0x25 0x01 0x40 become 0, 25, 1, 40; the second loop builds 40, 4001,
        /// 400125, 40012500, and a point five digits from the end gives 400.12500. Erased or zero
        /// input gives an empty string, which SetFreq_StrToHex turns back into 0xFF bytes.
        /// </summary>
        private string GetFreq_HexToStr(byte[] dat)
        {
            string ret = "";
            if ((dat[0] == 0xFF && dat[1] == 0xFF && dat[2] == 0xFF && dat[3] == 0xFF) || (dat[0] == 0x00 && dat[1] == 0x00 && dat[2] == 0x00 && dat[3] == 0x00))
            {
                ret = "";
            }
            else
            {
                int value = 0;
                for (int i = 0; i < 4; i++)
                {
                    // Replaces each byte with its two BCD digits read as a number 0-99, e.g. 0x25
                    // becomes 25.
                    dat[i] = (byte)(((dat[i] >> 4) & 0x0F) * 10 + (dat[i] & 0x0F));
                }
                for (int i = 3; i >= 0; i--)
                {
                    value = value * 100 + dat[i];
                }
                ret = Convert.ToString(value);
                ret = ret.Insert(ret.Length - 5, ".");
                // Parsing and formatting with the invariant culture fixes the output to exactly
                // five decimals after a point, whatever the current culture.
                ret = Math.Round(Convert.ToDouble(ret, CultureInfo.InvariantCulture), 5).ToString("0.00000", CultureInfo.InvariantCulture);
            }
            return ret;
        }

        /// <summary>
        /// Bytes 8-9 are the receive tone and 10-11 the transmit tone; the second byte of each pair
        /// decides between a CTCSS value and a DCS index.
        /// </summary>
        private void GetQTInfo_HexToStr(Channel channel, byte[] dat)
        {
            byte[] rxQTData = new byte[] { dat[8], dat[9] };
            byte[] txQTData = new byte[] { dat[10], dat[11] };
            if (this.GetSubaudioType_HexToStr(rxQTData[1]) == SUBAUDIO_TYPE.CTCSS)
            {
                channel.RxQT = this.GetCTCSS_HexToStr(rxQTData);
            }
            else
            {
                channel.RxQT = this.GetCDCSS_HexToStr(rxQTData);
            }

            if (this.GetSubaudioType_HexToStr(txQTData[1]) == SUBAUDIO_TYPE.CTCSS)
            {
                channel.TxQT = this.GetCTCSS_HexToStr(txQTData);
            }
            else
            {
                channel.TxQT = this.GetCDCSS_HexToStr(txQTData);
            }
        }

        /// <summary>
        /// A zero high byte means DCS or OFF; any other value, 0xFF included, is treated as CTCSS.
        /// </summary>
        private SUBAUDIO_TYPE GetSubaudioType_HexToStr(byte dat)
        {
            if (dat == 0x00)
            {
                return SUBAUDIO_TYPE.CDCSS;
            }
            return SUBAUDIO_TYPE.CTCSS;
        }

        /// <summary>
        /// CTCSS is a little-endian count of tenths of a hertz. Example: 0x75 0x03 gives 0x0375 =
        /// 885, shown as 88.5. A low byte of 0x00 or 0xFF gives OFF.
        /// </summary>
        private string GetCTCSS_HexToStr(byte[] dat)
        {
            int value = 0;
            if (dat[0] != 0x00 && dat[0] != 0xFF)
            {
                value = (dat[1] << 8) + dat[0];
                string strTemp = Convert.ToString(value);
                strTemp = strTemp.Insert(strTemp.Length - 1, ".");
                return strTemp;
            }
            return "OFF";
        }

        /// <summary>
        /// A low byte of 1-210 is a 1-based index into QtTables.DcsTable; 0 or anything above 210
        /// gives OFF.
        /// </summary>
        private string GetCDCSS_HexToStr(byte[] dat)
        {
            if (dat[0] != 0x00 && dat[0] <= 210)
            {
                string strTemp = QtTables.DcsTable[dat[0] - 1];
                return strTemp;
            }
            return "OFF";
        }

        /// <summary>
        /// Byte 12's low nibble is the signalling group, byte 13 the PTT ID, byte 14 power (low
        /// nibble) and scrambler (high nibble), and byte 15 flags: bit 6 bandwidth, bits 5-4
        /// encryption, bit 3 busy lockout, bit 2 scan add, bit 1 receive modulation, bit 0 hop
        /// learning. Each value is reduced modulo its option count, e.g. an erased 0xFF PTT byte
        /// gives 15 % 4 = 3.
        /// </summary>
        private void GetCHOtherInfo_Parameter(Channel channel, byte[] dat)
        {
            channel.SignallingGroup = (dat[12] & 0x0F) % 0x0F;
            channel.PttId = (dat[13] & 0x0F) % 4;
            channel.TxPower = (dat[14] & 0x0F) % 3;
            channel.Scram = ((dat[14] & 0xF0) >> 4) % 2;
            channel.BandWide = ((dat[15] & 0x40) >> 6) % 2;
            channel.Encrypt = ((dat[15] & 0x30) >> 4) % 4;
            channel.BusyLockout = ((dat[15] & 0x08) >> 3) % 2;
            channel.ScanAdd = ((dat[15] & 0x04) >> 2) % 2;
            channel.RxModulation = ((dat[15] & 0x02) >> 1) % 2;
            channel.LearnFHSS = (dat[15] & 0x01) % 2;
        }

        /// <summary>
        /// Byte 19 equal to 0xA0 marks a code; bytes 18, 17, 16 then give six hex digits, high
        /// nibble first. The first digit is masked with 0x70, so only 0-7 appear there. Example:
        /// 0x12, 0x34, 0x56 in bytes 18, 17, 16 give 123456. Any other byte 19 leaves the code
        /// empty.
        /// </summary>
        private void GetFHSSCode_HexToStr(Channel channel, byte[] dat)
        {
            string code = "";
            if (dat[0x13] == 0xA0)
            {
                string tbl = "0123456789ABCDEF";
                code = code + tbl[(dat[0x12] & 0x70) >> 4];
                code = code + tbl[dat[0x12] & 0x0F];
                code = code + tbl[(dat[0x11] & 0xf0) >> 4];
                code = code + tbl[dat[0x11] & 0x0F];
                code = code + tbl[(dat[0x10] & 0xf0) >> 4];
                code = code + tbl[dat[0x10] & 0x0F];
            }
            channel.FHSSCode = code;
        }

        /// <summary>
        /// The name is up to 12 bytes from offset 20, ending at the first 0x00 or 0xFF, decoded as
        /// GB2312 and trimmed.
        /// </summary>
        private void GetCHName_HexToStr(Channel channel, byte[] dat)
        {
            int value = 0;
            for (int i = 0; i < 12; i++)
            {
                if (dat[0x14 + i] == 0x00 || dat[0x14 + i] == 0xFF)
                {
                    break;
                }
                value++;
            }
            channel.ChName = Encoding.GetEncoding("GB2312").GetString(dat, 0x14, value).Replace("\0", "").Trim();
        }

        /// <summary>
        /// Zone name i occupies the 16-byte slot at i*16 of the 256-byte area; the number of slots
        /// read comes from ArrayZoneName's length.
        /// </summary>
        private void GetZoneNameInfo_Parameter(ChannelData channelData, byte[] dat)
        {
            for (int i = 0; i < channelData.ArrayZoneName.Length; i++)
            {
                channelData.ArrayZoneName[i] = this.GetZoneName_HexToStr(dat, i * 16);
            }
        }
        /// <summary>
        /// Same 12-byte GB2312 decoding as channel names, ending at the first 0x00 or 0xFF after
        /// the given offset.
        /// </summary>
        private string GetZoneName_HexToStr(byte[] dat, int offset)
        {
            int value = 0;
            for (int i = 0; i < 12; i++)
            {
                if (dat[offset + i] == 0x00 || dat[offset + i] == 0xFF)
                {
                    break;
                }
                value++;
            }
            string str = Encoding.GetEncoding("GB2312").GetString(dat, offset, value).Replace("\0", "").Trim();
            return str;
        }

        /// <summary>
        /// VFO record layout: bytes 0-7 frequency, 8-11 tones, 14 and 16-19 options, 20-26 offset
        /// frequency; bytes 12, 13, 15 and 27-31 are not read.
        /// </summary>
        private void GetVFOInfo_Parameter(VFOData vfos, byte[] dat)
        {
            byte[] curFreqdat = new byte[] { dat[0], dat[1], dat[2], dat[3], dat[4], dat[5], dat[6], dat[7] };
            byte[] qtdat = new byte[] { dat[8], dat[9], dat[10], dat[11] };
            byte[] offsetFreqdat = new byte[] { dat[20], dat[21], dat[22], dat[23], dat[24], dat[25], dat[26] };
            vfos.TB_RxFreq = this.GetVFOFreq_HexToStr(curFreqdat);
            string[] temp = this.GetVFOQT_HexToStr(qtdat);
            vfos.CbB_RxQT = temp[0];
            vfos.CbB_TxQT = temp[1];
            this.GetVFOOtherInfo_Parameter(vfos, dat);
            vfos.TB_OffsetFreq = this.GetVFOOffsetFreq_HexToStr(offsetFreqdat);
        }

        /// <summary>
        /// Unlike channel frequencies, each of the eight bytes holds one decimal digit. Example: 4
        /// 0 0 1 2 5 0 0 gives 40012500 and then 400.12500. Erased or zero input gives the fixed
        /// default 400.12500.
        /// </summary>
        private string GetVFOFreq_HexToStr(byte[] dat)
        {
            string str = "";
            if ((dat[0] == 0xFF && dat[1] == 0xFF && dat[2] == 0xFF && dat[3] == 0xFF && dat[4] == 0xFF && dat[5] == 0xFF && dat[6] == 0xFF && dat[7] == 0xFF) ||
                (dat[0] == 0x00 && dat[1] == 0x00 && dat[2] == 0x00 && dat[3] == 0x00 && dat[4] == 0x00 && dat[5] == 0x00 && dat[6] == 0x00 && dat[7] == 0x00))
            {
                str = "400.12500";
            }
            else
            {

                for (int i = 0; i < 8; i++)
                {
                    str = str + Convert.ToString(dat[i]);
                }
                // Converting through an int drops leading zeros: 0 1 4 5 0 0 0 0 gives 1450000,
                // then 14.50000.
                str = Convert.ToString(Convert.ToInt32(str));
                str = str.Insert(str.Length - 5, ".");
                str = Math.Round(Convert.ToDouble(str, CultureInfo.InvariantCulture), 5).ToString("0.00000", CultureInfo.InvariantCulture);
            }
            return str;
        }

        /// <summary>
        /// Same tone decoding as for channels, over bytes 0-1 (receive) and 2-3 (transmit) of the
        /// four bytes passed in.
        /// </summary>
        private string[] GetVFOQT_HexToStr(byte[] dat)
        {
            byte[] rxData = new byte[] { dat[0], dat[1] };
            byte[] txData = new byte[] { dat[2], dat[3] };
            string[] strQT = new string[2];
            if (this.GetSubaudioType_HexToStr(rxData[1]) == SUBAUDIO_TYPE.CTCSS)
            {
                strQT[0] = this.GetCTCSS_HexToStr(rxData);
            }
            else
            {
                strQT[0] = this.GetCDCSS_HexToStr(rxData);
            }
            if (this.GetSubaudioType_HexToStr(txData[1]) == SUBAUDIO_TYPE.CTCSS)
            {
                strQT[1] = this.GetCTCSS_HexToStr(txData);
            }
            else
            {
                strQT[1] = this.GetCDCSS_HexToStr(txData);
            }
            return strQT;
        }

        /// <summary>
        /// Byte 14 holds the offset direction in bits 5-4 and the signalling group in the low
        /// nibble; bytes 16-17 repeat the channel option layout without busy lockout, scan add or
        /// hop learning; byte 18 is the band and byte 19 the stored step index.
        /// </summary>
        private void GetVFOOtherInfo_Parameter(VFOData vfos, byte[] dat)
        {
            vfos.CbB_OffsetDir = ((dat[14] & 0x30) >> 4) % 3;
            vfos.CbB_SignallingGroup = (dat[14] & 0x0f) % 15;
            vfos.CbB_TxPower = (dat[16] & 0x0f) % 3;
            vfos.CbB_Scram = ((dat[16] & 0xf0) >> 4) % 2;
            vfos.CbB_BandWide = ((dat[17] & 0x40) >> 6) % 2;
            vfos.CbB_Encrypt = ((dat[17] & 0x30) >> 4) % 4;
            vfos.CbB_RxModulation = ((dat[17] & 0x02) >> 1) % 2;
            vfos.CbB_FreqBand = (dat[18] & 0x0F) % 2;
            // stepsShown is the UI order and stepsStored is the radio's order, which puts 8.33KHz
            // last. Radio 8 is "8.33KHz", which is UI 3; radio 3 is " 10KHz", which is UI 4. Lookups
            // compare whole strings, so both tables must spell each entry alike, leading space
            // included.
            string[] stepsShown = new string[] { "2.5KHz", "5KHz", "6.25KHz", "8.33KHz", " 10KHz", "12.5KHz", "20KHz", "25KHz", "50KHz" };
            string[] stepsStored = new string[] { "2.5KHz", "5KHz", "6.25KHz", " 10KHz", "12.5KHz", "20KHz", "25KHz", "50KHz", "8.33KHz" };
            // Example: an erased 0xFF byte gives 15 % 9 = 6, stored entry 25KHz, which is UI index
            // 7.
            vfos.CbB_StepFreq = Array.IndexOf(stepsShown, stepsStored[((dat[19] & 0x0f) % 9)]);
        }

        /// <summary>
        /// Seven bytes, one decimal digit each, with four decimals: 0 0 5 0 0 0 0 gives 0050000 and
        /// then 005.0000. Leading zeros are kept, unlike the VFO frequency.
        /// </summary>
        private string GetVFOOffsetFreq_HexToStr(byte[] dat)
        {
            // An erased record gives the zero offset.
            if (dat.All(b => b == 0xFF))
                return "000.0000";
            string str = "";
            for (int i = 0; i < 7; i++)
            {
                str = str + Convert.ToString(dat[i]);
            }
            str = str.Insert(str.Length - 4, ".");
            return str;

        }

        /// <summary>
        /// Bytes 0-30 each hold one setting in the low nibble, reduced modulo its option count;
        /// byte 26 also carries work mode B in its high nibble. Byte 24 is not decoded: the current
        /// work mode is set to 0, and SetFunConfigInfo_Part1 writes 0 there.
        /// </summary>
        private void GetFunConfigInfo_Part1(FunConfigData funConfigData, byte[] dat)
        {
            funConfigData.CbB_SQL = (dat[0] & 0x0f) % 10;
            funConfigData.CbB_SaveMode = (dat[1] & 0x0f) % 4;
            funConfigData.CbB_VOX = (dat[2] & 0x0f) % 10;
            funConfigData.CbB_AutoBacklight = (dat[3] & 0x0F) % 9;
            funConfigData.CbB_TDR = (dat[4] & 0x0F) % 2;
            funConfigData.CbB_TOT = (dat[5] & 0x0F) % 6;                 //序号改变
            funConfigData.CbB_BeepPrompt = (dat[6] & 0x0F) % 2;
            funConfigData.CbB_VoicePrompt = (dat[7] & 0x0F) % 2;         //序号改变
            funConfigData.CbB_Language = (dat[8] & 0x0F) % 2;
            funConfigData.CbB_DTMF = (dat[9] & 0x0F) % 4;
            funConfigData.CbB_Scan = (dat[10] & 0x0F) % 3;
            funConfigData.CbB_PTTID = (dat[11] & 0x0F) % 4;
            funConfigData.CbB_SendIDDelay = (dat[12] & 0x0F) % 7;
            funConfigData.CbB_DisplayModeA = (dat[13] & 0x0F) % 3;
            funConfigData.CbB_DisplayModeB = (dat[14] & 0x0F) % 3;
            funConfigData.CbB_BusyLockout = (dat[15] & 0x0F) % 2;
            funConfigData.CbB_AutoKeyLock = (dat[16] & 0x0F) % 4;
            funConfigData.CbB_AlarmMode = (dat[17] & 0x0F) % 3;
            funConfigData.CbB_AlarmSound = (dat[18] & 0x0F) % 2;
            funConfigData.CbB_TDRTx = (dat[19] & 0x0F) % 3;
            funConfigData.CbB_TailNoiseClear = (dat[20] & 0x0F) % 2;          //序号改变
            funConfigData.CbB_PassRepetNoiseClear = (dat[21] & 0x0F) % 11;
            funConfigData.CbB_PassRepetNoiseDetect = (dat[22] & 0x0F) % 11;
            funConfigData.CbB_SoundTxEnd = (dat[23] & 0x0F) % 3;
            funConfigData.CbB_CurWorkMode = 0;
            funConfigData.CbB_FMRadio = (dat[25] & 0x0F) % 2;
            funConfigData.CbB_WorkModeA = (dat[26] & 0x0F) % 2;
            funConfigData.CbB_WorkModeB = ((dat[26] & 0xF0) >> 4) % 2;
            funConfigData.CbB_LockKeyBoard = (dat[27] & 0x0F) % 2;
            funConfigData.CbB_PowerMsg = (dat[28] & 0x0F) % 2;
            funConfigData.CbB_BTRWData = (dat[29] & 0x0F) % 2;               //序号改变
            funConfigData.CbB_RTone = (dat[30] & 0x0F) % 4;
        }
        /// <summary>
        /// Only bytes 0, 1, 4, 7, 8, 11, 12, 13 and 18 carry settings; the other bytes are not
        /// decoded and SetFunConfigInfo_Part2 writes them as 0.
        /// </summary>
        private void GetFunConfigInfo_Part2(FunConfigData funConfigData, byte[] dat)
        {
            // After masking the low nibble, modulo 16 leaves any value 0-15 unchanged.
            funConfigData.CbB_VoxDelay = (dat[0] & 0x0F) % 0x10;
            funConfigData.CbB_MenuExitTime = (dat[1] & 0x0F) % 11;
            funConfigData.CbB_RemoteKillEnable = (dat[4] & 0x0F) % 2;
            funConfigData.CbB_WeatherCH = (dat[7] & 0x0F) % 10;
            funConfigData.CbB_DivideCH = (dat[8] & 0x0F) % 2;
            funConfigData.CbB_KeySide2 = (dat[11] & 0x0F) % 8;
            funConfigData.CbB_KeySide2L = (dat[12] & 0x0F) % 7;
            funConfigData.CbB_KeySide3 = (dat[13] & 0x0F) % 7;
            funConfigData.CbB_DenoiseSwitch = (dat[18] & 0x0F) % 2;
        }
        /// <summary>
        /// DTMF settings record: bytes 0-4 the current ID digits, byte 6 the PTT ID mode, bytes 7
        /// and 8 two timing choices, each reduced to its range.
        /// </summary>
        private void GetDTMFInfo_Parameter(DTMFData dtmfData, byte[] dat)
        {
            dtmfData.TB_DTMFCurId = this.GetDTMFCurId_HexToStr(dat);
            dtmfData.CbB_PTTID = (dat[6] & 0x0F) % 4;
            dtmfData.CbB_LastTimeSend = (dat[7] & 0x0F) % 5;
            dtmfData.CbB_LastTimeStop = (dat[8] & 0x0F) % 5;
        }

        /// <summary>
        /// Digits are indexes into 0123456789ABCD*#, read until the first 0xFF or five digits.
        /// Example: 1 2 10 0xFF gives 12A. A first byte of 0xFF gives an empty ID.
        /// </summary>
        private string GetDTMFCurId_HexToStr(byte[] dat)
        {
            string str = "";
            if (dat[0] != 0xff)
            {
                string tables = "0123456789ABCD*#";
                for (int i = 0; i < 5; i++)
                {
                    if (dat[i] != 0xff)
                    {
                        if (tables[dat[i]] != -1)
                        {
                            str = str + tables[dat[i]];
                        }
                        else
                        {
                            str = str + "0";
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Code slot i starts at i*16 in the bytes after the settings record; the slot count comes
        /// from the array passed in, and the 288 bytes given here have room for 18 slots.
        /// </summary>
        private void GetDTMFCodeGroupInfo_Parameter(string[] dtmfCodeGroup, byte[] dat)
        {
            for (int i = 0; i < dtmfCodeGroup.Length; i++)
            {
                dtmfCodeGroup[i] = GetDTMFCode_HexToStr(dat, i * 16);
            }
        }

        /// <summary>
        /// Same digit table as the current ID, but up to six digits per 16-byte slot.
        /// </summary>
        private string GetDTMFCode_HexToStr(byte[] dat, int offset)
        {
            string str = "";
            if (dat[offset] != 0xff)
            {
                string tables = "0123456789ABCD*#";
                for (int i = 0; i < 6; i++)
                {
                    if (dat[offset + i] != 0xff)
                    {
                        if (tables[dat[offset + i]] != -1)
                        {
                            str = str + tables[dat[offset + i]];
                        }
                        else
                        {
                            str = str + "0";
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Modulation area layout: 0x00-0x1F 16 FM frequencies, 0x20 current FM channel, 0x21 work
        /// mode, 0x22-0x41 16 AM frequencies, 0x42 current AM channel, 0x43 modulation mode, 0x44
        /// AM gain, 0x45-0x94 16 SSB entries of 5 bytes, then SSB channel, SSB step, AM step and
        /// SSB gain at 0x95-0x98.
        /// </summary>
        private void GetModulationInfo_Parameter(ModulationData modulationData, byte[] dat)
        {
            for (int i = 0; i < 16; i++)
            {
                int fmFreq = GetModulationCHFreq_HexToStr(dat, i * 2);
                // Stored FM values are multiplied by 10 unless FormModulation.minFMFreq*100 equals
                // 6400; SetModulationInfo_Parameter divides by 10 under the same test, keeping the
                // two inverse. Example outside that case: stored 8750 becomes 87500.
                int ret = (FormModulation.minFMFreq * 100) == 6400 ? fmFreq : fmFreq * 10;
                modulationData.ModulationChannels[i].FMFreq = ret;
            }

            // Only channel 0 gets a default when empty: the FM minimum times 100 here, 153 for AM
            // and 150 for SSB below.
            if (modulationData.ModulationChannels[0].FMFreq == 0)
                modulationData.ModulationChannels[0].FMFreq = FormModulation.minFMFreq * 100;

            // Reduced modulo 16, one of the 16 channels.
            modulationData.CbB_FMCurChID = (dat[0x20] % 0x10);
            modulationData.CbB_WorkMode = dat[0x21] % 0x02;

            for (int i = 0; i < 16; i++)
            {
                modulationData.ModulationChannels[i].AMFreq = GetModulationCHFreq_HexToStr(dat, (0x22 + i * 2));
            }

            if (modulationData.ModulationChannels[0].AMFreq == 0)
                modulationData.ModulationChannels[0].AMFreq = 153;


            modulationData.CbB_AMCurChID = (dat[0x42] % 0x10);
            modulationData.CbB_ModulationMode = (dat[0x43] % 0x05);
            // Gain bytes are reduced modulo 0x25, giving 0-36; the SSB gain below follows the same
            // rule.
            modulationData.CbB_AMRxGain = dat[0x44] % 0x25;

            for (int i = 0; i < 16; i++)
            {
                // Entry i starts at 0x45 + 5i: two frequency bytes, a bandwidth byte reduced
                // modulo 6, and two bytes of signed beat offset. Example: entry 2 covers
                // 0x4F-0x53.
                modulationData.ModulationChannels[i].SSBFreq = GetModulationCHFreq_HexToStr(dat, (0x45 + i * 5));
                modulationData.ModulationChannels[i].SSBBandwidth = dat[0x47 + i * 5] % 0x06;
                modulationData.ModulationChannels[i].SSBBeatFreqOffset = GetModulationSSBCHBeatFreqOffset_HexToStr(dat, (0x48 + i * 5));
            }

            if (modulationData.ModulationChannels[0].SSBFreq == 0)
                modulationData.ModulationChannels[0].SSBFreq = 150;


            modulationData.CbB_SSBCurChID = (dat[0x95] % 0x10);
            modulationData.CbB_SSBStepFreq = (dat[0x96] % 0x06);
            modulationData.CbB_AMStepFreq = (dat[0x97] % 0x04);
            modulationData.CbB_SSBRxGain = dat[0x98] % 0x25;

        }

        /// <summary>
        /// Little-endian 16-bit value; 0x0000 and 0xFFFF both mean unset and give 0. Example: 0x2E
        /// 0x22 gives 0x222E = 8750.
        /// </summary>
        private int GetModulationCHFreq_HexToStr(byte[] dat, int offset)
        {
            int value = 0;
            if ((dat[offset] != 0x00 || dat[offset + 1] != 0x00) && (dat[offset] != 0xFF || dat[offset + 1] != 0xFF))
            {
                value = (dat[offset + 1] << 8) + dat[offset];
            }
            return value;
        }

        /// <summary>
        /// Reads a signed little-endian 16-bit value, so 0xFF 0xFF gives -1. Values below -32760 or
        /// above 27240 are replaced by 0, the same limits SetModulationSSBCHBeatFreqOffset_StrToHex
        /// applies.
        /// </summary>
        private short GetModulationSSBCHBeatFreqOffset_HexToStr(byte[] dat, int offset)
        {
            short temp = (short)((dat[offset + 1]) << 8);
            short ret = (short)(temp + dat[offset]);

            if ((short.MinValue + 8 > ret) || (ret > 27240))
                ret = 0;
            return ret;
        }
        /// <summary>
        /// The 768-byte area holds three 256-byte tables, FM then AM then SSB, with channel i's
        /// name at i*16 in each.
        /// </summary>
        private void GetModulationChNameInfo_Parameter(ModulationChannel[] modulationChannels, byte[] dat)
        {
            for (int i = 0; i < modulationChannels.Length; i++)
            {
                //FM
                modulationChannels[i].FMName = GetModulationCHName_HexToStr(dat, (i * 16));
                //AM
                modulationChannels[i].AMName = GetModulationCHName_HexToStr(dat, (256 + i * 16));
                //SSB
                modulationChannels[i].SSBName = GetModulationCHName_HexToStr(dat, (512 + i * 16));
            }
        }

        /// <summary>
        /// Same 12-byte GB2312 rule as channel and zone names, ending at the first 0x00 or 0xFF.
        /// </summary>
        private string GetModulationCHName_HexToStr(byte[] dat, int offset)
        {
            int value = 0;
            for (int i = 0; i < 12; i++)
            {
                if (dat[offset + i] == 0x00 || dat[offset + i] == 0xFF)
                {
                    break;
                }
                value++;
            }
            string str = Encoding.GetEncoding("GB2312").GetString(dat, offset, value).Replace("\0", "").Trim();
            return str;
        }


        /// <summary>
        /// Walks the same address map as ReadRadioData, sending each block as a 68-byte frame
        /// (4-byte header plus 64 data bytes) and waiting for the single byte 0x06 before moving
        /// on. A multi-block area is built in full when its first block is due, then sent in
        /// 64-byte slices. Returns true after the final block is acknowledged and 0x45 is sent,
        /// false when three resends of one block go unanswered.
        /// </summary>
        private bool WriteRadioData()
        {
            flagTransmitting = true;

            resetRetryCount();
            this.state = STATE.WriteStep1;

            eepAddr = 0;
            byte[] header = new byte[4] { 0x57, 0x00, 0x00, 0x40 };

            // The frame buffer is 68 bytes of 0xFF with the header copied over the first four.
            this.bufTxData = Array.ConvertAll(new byte[4 + header[3]], i => (byte)0xFF);
            Array.Copy(header, bufTxData, header.Length);

            this.bufRxData = Array.ConvertAll(new byte[1], i => (byte)0xFF);


            int chNumber = 0;

            byte[] bufDTMFData = new byte[320];
            byte[] bufModulationData = new byte[192];
            byte[] bufZoneNameData = new byte[256];
            byte[] bufModulationCHNameData = new byte[768];

            // Holds the two 32-byte records of the current block; it is reset to 0xFF after each
            // acknowledged block, so an address matching no area, 0xC900 at the end, is sent as
            // all 0xFF.
            byte[][] arr = Array.ConvertAll(new byte[2], a => Array.ConvertAll(new byte[32], b => (byte)0xFF));

            while (flagTransmitting)
            {
                if (!this.flagRetry)
                {
                    switch (this.state)
                    {
                        case STATE.WriteStep1:
                            // Channel area: two channel records per block, taken from ChannelList
                            // in order up to 0x7BBF.
                            if (0x0000 <= eepAddr && eepAddr < 0x7BC0)
                            {
                                for (int i = 0; i < 2; i++)
                                {
                                    arr[i] = SetCHInfo_Parameter(radioData.channelData.ChannelList[chNumber++]);
                                }
                            }
                            else if (eepAddr == 0x8000)
                            {
                                arr[0] = SetVFOInfo_Parameter(radioData.freqModeData.VfoA);
                                arr[1] = SetVFOInfo_Parameter(radioData.freqModeData.VfoB);
                            }
                            else if (eepAddr == 0x9000)
                            {
                                arr[0] = SetFunConfigInfo_Part1(radioData.funConfigData);
                                arr[1] = SetFunConfigInfo_Part2(radioData.funConfigData);
                            }
                            else if (0xA000 <= eepAddr && eepAddr < 0xA140)
                            {
                                // bufDTMFData gets 32 bytes of DTMF settings, then 288 bytes of code
                                // slots: 320 bytes, exactly five blocks.
                                if(eepAddr==0xA000)
                                {
                                    // Built once at 0xA000 from the model; the later DTMF blocks
                                    // send slices of the same buffer.
                                    byte[] tempBuf=SetDTMFInfo_Parameter(radioData.dtmfData);
                                    System.Array.Copy(tempBuf, 0, bufDTMFData, 0, tempBuf.Length);
                                    byte[] tempBuf2 = SetDTMFCodeGroupInfo_Parameter(radioData.dtmfData.DTMFCodeGroup);
                                    System.Array.Copy(tempBuf2, 0, bufDTMFData, 32, tempBuf2.Length);
                                }
                                // The block index within the area selects the 64-byte slice,
                                // copied as two 32-byte halves. Example: 0xA0C0 is index 3, so
                                // bytes 192-255 are sent.
                                int offset = (eepAddr - 0xA000) / bufTxData[3];
                                for (int i = 0; i < 2; i++)
                                {
                                    System.Array.Copy(bufDTMFData, offset * bufTxData[3] + i * 0x20, arr[i], 0, (0x20));

                                }
                            }
                            else if (0xB000 <= eepAddr && eepAddr < 0xB0C0)
                            {
                                if(eepAddr==0xB000)
                                {
                                    // Built at the first modulation block and sliced for 0xB000,
                                    // 0xB040 and 0xB080.
                                    bufModulationData=SetModulationInfo_Parameter(radioData.modulationData);
                                }
                                int offset = (eepAddr - 0xB000) / bufTxData[3];
                                for (int i = 0; i < 2; i++)
                                {
                                    System.Array.Copy(bufModulationData, offset * bufTxData[3] + i * 0x20, arr[i], 0, (0x20));
                                }
                                
                            }
                            else if (0xC000 <= eepAddr && eepAddr < 0xC300)
                            {
                                if(eepAddr==0xC000)
                                {
                                    // Built at 0xC000 and sliced over the twelve name blocks.
                                    bufModulationCHNameData=SetModulationChNameInfo_Parameter(radioData.modulationData.ModulationChannels);
                                }
                                int offset = (eepAddr - 0xC000) / bufTxData[3];
                                for (int i = 0; i < 2; i++)
                                {
                                    System.Array.Copy(bufModulationCHNameData, offset * bufTxData[3] + i * 0x20, arr[i], 0, (0x20));

                                }

                            }
                            else if (0xC800 <= eepAddr && eepAddr < 0xc900)
                            {
                                if (eepAddr == 0xc800)
                                {
                                    // Built at 0xC800 and sliced over the four zone-name blocks.
                                    bufZoneNameData = SetZoneNameInfo_Parameter(radioData.channelData);
                                }
                                int offset = (eepAddr - 0xC800) / bufTxData[3];

                                for (int i = 0; i < 2; i++)
                                {
                                    System.Array.Copy(bufZoneNameData, offset * bufTxData[3] + i * 0x20, arr[i], 0, (0x20));
                                }
                            }

                            // Every payload byte is rewritten here before encryption, so bytes
                            // XORed for the previous frame never carry into this one; the header
                            // bytes are not touched.
                            for (int i = 0; i < 32; i++)
                            {
                                bufTxData[4 + i] = arr[0][i];
                                bufTxData[4 + i + 32] = arr[1][i];
                            }


                            // Same self-inverse XOR as in ReadRadioData, applied in place, so
                            // bufTxData holds the encrypted frame and a retry resends it
                            // unchanged.
                            if (enableEncrypt)
                            {
                                for (int i = 0, j = 4; j < 4 + bufTxData[3]; j++)
                                {
                                    if (tblEncrySymbols[i] != 0x20 &&      //空格
                                        bufTxData[j] != 0x00 &&     //0
                                        bufTxData[j] != 0xff &&     //FF
                                        bufTxData[j] != tblEncrySymbols[i] &&     //加密符
                                        bufTxData[j] != (byte)(tblEncrySymbols[i] ^ 0xFF))    //~加密符
                                    {
                                        bufTxData[j] ^= tblEncrySymbols[i];
                                    }
                                    i = (i + 1) % 4;
                                }
                            }
                            sP.Write(this.bufTxData, 0, this.bufTxData.Length);
                            timer.Start();
                            state = STATE.WriteStep2;
                            break;

                        case STATE.WriteStep2:
                            // A byte other than 0x06 is read and ignored; the step keeps waiting
                            // until 0x06 or a timeout.
                            if (sP.BytesToRead >= 1)
                            {
                                sP.Read(bufRxData, 0, 1);
                                if (bufRxData[0] == 0x06)
                                {
                                    timer.Stop();
                                    resetRetryCount();

                                    // Fresh 0xFF records for the next block, so nothing from this
                                    // block carries over.
                                    arr = Array.ConvertAll(new byte[2], a => Array.ConvertAll(new byte[32], b => (byte)0xFF));

                                    // Same area jumps as the read loop; after 0xC8C0 comes 0xC900,
                                    // one more frame of 0xFF, and its acknowledgement ends the
                                    // write.
                                    if (eepAddr < 0xC900)
                                    {
                                        eepAddr += bufTxData[3];

                                        switch (eepAddr)
                                        {
                                            case 0x7BC0:
                                                eepAddr = 0x8000;
                                                break;
                                            case 0x8040:
                                                eepAddr = 0x9000;
                                                break;
                                            case 0x9040:
                                                eepAddr = 0xA000;
                                                break;
                                            case 0xA140:
                                                eepAddr = 0xB000;
                                                break;
                                            case 0xB0C0:
                                                eepAddr = 0xC000;
                                                break;
                                            case 0xC300:
                                                eepAddr = 0xC800;
                                                break;
                                            default:
                                                break;
                                        }

                                        bufTxData[1] = (byte)(eepAddr >> 8);
                                        bufTxData[2] = (byte)(eepAddr);
                                        timer.Start();
                                        state = STATE.WriteStep1;
                                    }
                                    else
                                    {
                                        // Single end byte; no reply is awaited.
                                        bufTxData = new byte[] { 0x45 };
                                        sP.Write(bufTxData, 0, bufTxData.Length);


                                        timer.Stop();
                                        this.flagTransmitting = false;
                                        return true;
                                    }
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // Timeout path: resend the already encrypted frame as it is and keep waiting
                    // for 0x06.
                    if (timesRetry > 0)
                    {
                        flagRetry = false;
                        sP.Write(this.bufTxData, 0, this.bufTxData.Length);
                        state = STATE.WriteStep2;
                        timesRetry--;
                    }
                    else
                    {
                        // Three unanswered resends end the write with false.
                        timer.Stop();
                        this.flagTransmitting = false;
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a 32-byte channel record in the layout GetCHInfo_Parameter reads. A channel with
        /// no receive frequency is written as all 0xFF, which the reader takes as an empty slot;
        /// bytes no setter touches stay 0xFF.
        /// </summary>
        private byte[] SetCHInfo_Parameter(Channel channel)
        {
            byte[] temp = new byte[32];
            for (int i = 0; i < temp.Length; i++)
            {
                temp[i] = 0xFF;
            }
            if (!string.IsNullOrEmpty(channel.RxFreq))
            {
                this.SetFreqInfo_StrToHex(channel, temp);
                this.SetQTInfo_StrToHex(channel, temp);
                this.SetCHOtherInfo_Parameter(channel, temp);
                this.SetFHSSCode_StrToHex(channel, temp);
                this.SetCHName_StrToHex(channel, temp);
            }
            return temp;
        }

        private void SetFreqInfo_StrToHex(Channel channel, byte[] buf)
        {
            byte[] rxFreqData = this.SetFreq_StrToHex(channel.RxFreq);
            byte[] txFreqData = this.SetFreq_StrToHex(channel.TxFreq);
            for (int i = 0; i < 4; i++)
            {
                buf[i] = rxFreqData[i];
                buf[4 + i] = txFreqData[i];
            }
        }

        /// <summary>
        /// Inverse of GetFreq_HexToStr: the string is normalised to five decimals, the point
        /// removed, and the number split into BCD pairs from the lowest two digits up. Example:
        /// 400.125 becomes 400.12500, then 40012500, giving 0x00 0x25 0x01 0x40. An empty or null
        /// string leaves the four 0xFF bytes.
        /// </summary>
        private byte[] SetFreq_StrToHex(string dat)
        {
            byte[] bufTemp = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
            if (!string.IsNullOrEmpty(dat))
            {
                dat = Math.Round(Convert.ToDouble(dat, CultureInfo.InvariantCulture), 5).ToString("0.00000", CultureInfo.InvariantCulture);
                int value = int.Parse(dat.Replace(".", ""));
                for (int i = 0; i < 4; i++)
                {
                    int temp2 = value % 100;
                    value = value / 100;
                    bufTemp[i] = (byte)(((temp2 / 10) << 4) | (temp2 % 10));
                }
            }
            return bufTemp;
        }

        private void SetQTInfo_StrToHex(Channel channel, byte[] buf)
        {
            byte[] rxData = this.SetSubaudio_StrToHex(channel.RxQT);
            buf[8] = rxData[0];
            buf[9] = rxData[1];
            byte[] txData = this.SetSubaudio_StrToHex(channel.TxQT);
            buf[10] = txData[0];
            buf[11] = txData[1];
        }

        /// <summary>
        /// Encodes a tone as two bytes. A name starting with D is looked up in QtTables.DcsTable
        /// and stored as its 1-based index with a zero high byte. OFF gives 0x00 0x00. Anything
        /// else is read as CTCSS with one decimal: 88.5 loses its point to become 885, stored
        /// little-endian as 0x75 0x03.
        /// </summary>
        private byte[] SetSubaudio_StrToHex(string strDat)
        {
            byte[] temp = new byte[2];
            if (strDat[0] == 'D')
            {
                int i = 0;
                for (; i < 210; i++)
                {
                    if (strDat == QtTables.DcsTable[i])
                    {
                        i = i + 1;
                        break;
                    }
                }
  
                temp[0] = (byte)i;
                temp[1] = 0x00;
            }
            else if (strDat != "OFF")
            {
                // Removes the character two places from the end, which is the point only when
                // exactly one digit follows it.
                int tempLen = strDat.Length - 2;
                strDat = strDat.Remove(tempLen, 1);
                int value = int.Parse(strDat);
                byte temp1 = (byte)value;
                byte temp2 = (byte)((value & 0xFF00) >> 8);
                temp[0] = temp1;
                temp[1] = temp2;
            }
            else
            {
                temp[0] = 0x00;
                temp[1] = 0x00;
            }
            return temp;
        }

        /// <summary>
        /// Packs the options into bytes 12-15 at the bit positions GetCHOtherInfo_Parameter reads;
        /// values are not range-checked here.
        /// </summary>
        private void SetCHOtherInfo_Parameter(Channel channel, byte[] buf)
        {
            buf[12] = (byte)channel.SignallingGroup;
            buf[13] = (byte)channel.PttId;
            buf[14] = (byte)(((channel.Scram << 4) | channel.TxPower));
            buf[15] = (byte)((((channel.BandWide << 6) | (channel.Encrypt << 4)) | (channel.BusyLockout << 3)) | (channel.ScanAdd << 2) | (channel.RxModulation << 1) | channel.LearnFHSS);
        }

        /// <summary>
        /// Six hex digits go into bytes 18, 17, 16, two per byte with the first digit in the high
        /// nibble of byte 18, and 0xA0 marks byte 19. Example: 123456 gives 0x56 0x34 0x12 0xA0 in
        /// bytes 16-19. An empty code writes 0xFF to all four.
        /// </summary>
        private void SetFHSSCode_StrToHex(Channel channel, byte[] buf)
        {
            byte[] temp = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
            if (!string.IsNullOrEmpty(channel.FHSSCode))
            {
                string tbl = "0123456789ABCDEF";
                temp[3] = 0xA0;
                temp[2] = (byte)((tbl.IndexOf(channel.FHSSCode[0]) << 4) | (tbl.IndexOf(channel.FHSSCode[1])));
                temp[1] = (byte)((tbl.IndexOf(channel.FHSSCode[2]) << 4) | (tbl.IndexOf(channel.FHSSCode[3])));
                temp[0] = (byte)((tbl.IndexOf(channel.FHSSCode[4]) << 4) | (tbl.IndexOf(channel.FHSSCode[5])));
            }
            buf[16] = temp[0];
            buf[17] = temp[1];
            buf[18] = temp[2];
            buf[19] = temp[3];
        }

        /// <summary>
        /// Writes at most 12 GB2312 bytes from offset 20; unused name bytes stay 0xFF, which the
        /// reader takes as the end of the name.
        /// </summary>
        private void SetCHName_StrToHex(Channel channel, byte[] buf)
        {
            if (!string.IsNullOrEmpty(channel.ChName))
            {
                byte[] bufTemp = Encoding.GetEncoding("GB2312").GetBytes(channel.ChName);
                int iLen = Math.Min(bufTemp.Length, 0x0C);
                for (int i = 0; i < iLen; i++)
                {
                    buf[0x14 + i] = bufTemp[i];
                }
            }
        }

        /// <summary>
        /// Starts from 256 bytes of 0xFF so empty or short names end in 0xFF; name i goes to offset
        /// i*16.
        /// </summary>
        private byte[] SetZoneNameInfo_Parameter(ChannelData channelData)
        {
            byte[] bufTemp = new byte[256];
            for (int i = 0; i < bufTemp.Length; i++)
            {
                bufTemp[i] = 0xFF;
            }
            for (int i = 0; i < channelData.ArrayZoneName.Length; i++)
            {
                this.SetZoneName_StrToHex(channelData.ArrayZoneName[i], bufTemp, i * 16);
            }
            return bufTemp;
        }
        private void SetZoneName_StrToHex(string name, byte[] buf, int offset)
        {
            if (!string.IsNullOrEmpty(name))
            {
                byte[] bufTemp = Encoding.GetEncoding("GB2312").GetBytes(name);
                int iLen = Math.Min(bufTemp.Length, 0x0C);
                for (int i = 0; i < iLen; i++)
                {
                    buf[offset + i] = bufTemp[i];
                }
            }
        }

        /// <summary>
        /// Builds a VFO record in the layout GetVFOInfo_Parameter reads; bytes 12, 13, 15 and 27-31
        /// stay 0xFF.
        /// </summary>
        private byte[] SetVFOInfo_Parameter(VFOData vfos)
        {
            byte[] temp = new byte[32];
            for (int i = 0; i < temp.Length; i++)
            {
                temp[i] = 0xFF;
            }
            this.SetVFOCurFreq_StrToHex(vfos.TB_RxFreq, temp, 0);
            this.SetVFOQT_StrToHex(vfos.CbB_RxQT, vfos.CbB_TxQT, temp);
            this.SetVFOOtherInfo_Parameter(vfos, temp);
            this.SetVFOOffsetFreq_StrToHex(vfos.TB_OffsetFreq, temp, 0x14);
            return temp;
        }

        /// <summary>
        /// Writes eight bytes, one decimal digit each, left-padded with zeros. Example: 14.5
        /// becomes 14.50000, then 1450000, then 01450000, stored as 0 1 4 5 0 0 0 0.
        /// </summary>
        private void SetVFOCurFreq_StrToHex(string strVFOFreq, byte[] buf, int offset)
        {
            strVFOFreq = Math.Round(Convert.ToDouble(strVFOFreq, CultureInfo.InvariantCulture), 5).ToString("0.00000", CultureInfo.InvariantCulture).Replace(".", "");
            int tempiLen = 0x08 - strVFOFreq.Length;
            for (int i = 0; i < tempiLen; i++)
            {
                strVFOFreq = "0" + strVFOFreq;
            }
            for (int i = 0; i < strVFOFreq.Length; i++)
            {
                buf[offset + i] = (byte)int.Parse(Convert.ToString(strVFOFreq[i]));
            }
        }

        private void SetVFOQT_StrToHex(string rxQT, string txQT, byte[] buf)
        {
            byte[] temp = this.SetSubaudio_StrToHex(rxQT);
            buf[8] = temp[0];
            buf[9] = temp[1];
            temp = this.SetSubaudio_StrToHex(txQT);
            buf[10] = temp[0];
            buf[11] = temp[1];
        }

        /// <summary>
        /// Byte 14 takes the direction and signalling group, and bytes 16-19 mirror
        /// GetVFOOtherInfo_Parameter. The step index goes from UI order to stored order: UI 3
        /// (8.33KHz) is stored as 8, UI 4 as 3.
        /// </summary>
        private void SetVFOOtherInfo_Parameter(VFOData vfos, byte[] buf)
        {
            buf[14] = (byte)(((vfos.CbB_OffsetDir << 4) | vfos.CbB_SignallingGroup));
            buf[0x10] = (byte)(((vfos.CbB_Scram << 4) | vfos.CbB_TxPower));
            buf[0x11] = (byte)(((vfos.CbB_BandWide << 6) | (vfos.CbB_Encrypt << 4)) | (vfos.CbB_RxModulation << 1));
            buf[0x12] = (byte)vfos.CbB_FreqBand;
            string[] stepsShown = new string[] { "2.5KHz", "5KHz", "6.25KHz", "8.33KHz", " 10KHz", "12.5KHz", "20KHz", "25KHz", "50KHz" };
            string[] stepsStored = new string[] { "2.5KHz", "5KHz", "6.25KHz", " 10KHz", "12.5KHz", "20KHz", "25KHz", "50KHz", "8.33KHz" };
            buf[0x13] = (byte)Array.IndexOf(stepsStored, stepsShown[vfos.CbB_StepFreq]);
        }

        /// <summary>
        /// Seven one-digit bytes with four decimals, left-padded. Example: 5 becomes 5.0000, then
        /// 50000, then 0050000.
        /// </summary>
        private void SetVFOOffsetFreq_StrToHex(string strOffsetFreq, byte[] buf, int offset)
        {
            strOffsetFreq = Math.Round(Convert.ToDouble(strOffsetFreq, CultureInfo.InvariantCulture), 4).ToString("0.0000", CultureInfo.InvariantCulture).Replace(".", "");
            int tempiLen = 0x07 - strOffsetFreq.Length;
            for (int i = 0; i < tempiLen; i++)
            {
                strOffsetFreq = "0" + strOffsetFreq;
            }
            for (int i = 0; i < strOffsetFreq.Length; i++)
            {
                buf[offset + i] = (byte)int.Parse(Convert.ToString(strOffsetFreq[i]));
            }
        }

        /// <summary>
        /// Byte layout matches GetFunConfigInfo_Part1; bytes 24 and 31 are written as 0 instead of
        /// coming from the model.
        /// </summary>
        private byte[] SetFunConfigInfo_Part1(FunConfigData funConfigData)
        {
            byte[] temp = new byte[32];
            for (int i = 0; i < temp.Length; i++)
            {
                temp[i] = 0xFF;
            }
            temp[0] = (byte)funConfigData.CbB_SQL;
            temp[1] = (byte)funConfigData.CbB_SaveMode;
            temp[2] = (byte)funConfigData.CbB_VOX;
            temp[3] = (byte)funConfigData.CbB_AutoBacklight;
            temp[4] = (byte)funConfigData.CbB_TDR;
            temp[5] = (byte)funConfigData.CbB_TOT;
            temp[6] = (byte)funConfigData.CbB_BeepPrompt;
            temp[7] = (byte)funConfigData.CbB_VoicePrompt;
            temp[8] = (byte)funConfigData.CbB_Language;
            temp[9] = (byte)funConfigData.CbB_DTMF;
            temp[10] = (byte)funConfigData.CbB_Scan;
            temp[11] = (byte)funConfigData.CbB_PTTID;
            temp[12] = (byte)funConfigData.CbB_SendIDDelay;
            temp[13] = (byte)funConfigData.CbB_DisplayModeA;
            temp[14] = (byte)funConfigData.CbB_DisplayModeB;
            temp[15] = (byte)funConfigData.CbB_BusyLockout;
            temp[0x10] = (byte)funConfigData.CbB_AutoKeyLock;
            temp[0x11] = (byte)funConfigData.CbB_AlarmMode;
            temp[0x12] = (byte)funConfigData.CbB_AlarmSound;
            temp[0x13] = (byte)funConfigData.CbB_TDRTx;
            temp[0x14] = (byte)funConfigData.CbB_TailNoiseClear;
            temp[0x15] = (byte)funConfigData.CbB_PassRepetNoiseClear;
            temp[0x16] = (byte)funConfigData.CbB_PassRepetNoiseDetect;
            temp[0x17] = (byte)funConfigData.CbB_SoundTxEnd;
            temp[0x18] = 0x00;
            temp[0x19] = (byte)funConfigData.CbB_FMRadio;
            // Work mode A goes in the low nibble and work mode B in the high nibble of byte 26.
            temp[0x1a] = (byte)(((funConfigData.CbB_WorkModeB << 4) | funConfigData.CbB_WorkModeA));
            temp[0x1b] = (byte)funConfigData.CbB_LockKeyBoard;
            temp[0x1c] = (byte)funConfigData.CbB_PowerMsg;
            temp[0x1d] = (byte)funConfigData.CbB_BTRWData;
            temp[30] = (byte)funConfigData.CbB_RTone;
            temp[0x1f] = 0x00;
            return temp;
        }

        /// <summary>
        /// Only the settings GetFunConfigInfo_Part2 reads come from the model; every other byte of
        /// the record is written as 0, so none stays 0xFF.
        /// </summary>
        private byte[] SetFunConfigInfo_Part2(FunConfigData funConfigData)
        {
            byte[] temp = new byte[32];
            for (int i = 0; i < temp.Length; i++)
            {
                temp[i] = 0xFF;
            }
            temp[0x00] = (byte)funConfigData.CbB_VoxDelay;
            temp[0x01] = (byte)funConfigData.CbB_MenuExitTime;
            temp[0x02] = 0x00;
            temp[0x03] = 0x00;
            temp[0x04] = (byte)funConfigData.CbB_RemoteKillEnable;
            temp[0x05] = 0x00;
            temp[0x06] = 0x00;
            temp[0x07] = (byte)funConfigData.CbB_WeatherCH;
            temp[0x08] = (byte)funConfigData.CbB_DivideCH;
            temp[0x09] = 0x00;
            temp[0x0A] = 0x00;
            temp[0x0B] = (byte)funConfigData.CbB_KeySide2;
            temp[0x0C] = (byte)funConfigData.CbB_KeySide2L;
            temp[0x0D] = (byte)funConfigData.CbB_KeySide3;
            temp[0x0E] = 0x00;           // 18升级F
            temp[0x0F] = 0x00;           // 18升级F
            temp[0x10] = 0x00;           // 18升级F
            temp[0x11] = 0x00;           // 18升级F
            temp[0x12] = (byte)funConfigData.CbB_DenoiseSwitch;     // 19升级18
            temp[0x13] = 0x00;          // 19升级18
            temp[0x14] = 0x00;          // 19升级18
            temp[0x15] = 0x00;
            temp[0x16] = 0x00;
            temp[0x17] = 0x00;
            temp[0x18] = 0x00;
            temp[0x19] = 0x00;
            temp[0x1A] = 0x00;
            temp[0x1B] = 0x00;
            temp[0x1C] = 0x00;
            temp[0x1D] = 0x00;
            temp[0x1E] = 0x00;
            temp[0x1F] = 0x00;
            return temp;
        }

        /// <summary>
        /// The ID digits start at byte 0 and the settings go to bytes 6-8; unused bytes stay 0xFF,
        /// which ends the ID on reading.
        /// </summary>
        private byte[] SetDTMFInfo_Parameter(DTMFData dtmfData)
        {
            byte[] temp = new byte[32];
            for (int i = 0; i < temp.Length; i++)
            {
                temp[i] = 0xFF;
            }
            this.SetDTMFCurId_StrToHex(dtmfData.TB_DTMFCurId, temp, 0);
            temp[0x6] = (byte)dtmfData.CbB_PTTID;
            temp[0x7] = (byte)dtmfData.CbB_LastTimeSend;
            temp[0x8] = (byte)dtmfData.CbB_LastTimeStop;
            return temp;
        }

        /// <summary>
        /// Each character becomes its index in 0123456789ABCD*#, e.g. 12A gives 1 2 10. A character
        /// not in the table gives IndexOf -1, cast to 0xFF, which the reader takes as the end of
        /// the ID.
        /// </summary>
        private void SetDTMFCurId_StrToHex(string dtmfCurId, byte[] buf, int offset)
        {
            if (dtmfCurId != "")
            {
                string tables = "0123456789ABCD*#";
                for (int i = 0; i < dtmfCurId.Length; i++)
                {
                    buf[offset + i] = (byte)tables.IndexOf(dtmfCurId[i]);
                }
            }
        }

        /// <summary>
        /// 288 bytes of 0xFF with code i at i*16; WriteRadioData places this buffer after the
        /// 32-byte settings record.
        /// </summary>
        private byte[] SetDTMFCodeGroupInfo_Parameter(string[] dtmfCodeGroup)
        {
            byte[] temp = new byte[288];
            for (int i = 0; i < temp.Length; i++)
            {
                temp[i] = 0xFF;
            }
            for (int i = 0; i < dtmfCodeGroup.Length; i++)
            {
                this.SetDTMFCode_StrToHex(dtmfCodeGroup[i], temp, i * 16);
            }
            return temp;
        }

        /// <summary>
        /// Same digit encoding as the current ID, one code per 16-byte slot.
        /// </summary>
        private void SetDTMFCode_StrToHex(string dtmfCode, byte[] buf, int offset)
        {
            if (dtmfCode != "")
            {
                string tables = "0123456789ABCD*#";
                for (int i = 0; i < dtmfCode.Length; i++)
                {
                    buf[offset + i] = (byte)tables.IndexOf(dtmfCode[i]);
                }
            }
        }

        /// <summary>
        /// Builds the 192-byte modulation area in the layout GetModulationInfo_Parameter reads. An
        /// empty first FM, AM or SSB frequency in the model is first set to its default, so the
        /// model itself changes. Bytes 0x99-0xBF stay 0xFF.
        /// </summary>
        private byte[] SetModulationInfo_Parameter(ModulationData modulationData)
        {
            byte[] temp = new byte[192];
            for (int i = 0; i < temp.Length; i++)
            {
                temp[i] = 0xFF;
            }

            if (modulationData.ModulationChannels[0].FMFreq == 0)
            {
                modulationData.ModulationChannels[0].FMFreq = (FormModulation.minFMFreq * 100);  //可调最低频率
            }
            for (int i = 0; i < 16; i++)
            {
                int fMFreq = modulationData.ModulationChannels[i].FMFreq;
                // Inverse of the read-side scaling: divided by 10 unless
                // FormModulation.minFMFreq*100 equals 6400. Example: 87500 is stored as 8750.
                int temp2 = (FormModulation.minFMFreq * 100) == 6400 ? fMFreq : fMFreq / 10;
                this.SetModulationCHFreq_StrToHex(temp2, temp, i * 2);
            }
            temp[32] = (byte)modulationData.CbB_FMCurChID;                                    //设置FM当前频道
            temp[33] = (byte)modulationData.CbB_WorkMode;                                     //设置工作模式：FM，AM，SSB
            if (modulationData.ModulationChannels[0].AMFreq == 0)
            {
                modulationData.ModulationChannels[0].AMFreq = 153;  //可调最低频率
            }
            for (int i = 0; i < 16; i++)
            {
                this.SetModulationCHFreq_StrToHex(modulationData.ModulationChannels[i].AMFreq, temp, 34 + i * 2);
            }
            temp[66] = (byte)modulationData.CbB_AMCurChID;                                     //设置AM当前频道
            temp[67] = (byte)modulationData.CbB_ModulationMode;                                //设置AM/SSB调制方式
            temp[68] = (byte)modulationData.CbB_AMRxGain;                                      //设置AM接收增益
            if (modulationData.ModulationChannels[0].SSBFreq == 0)
            {
                modulationData.ModulationChannels[0].SSBFreq = 150;  //可调最低频率
            }
            for (int i = 0; i < 16; i++)
            {
                // Entry i starts at 69 + 5i (0x45 + 5i), matching the reader's layout.
                this.SetModulationCHFreq_StrToHex(modulationData.ModulationChannels[i].SSBFreq, temp, 69 + i * 5);
                temp[71 + i * 5] = (byte)modulationData.ModulationChannels[i].SSBBandwidth;
                this.SetModulationSSBCHBeatFreqOffset_StrToHex(modulationData.ModulationChannels[i].SSBBeatFreqOffset, temp, 72 + i * 5);
            }
            temp[149] = (byte)modulationData.CbB_SSBCurChID;                                   //设置SSB当前频道
            temp[150] = (byte)modulationData.CbB_SSBStepFreq;                                  //设置SSB步进频率
            temp[151] = (byte)modulationData.CbB_AMStepFreq;                                   //设置AM步进频率
            temp[152] = (byte)modulationData.CbB_SSBRxGain;                                    //设置SSB接收增益

            return temp;
        }

        /// <summary>
        /// Little-endian, low byte first; only the low 16 bits of freq are kept.
        /// </summary>
        private void SetModulationCHFreq_StrToHex(int freq, byte[] buf, int offset)
        {
            buf[offset] = (byte)freq;
            buf[offset + 1] = (byte)(freq >> 8);
        }

        /// <summary>
        /// Out-of-range offsets are written as 0, the same limits the reader applies; the short is
        /// stored little-endian in two's complement, so -1 becomes 0xFF 0xFF.
        /// </summary>
        private void SetModulationSSBCHBeatFreqOffset_StrToHex(short freq, byte[] buf, int offset)
        {
            if ((short.MinValue + 8 > freq) || (freq > 27240))
                freq = 0;

            buf[offset] = (byte)freq;
            buf[offset + 1] = (byte)(freq >> 8);

        }
        /// <summary>
        /// Three 256-byte tables of 16-byte slots, FM, AM and SSB, starting from 0xFF so unused
        /// bytes end each name.
        /// </summary>
        private byte[] SetModulationChNameInfo_Parameter(ModulationChannel[] modulationChannels)
        {
            byte[] temp = new byte[768];
            for (int i = 0; i < temp.Length; i++)
            {
                temp[i] = 0xFF;
            }
            for (int i = 0; i < modulationChannels.Length; i++)
            {
                //FM
                this.SetModulationCHName_StrToHex(modulationChannels[i].FMName, temp, (i * 16));
                //AM
                this.SetModulationCHName_StrToHex(modulationChannels[i].AMName, temp, (256 + i * 16));
                //SSB
                this.SetModulationCHName_StrToHex(modulationChannels[i].SSBName, temp, (512 + i * 16));
            }
            return temp;
        }

        /// <summary>
        /// At most 12 GB2312 bytes per slot, so the last four bytes of each 16-byte slot stay 0xFF.
        /// </summary>
        private void SetModulationCHName_StrToHex(string name, byte[] buf, int offset)
        {
            if (!string.IsNullOrEmpty(name))
            {
                byte[] bufTemp = Encoding.GetEncoding("GB2312").GetBytes(name);
                int iLen = Math.Min(bufTemp.Length, 0x0C);
                for (int i = 0; i < iLen; i++)
                {
                    buf[offset + i] = bufTemp[i];
                }
            }
        }

    }
}
