using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRAVERIX.Tests
{
    public class ChirpCsvTests
    {
        // Location,Name,Frequency,Duplex,Offset,Tone,rToneFreq,cToneFreq,DtcsCode,DtcsPolarity,RxDtcsCode,CrossMode,Mode,TStep,Skip,Power,...
        static string[] Row(string freq = "146.52", string duplex = "", string offset = "0", string tone = "",
                            string rTone = "88.5", string cTone = "100.0", string dtcs = "023", string polarity = "NN",
                            string rxDtcs = "754", string cross = "Tone->Tone", string mode = "FM", string skip = "",
                            string power = "8.0W", string name = "Ch") =>
            new[] { "1", name, freq, duplex, offset, tone, rTone, cTone, dtcs, polarity, rxDtcs, cross, mode, "5.00", skip, power, "", "", "", "", "" };

        [Theory]
        [InlineData("", "0", "146.52000")]
        [InlineData("+", "0.6", "147.12000")]
        [InlineData("-", "0.6", "145.92000")]
        [InlineData("split", "446.5", "446.50000")]
        [InlineData("off", "0", "")]
        public void ParsesDuplexIntoTxFrequency(string duplex, string offset, string tx)
        {
            Channel c = ChirpCsvHelper.ParseFromChirpCsvLine(Row(duplex: duplex, offset: offset));
            Assert.Equal("146.52000", c.RxFreq);
            Assert.Equal(tx, c.TxFreq);
        }

        [Theory]
        [InlineData("", "Tone->Tone", "OFF", "OFF")]
        [InlineData("Tone", "Tone->Tone", "OFF", "88.5")]
        [InlineData("TSQL", "Tone->Tone", "100.0", "OFF")]
        [InlineData("DTCS", "Tone->Tone", "OFF", "D023N")]
        [InlineData("Cross", "DTCS->Tone", "100.0", "D023N")]
        [InlineData("Cross", "Tone->DTCS", "D754I", "88.5")]
        public void ParsesToneModes(string tone, string cross, string rxQT, string txQT)
        {
            Channel c = ChirpCsvHelper.ParseFromChirpCsvLine(Row(tone: tone, cross: cross, polarity: "NR"));
            Assert.Equal(rxQT, c.RxQT);
            Assert.Equal(txQT, c.TxQT);
        }

        [Fact]
        public void ParsesPowerModeSkipAndCutsName()
        {
            Channel c = ChirpCsvHelper.ParseFromChirpCsvLine(Row(power: "4.0W", mode: "NAM", skip: "S", name: "ABCDEFGHIJK中X"));
            Assert.Equal(1, c.TxPower);
            Assert.Equal(1, c.BandWide);
            Assert.Equal(1, c.RxModulation);
            Assert.Equal(0, c.ScanAdd);
            Assert.Equal("ABCDEFGHIJK", c.ChName);
            c = ChirpCsvHelper.ParseFromChirpCsvLine(Row(power: "5W", mode: "DV", skip: "P"));
            Assert.Equal(0, c.TxPower);
            Assert.Equal(0, c.BandWide);
            Assert.Equal(0, c.RxModulation);
            Assert.Equal(1, c.ScanAdd);
        }

        [Fact]
        public void ExportedChannelReadsBackTheSame()
        {
            var ch = new Channel { RxFreq = "446.00625", TxFreq = "441.00625", RxQT = "D754I", TxQT = "88.5", TxPower = 2, BandWide = 1, ScanAdd = 0, ChName = "Repeater" };
            string line = ChirpCsvHelper.ConvertToChirpCsvLine(4, ch);
            Assert.StartsWith("5,Repeater,446.00625,split,441.00625,Cross,88.5,67.0,023,NR,754,Tone->DTCS,NFM,", line);
            Assert.Equal(21, ChirpCsvHelper.GetChirpCsvHeader().Split(',').Length);
            Channel back = ChirpCsvHelper.ParseFromChirpCsvLine(line.Split(','));
            foreach (var p in typeof(Channel).GetProperties())
                Assert.Equal(p.GetValue(ch), p.GetValue(back));
        }

        [Fact]
        public void BadRowGivesDefaultChannelAndNoExport()
        {
            foreach (var row in new[] { Row(freq: "1200"), Row(freq: "abc"), Row().Take(10).ToArray() })
                Assert.Equal("", ChirpCsvHelper.ParseFromChirpCsvLine(row).RxFreq);
            Assert.Equal("", ChirpCsvHelper.ConvertToChirpCsvLine(0, new Channel { RxFreq = "17.5" }));
            Assert.Equal("", ChirpCsvHelper.ConvertToChirpCsvLine(-1, new Channel { RxFreq = "146.52" }));
        }

        [Fact]
        public void FreqHelperChecksRoundsAndOffsets()
        {
            Assert.Equal(FreqHelper.EnumFreqStatus.FreqOk, FreqHelper.CheckFreqFormatRange(" 18 ", 18, true, 1000, false));
            Assert.Equal(FreqHelper.EnumFreqStatus.FreqOutRange, FreqHelper.CheckFreqFormatRange("18", 18, false, 1000, false));
            Assert.Equal(FreqHelper.EnumFreqStatus.FreqOutRange, FreqHelper.CheckFreqFormatRange("1000", 18, true, 1000, false));
            foreach (var bad in new[] { null, "", ".5", "1.2.3", "145,5", "abc" })
                Assert.Equal(FreqHelper.EnumFreqStatus.FreqFormatError, FreqHelper.CheckFreqFormatRange(bad, 18, true, 1000, false));
            Assert.Equal("145.122500", FreqHelper.AdjustFreq("145.1234", 2500));
            Assert.Equal("144.900000", FreqHelper.CalcTxFreq("145.5", "-", "0.6", 10));
        }
    }
}
