/*
 * Runs the program's read, write and picture jobs over a serial port against RadioStandIn, which
 * keeps radio memory and the picture in files in a per-test temp folder. Once started it answers
 * by itself; otherwise a test plays the radio's side with ReadBytes and Write while the job runs
 * on a Task, so the test's exchanges must follow the job's order.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using DRAVERIX.StandIn;
using Xunit;

namespace DRAVERIX.Tests
{
    /// <summary>The serial jobs through the program's own classes, against the radio stand-in.</summary>
    public class RadioLinkTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder, created in
        /// the constructor and removed in Dispose.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public RadioLinkTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        RadioStandIn Radio() => new RadioStandIn(Path.Combine(dir, "ttyUSB0"), Path.Combine(dir, "radio.bin"), Path.Combine(dir, "picture.bin"));

        static SerialPort Open(RadioStandIn radio) =>
            SerialPortHelper.ConfigOpenSerialPort(new SerialPort(), radio.PortName, 0xe100, 8, 0, 1);

        [Fact]
        public void WrittenRadioDataReadsBack()
        {
            RadioStandIn radio = Radio();
            radio.Start();
            // Read from the erased radio first, as a user reads before editing and writing.
            var data = new RadioData();
            Assert.True(new RWDataOperation(Open(radio), data, OPERATION_TYPE.READ).DoIt());
            // Channel 0 sets a split frequency pair, a coded tone and nonzero power and bandwidth;
            // channel 989 carries a FHSSCode and a name in Chinese characters to check text
            // encoding.
            data.channelData.ChannelList[0] = new Channel { RxFreq = "446.00625", TxFreq = "441.00625", RxQT = "88.5", TxQT = "D754I", TxPower = 2, BandWide = 1, ScanAdd = 0, ChName = "Repeater" };
            data.channelData.ChannelList[989] = new Channel { RxFreq = "145.50000", TxFreq = "145.50000", FHSSCode = "12AB3C", ChName = "中文" };
            data.channelData.ZoneName3 = "Zone3X";
            data.channelData.ZoneName15 = "Zone15X";
            data.freqModeData.VfoA = new VFOData { TB_RxFreq = "145.52500", CbB_RxQT = "D023N", CbB_OffsetDir = 2, TB_OffsetFreq = "000.6000", CbB_StepFreq = 3, CbB_TxPower = 1 };
            data.funConfigData.CbB_SQL = 7;
            data.funConfigData.CbB_VoxDelay = 12;
            data.funConfigData.CbB_WorkModeB = 1;
            data.funConfigData.CbB_DenoiseSwitch = 1;
            data.dtmfData.TB_DTMFCurId = "123AB";
            data.dtmfData.CbB_LastTimeStop = 4;
            data.dtmfData.DTMFCodeGroup15 = "*#09";
            data.modulationData.ModulationChannels[1].FMFreq = 8750;
            data.modulationData.ModulationChannels[2].AMName = "AMX";
            data.modulationData.ModulationChannels[3].SSBBeatFreqOffset = -1000;
            Assert.True(new RWDataOperation(Open(radio), data, OPERATION_TYPE.WRITE).DoIt());

            var back = new RadioData();
            // This stale channel shows that the read overwrites it: channel 1 must come back equal
            // to data's channel 1, which the first read of the erased radio filled.
            back.channelData.ChannelList[1] = new Channel { RxFreq = "145.00000", ChName = "Stale" };
            Assert.True(new RWDataOperation(Open(radio), back, OPERATION_TYPE.READ).DoIt());
            // Channels are compared property by property through reflection, so any property added
            // to Channel is checked too.
            foreach (int i in new[] { 0, 1, 989 })
                foreach (var p in typeof(Channel).GetProperties())
                    Assert.Equal(p.GetValue(data.channelData.ChannelList[i]), p.GetValue(back.channelData.ChannelList[i]));
            Assert.Equal(data.channelData.ArrayZoneName, back.channelData.ArrayZoneName);
            foreach (var p in typeof(VFOData).GetProperties())
            {
                Assert.Equal(p.GetValue(data.freqModeData.VfoA), p.GetValue(back.freqModeData.VfoA));
                Assert.Equal(p.GetValue(data.freqModeData.VfoB), p.GetValue(back.freqModeData.VfoB));
            }
            foreach (var p in typeof(FunConfigData).GetProperties())
                Assert.Equal(p.GetValue(data.funConfigData), p.GetValue(back.funConfigData));
            Assert.Equal("123AB", back.dtmfData.TB_DTMFCurId);
            Assert.Equal(4, back.dtmfData.CbB_LastTimeStop);
            Assert.Equal(data.dtmfData.DTMFCodeGroup, back.dtmfData.DTMFCodeGroup);
            Assert.Equal(8750, back.modulationData.ModulationChannels[1].FMFreq);
            Assert.Equal("AMX", back.modulationData.ModulationChannels[2].AMName);
            Assert.Equal(-1000, back.modulationData.ModulationChannels[3].SSBBeatFreqOffset);
        }

        [Fact]
        public void SessionFailsWhenNothingAnswers()
        {
            RadioStandIn silent = Radio();
            // Without Start nothing answers, and DoIt is expected to return false.
            Assert.False(new RWDataOperation(Open(silent), new RadioData(), OPERATION_TYPE.READ).DoIt());
        }

        /// <summary>Answers the handshake of the programming link by hand.</summary>
        static void HandShake(RadioStandIn radio)
        {
            // Each read takes as many bytes as the job sends at that step and each write answers
            // it, in the job's order.
            radio.ReadBytes(RWDataOperation.strHandShakeCode.Length);
            radio.Write(0x06);
            radio.ReadBytes(1);
            radio.Write(new byte[16]);
            radio.ReadBytes(25);
            radio.Write(0x06);
        }

        [Fact]
        public void ReadGivesUpWhenTheReplyNamesAnotherAddress()
        {
            RadioStandIn radio = Radio();
            Task<bool> read = Task.Run(() => new RWDataOperation(Open(radio), new RadioData(), OPERATION_TYPE.READ).DoIt());
            HandShake(radio);
            // Byte 3 of the request is taken as the payload length, so the reply carries that many
            // zero bytes after its four-byte head.
            byte[] request = radio.ReadBytes(4);
            byte[] reply = new byte[4 + request[3]];
            reply[0] = request[0];
            // The reply copies byte 0 and the length but puts 0x12 in byte 1 instead of copying
            // it; DoIt must give up and return false within the 15 seconds allowed.
            reply[1] = 0x12;
            reply[3] = request[3];
            radio.Write(reply);
            Assert.True(read.Wait(15000));
            Assert.False(read.Result);
        }

        [Fact]
        public void PictureReplyMayArriveHeaderFirst()
        {
            RadioStandIn radio = Radio();
            var image = new Bitmap(160, 128, PixelFormat.Format24bppRgb);
            Task.Run(() => new ImportBmpOperation(Open(radio), image).Doit());
            radio.ReadBytes(RWDataOperation.strHandShakeCode.Length);
            radio.Write(0x06);
            radio.ReadBytes(1);
            byte[] sent = radio.ReadBytes(6);
            // Bytes 4 and 5 of the header are a big-endian length followed by two more bytes; for
            // example, 0x04 0x00 means 1026 bytes are read.
            radio.ReadBytes(((sent[4] << 8) | sent[5]) + 2);
            // The reply's CRC covers its header after the first byte plus the single payload byte,
            // and it is sent high byte first.
            int crc = RadioStandIn.Crc(new byte[] { sent[1], sent[2], sent[3], 0x00, 0x01, 0x59 });
            // The reply's header comes first, its payload and CRC a moment later.
            radio.Write(new byte[] { 0xA5, sent[1], sent[2], sent[3], 0x00, 0x01 });
            Thread.Sleep(300);
            radio.Write(new byte[] { 0x59, (byte)(crc >> 8), (byte)crc });
            // The job has accepted the split reply when its next frame carries Cmd_SetAddress in
            // byte 1.
            Assert.Equal((byte)COMMAND_TYPE.Cmd_SetAddress, radio.ReadBytes(6)[1]);
        }

        [Fact]
        public void StartupPictureArrivesAsRgb565()
        {
            RadioStandIn radio = Radio();
            radio.Start();
            var image = new Bitmap(160, 128, PixelFormat.Format24bppRgb);
            for (int y = 0; y < 128; y++)
                for (int x = 0; x < 160; x++)
                    image.SetPixel(x, y, Color.FromArgb(x, y * 2, 255 - x));
            Assert.True(new ImportBmpOperation(Open(radio), image).Doit());

            byte[] stored = File.ReadAllBytes(Path.Combine(dir, "picture.bin"));
            // 160 by 128 pixels at two bytes each give 40960 bytes.
            Assert.Equal(40960, stored.Length);
            for (int y = 0; y < 128; y++)
                for (int x = 0; x < 160; x++)
                {
                    // RGB565 keeps the top 5, 6 and 5 bits of red, green and blue, stored low byte
                    // first; at x=10, y=20 the colour is (10,40,245), giving (1<<11)|(10<<5)|30 =
                    // 2398.
                    int c = ((x >> 3) << 11) | ((y * 2 >> 2) << 5) | ((255 - x) >> 3);
                    Assert.Equal(c, stored[(y * 160 + x) * 2] | stored[(y * 160 + x) * 2 + 1] << 8);
                }
        }
    }
}
