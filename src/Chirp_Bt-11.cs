/*
 * Converts channels between the Channel model and rows of a 21-column CHIRP CSV file.
 * GetChirpCsvHeader builds the header row, ParseFromChirpCsvLine maps one already-split row to a
 * Channel, and ConvertToChirpCsvLine maps a Channel and its zero-based index back to a
 * comma-joined row, filling a ChirpChannel along the way. Both directions validate frequencies
 * through FreqHelper. Unrecognised values are replaced by defaults instead of failing, and an
 * exception yields a blank Channel or an empty string. The encodings written on export (split
 * duplex, Cross tone, FM/AM/NFM/NAM, 8.0W/4.0W/1.0W, Skip "S") are all values the import accepts.
 */
using System;
using System.Linq;
using DRAVERIX.View;

namespace DRAVERIX
{
    /// <summary>
    /// Bt-11_V08h CHIRP 转换
    /// </summary>
    public class ChirpChannel
    {
        String location = "";			// 信道号
        String name = "";				// 信道名称（显示在电台屏幕上）8位
        String frequency = "";			// 收发频率
        String duplex = "";				// 主辅频差工作模式 +,-,split or off
        String offset = "";				// 辅助频率的频差数值（Split模式下为发射频率）
        String tone = "";               // 静噪tone模式，主tone,辅tone,交叉
        String rToneFreq = "";			// 接收QT模拟频率Hz
        String cToneFreq = "";			// 发射QT模拟频率Hz
        String dtcsCode = "";               // 发射DTCS频率
        String dtcsPolarity = "";           // 选择发射DTCS模拟接收的信号得正负
        String rxDtcsCode = "";			// 接收DTCS频率
        String crossMode = "";          // 交叉Tone静噪模式
        String mode = "";				// 显示窄带FM辅机带宽图标,AM,FM
        String tStep = "";			    // 步进频率，Hz不用管
        String skip = "";				// 扫描增删
        String power = "";				// 发射功率
        String comment = "";			// 备注
        String urCall = "";				// 备注，DMR数字模式下的用户呼号
        String rpt1Call = "";			// 备注，DMR数字模式下的用户呼号
        String rpt2Call = "";			// 备注，DMR数字模式下的用户呼号
        String dvCode = "";				// 备注，DMR数字模式下的用户呼号

        /// <summary>
        /// These properties only store text. ConvertToChirpCsvLine fills them with already
        /// formatted values and then reads them back in the header's column order.
        /// </summary>
        public string Location { get => location; set => location = value; }
        public string Name { get => name; set => name = value; }
        public string Frequency { get => frequency; set => frequency = value; }
        public string Duplex { get => duplex; set => duplex = value; }
        public string Offset { get => offset; set => offset = value; }
        public string Tone { get => tone; set => tone = value; }
        public string RToneFreq { get => rToneFreq; set => rToneFreq = value; }
        public string CToneFreq { get => cToneFreq; set => cToneFreq = value; }
        public string DtcsCode { get => dtcsCode; set => dtcsCode = value; }
        public string DtcsPolarity { get => dtcsPolarity; set => dtcsPolarity = value; }
        public string RxDtcsCode { get => rxDtcsCode; set => rxDtcsCode = value; }
        public string CrossMode { get => crossMode; set => crossMode = value; }
        public string Mode { get => mode; set => mode = value; }
        public string TStep { get => tStep; set => tStep = value; }
        public string Skip { get => skip; set => skip = value; }
        public string Power { get => power; set => power = value; }
        public string Comment { get => comment; set => comment = value; }
        public string UrCall { get => urCall; set => urCall = value; }
        public string Rpt1Call { get => rpt1Call; set => rpt1Call = value; }
        public string Rpt2Call { get => rpt2Call; set => rpt2Call = value; }
        public string DvCode { get => dvCode; set => dvCode = value; }
    }

    /// <summary>
    /// CSV格式：列 Location, Name,Frequency,Duplex,Offset,Tone,rToneFreq,cToneFreq,DtcsCode,DtcsPolarity,RxDtcsCode,CrossMode,Mode,TStep,Skip,Power,Comment,URCALL,RPT1CALL,RPT2CALL,DVCODE
    /// </summary>
    public class ChirpCsvHelper
    {
        /// <summary>
        /// 获取CHIRP CSV格式的表头
        /// </summary>
        /// <returns></returns>
        public static string GetChirpCsvHeader()
        {
            // Column names are written with " | " between them; the split below turns this into 21
            // names.
            string chirpCsvHeader = "Location | Name | Frequency | Duplex | Offset | Tone | rToneFreq | cToneFreq | DtcsCode | DtcsPolarity | RxDtcsCode | CrossMode | Mode | TStep | Skip | Power | Comment | URCALL | RPT1CALL | RPT2CALL | DVCODE";

            var headers = chirpCsvHeader?.Split(new[] { " | " }, StringSplitOptions.None)
                                  .Select(h => h.Trim())
                                  .ToArray() ?? new string[0];

            // The result is "Location,Name,Frequency,...,DVCODE". This matches the column order of
            // ConvertToChirpCsvLine and the field indexes ParseFromChirpCsvLine reads.
            return string.Join(",", headers);
        }

        /// <summary>
        /// 解释CHIRP CSV 数据一行，取出对应的信道数据
        /// </summary>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static Channel ParseFromChirpCsvLine(string[] fields)
        {
            Channel channel;
            // fields must hold at least 16 entries, because indexes up to 15 are read. A shorter
            // row throws inside this try and yields a default Channel.
            try
            {
                channel = new Channel();

                // 频率
                string xTempFreq = fields[2].Trim();
                // Only a receive frequency that passes FreqHelper's format and range check
                // produces a filled channel; otherwise the else branch returns a blank Channel.
                var rxFreq = FreqHelper.CheckFreqFormatRange(xTempFreq, FreqHelper.minFreq, true, FreqHelper.maxFreq, false);
                if (rxFreq == FreqHelper.EnumFreqStatus.FreqOk)
                {
                    xTempFreq = FreqHelper.AdjustFreq(xTempFreq, 10);

                    // Invariant culture keeps "." as the decimal separator whatever the machine's
                    // locale. The value is rounded to five decimals and always printed with five,
                    // so 146.52 here becomes "146.52000".
                    xTempFreq = Math.Round(Convert.ToDouble(xTempFreq, System.Globalization.CultureInfo.InvariantCulture), 5).ToString("0.00000", System.Globalization.CultureInfo.InvariantCulture);

                    channel.RxFreq = xTempFreq;
                    string txFreq = "";
                    // Upper-casing lets the lowercase "split" written by ConvertToChirpCsvLine
                    // match the SPLIT case below.
                    String duplex = fields[3].Trim().ToUpper();
                    // An empty or unparsable Offset counts as 0.0.
                    double offsetValue = double.TryParse(fields[4].Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var df) ? df : 0.0;
                    String offset = offsetValue.ToString("0.00000", System.Globalization.CultureInfo.InvariantCulture);

                    if (duplex == "") // 正常模式
                    {
                        txFreq = xTempFreq;
                    }
                    else if (duplex == "-" || duplex == "+") //偏移模式
                    {
                        // CalcTxFreq applies the sign and offset. The result is rounded like the
                        // receive frequency, and it becomes empty if it leaves the allowed range.
                        txFreq = FreqHelper.CalcTxFreq(xTempFreq, duplex, offset, 10);
                        txFreq = Math.Round(Convert.ToDouble(txFreq, System.Globalization.CultureInfo.InvariantCulture), 5).ToString("0.00000", System.Globalization.CultureInfo.InvariantCulture);
                        txFreq = FreqHelper.CheckFreqFormatRange(txFreq, FreqHelper.minFreq, true, FreqHelper.maxFreq, false) == FreqHelper.EnumFreqStatus.FreqOk ? txFreq : "";
                    }
                    else if (duplex == "SPLIT") // 异频模式
                    {
                        // In SPLIT mode the Offset column holds the transmit frequency itself, not
                        // a difference.
                        txFreq = offset;
                        txFreq = FreqHelper.AdjustFreq(txFreq, 10);
                        txFreq = Math.Round(Convert.ToDouble(txFreq, System.Globalization.CultureInfo.InvariantCulture), 5).ToString("0.00000", System.Globalization.CultureInfo.InvariantCulture);
                        txFreq = FreqHelper.CheckFreqFormatRange(txFreq, FreqHelper.minFreq, true, FreqHelper.maxFreq, false) == FreqHelper.EnumFreqStatus.FreqOk ? txFreq : "";

                    }
                    else
                    {
                        // Any other duplex value leaves the transmit frequency empty.
                        txFreq = "";
                    }

                    channel.TxFreq = txFreq;

                    String rxQT = "OFF";
                    String txQT = "OFF";

                    // "","TONE","TSQL","DTCS","CROSS"
                    String tone = fields[5].Trim().ToUpper();
                    // An unknown Tone mode becomes "", so both squelch codes stay OFF.
                    tone = System.Text.RegularExpressions.Regex.IsMatch(tone, @"^(|TONE|TSQL|DTCS|CROSS)$") ? tone : "";
                    // NN,NR,RN,RR
                    String dtcsPolarity = fields[9].Trim().ToUpper();
                    // CHIRP polarity letters are mapped to this model's suffixes, with R becoming
                    // I: "NR" gives "NI", and anything unlisted falls back to "NN". The first
                    // letter goes with the transmit code and the second with the receive code.
                    dtcsPolarity = System.Text.RegularExpressions.Regex.IsMatch(dtcsPolarity, @"^(NN|NR|RN|RR)$") ? dtcsPolarity.Replace('R', 'I') : "NN";
                    // 静噪模式
                    String crossMode = fields[11].Trim().ToUpper();
                    // Accepts forms such as "TONE->DTCS" or "DTCS->" where one side is empty. A
                    // bare "->" or any other text becomes "TONE->TONE".
                    crossMode = (System.Text.RegularExpressions.Regex.IsMatch(crossMode, @"^(TONE|DTCS)?->(TONE|DTCS)?$") && crossMode != "->") ? crossMode : "TONE->TONE";

                    // The receive tone is read from index 7 and the transmit tone from index 6,
                    // which are the cToneFreq and rToneFreq columns in header order. Unparsable
                    // text gives 0.0, printed as "0.0".
                    double rToneValue = double.TryParse(fields[7].Trim().ToUpper(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0.0;
                    String rToneFreq = rToneValue.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture);

                    // Builds a digital code such as "D023N". The number is zero-padded to three
                    // digits and cut to its first three, so "23" gives "023" and an unparsable
                    // value gives "000". The suffix is the second polarity letter.
                    String rDtcsCode = "D" + (int.TryParse(fields[10].Trim().ToUpper(), out var i) ? i : 0).ToString().PadLeft(3, '0').Substring(0, 3) + dtcsPolarity.Substring(1, 1);

                    double cToneValue = double.TryParse(fields[6].Trim().ToUpper(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d2) ? d2 : 0.0;
                    String cToneFreq = cToneValue.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture);

                    // The transmit code is built the same way, from index 8, with the first
                    // polarity letter.
                    String cDtcsCode = "D" + (int.TryParse(fields[8].Trim().ToUpper(), out var i2) ? i2 : 0).ToString().PadLeft(3, '0').Substring(0, 3) + dtcsPolarity.Substring(0, 1);
                    // 静噪模式
                    if (tone == "")
                    {
                        rxQT = "OFF";
                        txQT = "OFF";
                    }
                    else if (tone == "TONE")
                    {
                        rxQT = "OFF";
                        // TONE sets only a transmit tone, kept only if QtTables.CtcTable lists it.
                        txQT = (QtTables.CtcTable.Contains(cToneFreq)) ? cToneFreq : "OFF";
                    }
                    else if (tone == "TSQL")
                    {
                        // TSQL sets only the receive tone, checked against CtcTable.
                        rxQT = (QtTables.CtcTable.Contains(rToneFreq)) ? rToneFreq : "OFF";
                        txQT = "OFF";
                    }
                    else if (tone == "DTCS")
                    {
                        rxQT = "OFF";
                        // DTCS sets only a transmit digital code, checked against DcsTable.
                        txQT = (QtTables.DcsTable.Contains(cDtcsCode)) ? cDtcsCode : "OFF";
                    }
                    else
                    {
                        // The remaining case is CROSS. "TONE->DTCS" splits into a transmit part
                        // [0] and a receive part [1]. An empty part means OFF, and each chosen
                        // code must appear in QtTables.QtTable.
                        String[] lstCross = crossMode.Split(new[] { "->" }, StringSplitOptions.None);

                        rxQT = (lstCross[1] != "") ? (lstCross[1] == "TONE" ? rToneFreq : rDtcsCode) : "OFF";
                        rxQT = QtTables.QtTable.Contains(rxQT) ? rxQT : "OFF";

                        txQT = (lstCross[0] != "") ? (lstCross[0] == "TONE" ? cToneFreq : cDtcsCode) : "OFF";
                        txQT = QtTables.QtTable.Contains(txQT) ? txQT : "OFF";
                    }

                    channel.RxQT = rxQT;
                    channel.TxQT = txQT;

                    //发射功率
                    int txPower = 0;
                    String power = fields[15].Trim().ToUpper();
                    // Unlisted power text counts as 8.0W; 8.0W, 4.0W and 1.0W then map to 0, 1 and
                    // 2.
                    power = System.Text.RegularExpressions.Regex.IsMatch(power, @"^(8\.0W|4\.0W|1\.0W)$") ? power : "8.0W";
                    txPower = (power == "8.0W") ? 0 : ((power == "4.0W") ? 1 : 2);
                    channel.TxPower = txPower;

                    //带宽+接收调制模式
                    int bandWide = 0;
                    int rxModulation = 0;
                    string mode = fields[12].Trim().ToUpper();
                    // Left-padding with W marks the wide modes: "FM" becomes "WFM" and "AM"
                    // becomes "WAM", while "NFM" and "NAM" keep their N. The first letter gives
                    // the bandwidth (W is 0, N is 1) and the last two give the modulation (FM is
                    // 0, AM is 1). An unknown mode becomes "WFM".
                    mode = System.Text.RegularExpressions.Regex.IsMatch(mode, @"^(FM|NFM|AM|NAM)$") ? mode.PadLeft(3, 'W') : "WFM";
                    bandWide = (mode.Substring(0, 1) == "W") ? 0 : 1;
                    rxModulation = (mode.Substring(1, 2) == "FM") ? 0 : 1;

                    channel.BandWide = bandWide;
                    channel.RxModulation = rxModulation;

                    //扫描增删
                    int scanAdd = 0;
                    string skip = fields[14].Trim().ToUpper();
                    // Only an exact "S" removes the channel from scanning; any other text gives
                    // ScanAdd 1.
                    skip = System.Text.RegularExpressions.Regex.IsMatch(skip, @"^(S|)$") ? skip : "";
                    scanAdd = ((skip == "S") ? 0 : 1);
                    channel.ScanAdd = scanAdd;


                    //信道名称
                    string chName = "";
                    string name = fields[1].Trim();

                    // 信道名 正则，保证只保证前12个英文字符
                    int lenCh = 0;

                    int lenPri = 0;
                    // Trims the name to 12 width units, counting a character in U+4E00 to U+9FFF
                    // as 2 and any other as 1. The character that first pushes the total past 12
                    // is dropped along with everything after it. For example, seven such
                    // characters reach 14 on the seventh, leaving six; 13 ASCII letters keep 12.
                    foreach (var c in name)
                    {
                        // 用Unicode判断兼容Mac更好
                        lenCh = ((c >= 0x4E00 && c <= 0x9FFF) ? lenCh + 2 : lenCh + 1);
                        lenPri++;
                        if ((lenCh > 12))
                        {
                            name = name.Substring(0, lenPri - 1);
                            break;
                        }
                    }
                    chName = name;
                    channel.ChName = chName;
                }
                else
                {
                    // A rejected receive frequency returns a fresh blank Channel, not a partly
                    // filled one.
                    channel = new Channel();
                }
                return channel;
            }
            catch (Exception)
            {
                // Any exception, such as too few fields or a failed number conversion, also yields
                // a blank Channel.
                return new Channel();
            }
        }

        /// <summary>
        /// 将CSV转换成CHIRP格式中的一行
        /// </summary>
        /// <param name="indexChannel"></param>
        /// <param name="channel"></param>
        /// <returns></returns>
        public static string ConvertToChirpCsvLine(int indexChannel, Channel channel)
        {
            try
            {

                //解释一个信道数据
                ChirpChannel chirpChannel = new ChirpChannel();

                string location = "0";
                string frequency = "";

                // Location is one-based, so index 0 becomes "1".
                int tIndex = (indexChannel + 1);
                string rxTempFreq = channel?.RxFreq?.Trim() ?? "";
                // A row is built only when the index is at least 0 and the receive frequency
                // passes the check; otherwise the method returns an empty string.
                var freqStatus = FreqHelper.CheckFreqFormatRange(rxTempFreq, FreqHelper.minFreq, true, FreqHelper.maxFreq, false);

                //只处理有效频率的信道
                if ((tIndex >= 1) && (freqStatus == FreqHelper.EnumFreqStatus.FreqOk))
                {
                    //信道号
                    location = Convert.ToString(tIndex, System.Globalization.CultureInfo.InvariantCulture);
                    chirpChannel.Location = location;

                    //接收频率
                    rxTempFreq = FreqHelper.AdjustFreq(rxTempFreq, 10);
                    rxTempFreq = Math.Round(Convert.ToDouble(rxTempFreq, System.Globalization.CultureInfo.InvariantCulture), 5).ToString("0.00000", System.Globalization.CultureInfo.InvariantCulture);
                    frequency = rxTempFreq;
                    chirpChannel.Frequency = frequency;

                    //信道名称（CSV中Name列）
                    string xText = "";
                    string chName = channel?.ChName?.Trim() ?? "";
                    // 信道名 正则，保证只保证前12个英文字符
                    int lenCh = 0;
                    int lenPri = 0;
                    // This is the same 12-unit trimming that ParseFromChirpCsvLine applies to
                    // names.
                    foreach (var c in chName)
                    {
                        // 用Unicode判断兼容Mac更好
                        lenCh = ((c >= 0x4E00 && c <= 0x9FFF) ? lenCh + 2 : lenCh + 1);
                        lenPri++;
                        if ((lenCh > 12))
                        {
                            chName = chName.Substring(0, lenPri - 1);
                            break;
                        }
                    }
                    xText = chName;
                    chirpChannel.Name = xText;


                    // 发射频率，为了用CHIRP安心正常使用，所以这里从CSV写入后还是只支持SPLIT异频
                    // 实际上：对讲机异频双工实际上是通过主副独立的一对收发机来实现的，（对讲机存储内存的节约是用一段代码逻辑节约）
                    // 所以不能通过正负计算Tx频率来节约存储空间
                    // 异频双工：正常的主副双工分配逻辑，但是实现了单个接收频率和单个发射频率独立频配置，这是在实际使用中需要的场景。
                    // 正负计算Tx频率：不正常的主副双工分配逻辑，采用了接收主+频差=发射辅，接收主-频差=发射辅，省去的一份存储会给电台的带来无法一下工作在主辅双工模式
                    // 正负计算Tx频率的弊端是：Tx频率完全受Rx频率影响，当想通过短削Rx频率调整静噪电平的时候，Tx/Rx频率也会立刻被改变，不够灵活
                    String duplex = "";
                    String offset = "0";
                    String txFreq = channel?.TxFreq?.Trim() ?? "";
                    // An invalid transmit frequency is replaced by "0.00000" so the numeric steps
                    // below can run. If the result is "0.00000", Offset is emitted empty.
                    txFreq = (FreqHelper.CheckFreqFormatRange(txFreq, FreqHelper.minFreq, true, FreqHelper.maxFreq, false) == FreqHelper.EnumFreqStatus.FreqOk) ? txFreq : "0.00000";
                    txFreq = FreqHelper.AdjustFreq(txFreq, 10);
                    txFreq = Math.Round(Convert.ToDouble(txFreq, System.Globalization.CultureInfo.InvariantCulture), 5).ToString("0.00000", System.Globalization.CultureInfo.InvariantCulture);
                    txFreq = (txFreq != "0.00000") ? txFreq : "";

                    // Duplex is always written as split, with the transmit frequency in Offset,
                    // whatever the gap between the two; the import's SPLIT branch reads it back.
                    duplex = "split";
                    offset = txFreq;
                    chirpChannel.Duplex = duplex;
                    chirpChannel.Offset = offset;

                    // CTC解释为交叉tone，这种说法初听起来挺专业的，实际上是一句随口胡诌，CTCSS is a sub-audio squelch tone system, DCS is not a tone,all it is susquelch code
                    // CTC083->CTC532指 黑车发射CTC 083,红车发射接收均为CTC 532
                    //                   蓝车发射接收均为CTC 083,绿车发射CTC 532
                    // CTC083->OFF 指黑车发射CTC 083,不带接收
                    //             蓝车接收CTC 083,不发射
                    // E075->OFF
                    String tone = "Cross";
                    // These are placeholders: tone "67.0" and code "023" fill the unused columns.
                    // The "TxTone->RxTone" and "TxPolarity->RxPolarity" templates have their Tx
                    // and Rx parts replaced by the two passes below.
                    String rToneFreq = "67.0";
                    String cToneFreq = "67.0";
                    String dtcsCode = "023";
                    String dtcsPolarity = "TxPolarity->RxPolarity";
                    String rxDtcsCode = "023";
                    String crossMode = "TxTone->RxTone";
                    //发射QT
                    System.Text.RegularExpressions.Regex objRegex = new System.Text.RegularExpressions.Regex(@"^(?<OFF>OFF)|(?<CTC>\d{2,3}\.\d)|(?<DCS>D(?<dcode>\d{3})(?<dflag>[NI]))$");
                    var txQT = channel?.TxQT?.ToUpper().Trim() ?? "OFF";
                    txQT = objRegex.IsMatch(txQT) ? txQT : "OFF";

                    System.Text.RegularExpressions.Match objMatch = objRegex.Match(txQT);
                    if (objMatch.Success == true)
                    {
                        if (objMatch.Groups["DCS"].Success == true)
                        {
                            String strDCode = objMatch.Groups["dcode"].Value;
                            String strDFlag = objMatch.Groups["dflag"].Value;
                            String xTempDcode = ((int.TryParse(strDCode, out var i) ? i : 0).ToString()).PadLeft(3, '0').Substring(0, 3);
                            String xTempFlag = strDFlag == "N" ? "N" : "R";

                            // The transmit side fills DtcsCode or rToneFreq, the columns the
                            // import reads for transmit.
                            crossMode = crossMode.Replace("TxTone", "DTCS");
                            rToneFreq = "67.0";
                            dtcsCode = xTempDcode;
                            dtcsPolarity = dtcsPolarity.Replace("TxPolarity", xTempFlag);
                        }
                        else if (objMatch.Groups["CTC"].Success == true)
                        {
                            String strCTC = objMatch.Groups["CTC"].Value;

                            crossMode = crossMode.Replace("TxTone", "Tone");
                            rToneFreq = Convert.ToDouble(strCTC, System.Globalization.CultureInfo.InvariantCulture).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture);
                            dtcsCode = "023";
                            dtcsPolarity = dtcsPolarity.Replace("TxPolarity", "N");
                        }
                        else
                        {
                            // OFF, or an unmatched value, drops the transmit side and leaves for
                            // example "->RxTone".
                            crossMode = crossMode.Replace("TxTone", "");
                            rToneFreq = "67.0";
                            dtcsCode = "023";
                            dtcsPolarity = dtcsPolarity.Replace("TxPolarity", "N");
                        }
                    }
                    else
                    {
                        crossMode = crossMode.Replace("TxTone", "");
                        rToneFreq = "67.0";
                        dtcsCode = "023";
                        dtcsPolarity = dtcsPolarity.Replace("TxPolarity", "N");
                    }

                    //接收QT
                    var rxQT = channel?.RxQT?.ToUpper().Trim() ?? "OFF";
                    rxQT = objRegex.IsMatch(rxQT) ? rxQT : "OFF";

                    System.Text.RegularExpressions.Match objMatch2 = objRegex.Match(rxQT);
                    if (objMatch2.Success == true)
                    {
                        if (objMatch2.Groups["DCS"].Success == true)
                        {
                            String strDCode = objMatch2.Groups["dcode"].Value;
                            String strDFlag = objMatch2.Groups["dflag"].Value;
                            String xTempDcode = ((int.TryParse(strDCode, out var i) ? i : 0).ToString()).PadLeft(3, '0').Substring(0, 3);
                            String xTempFlag = strDFlag == "N" ? "N" : "R";

                            // The receive side fills RxDtcsCode or cToneFreq, the columns the
                            // import reads for receive.
                            crossMode = crossMode.Replace("RxTone", "DTCS");
                            cToneFreq = "67.0";
                            rxDtcsCode = xTempDcode;
                            dtcsPolarity = dtcsPolarity.Replace("RxPolarity", xTempFlag);
                        }
                        else if (objMatch2.Groups["CTC"].Success == true)
                        {
                            String strCTC = objMatch2.Groups["CTC"].Value;

                            crossMode = crossMode.Replace("RxTone", "Tone");
                            cToneFreq = Convert.ToDouble(strCTC, System.Globalization.CultureInfo.InvariantCulture).ToString("0.0", System.Globalization.CultureInfo.InvariantCulture);
                            rxDtcsCode = "023";
                            dtcsPolarity = dtcsPolarity.Replace("RxPolarity", "N");
                        }
                        else
                        {
                            crossMode = crossMode.Replace("RxTone", "");
                            cToneFreq = "67.0";
                            rxDtcsCode = "023";
                            dtcsPolarity = dtcsPolarity.Replace("RxPolarity", "N");
                        }
                    }
                    else
                    {
                        crossMode = crossMode.Replace("RxTone", "");
                        cToneFreq = "67.0";
                        rxDtcsCode = "023";
                        dtcsPolarity = dtcsPolarity.Replace("RxPolarity", "N");
                    }
                    // After both passes crossMode is, for example, "Tone->DTCS". Only when both
                    // sides were OFF is it "->", which gives an empty Tone and CrossMode
                    // "Tone->Tone". Example: TxQT "88.5" with RxQT "OFF" gives Tone "Cross",
                    // CrossMode "Tone->" and DtcsPolarity "NN".
                    tone = crossMode != "->" ? "Cross" : "";
                    // Joins the two polarity letters, transmit first, so "R->N" becomes "RN".
                    dtcsPolarity = dtcsPolarity.Replace("->", "");
                    crossMode = crossMode != "->" ? crossMode : "Tone->Tone";

                    // 静噪模式
                    chirpChannel.Tone = tone;
                    chirpChannel.RToneFreq = rToneFreq;
                    chirpChannel.CToneFreq = cToneFreq;
                    chirpChannel.DtcsCode = dtcsCode;
                    chirpChannel.DtcsPolarity = dtcsPolarity;
                    chirpChannel.RxDtcsCode = rxDtcsCode;
                    chirpChannel.CrossMode = crossMode;

                    // 带宽与调制模式
                    String mode = "FM";
                    int bandWide = channel?.BandWide ?? 0;
                    // Takes only the first letter: W for 0, N for any other value.
                    String drBandWide = ((bandWide == 0) ? "WIDE" : "NARROW").Substring(0, 1);
                    int rxModulation = channel?.RxModulation ?? 0;
                    String drRxModulation = rxModulation == 0 ? "FM" : "AM";
                    mode = drBandWide + drRxModulation;
                    // Removing W leaves "FM" or "AM" for wide and "NFM" or "NAM" for narrow, the
                    // four modes the import accepts.
                    mode = mode.Replace("W", "");
                    chirpChannel.Mode = mode;

                    // 步进
                    // FM: 可选6.25kHz, 5kHz, 10kHz, 12.5kHz, 25kHz, 50kHz, 或 100kHz。
                    // AM: 可选12.5kHz, 25kHz, 50kHz, 或 100kHz。
                    // 步进方式，只为满足Bt-11_V08h的支持的5.00kHz设置，其他固定的不用管。
                    String tStep = "5.00";
                    chirpChannel.TStep = tStep;

                    // 扫描增删          
                    String skip = "";
                    int scanAdd = channel?.ScanAdd ?? 0;
                    // ScanAdd 0 is written as Skip "S". Any other value is written empty, which
                    // the import reads back as 1.
                    String drScanAdd = scanAdd == 0 ? "DELETE" : "ADD";
                    skip = drScanAdd == "DELETE" ? "S" : "";
                    chirpChannel.Skip = skip;

                    //发射功率
                    String power = "8.0W";
                    // A null channel counts as 0 (8.0W), and any value other than 0 or 1 becomes
                    // 1.0W.
                    switch (channel?.TxPower ?? 0)
                    {
                        case 0:
                            power = "8.0W";
                            break;
                        case 1:
                            power = "4.0W";
                            break;
                        default:
                            power = "1.0W";
                            break;
                    }
                    chirpChannel.Power = power;


                    //备注
                    String comment = "";
                    // Comment and the four call-sign and DV columns are always written empty.
                    chirpChannel.Comment = comment;

                    //备注
                    String urCall = "";
                    chirpChannel.UrCall = urCall;

                    //备注
                    String rpt1Call = "";
                    chirpChannel.Rpt1Call = rpt1Call;

                    //备注
                    String rpt2Call = "";
                    chirpChannel.Rpt2Call = rpt2Call;

                    //备注
                    String dvCode = "";
                    chirpChannel.DvCode = dvCode;


                    // 列 Location, Name,Frequency,Duplex,Offset,Tone,rToneFreq,cToneFreq,DtcsCode,DtcsPolarity,RxDtcsCode,CrossMode,Mode,TStep,Skip,Power,Comment,URCALL,RPT1CALL, RPT2CALL, DVCODE
                    string[] chLine = new[]{
                        chirpChannel.Location,
                        chirpChannel.Name,
                        chirpChannel.Frequency,
                        chirpChannel.Duplex,
                        chirpChannel.Offset,
                        chirpChannel.Tone,
                        chirpChannel.RToneFreq,
                        chirpChannel.CToneFreq,
                        chirpChannel.DtcsCode,
                        chirpChannel.DtcsPolarity,
                        chirpChannel.RxDtcsCode,
                        chirpChannel.CrossMode,
                        chirpChannel.Mode,
                        chirpChannel.TStep,
                        chirpChannel.Skip,
                        chirpChannel.Power,
                        chirpChannel.Comment,
                        chirpChannel.UrCall,
                        chirpChannel.Rpt1Call,
                        chirpChannel.Rpt2Call,
                        chirpChannel.DvCode };

                    // Each field is trimmed and the columns are joined with commas. A field that
                    // holds a comma or a quote is quoted as CSV does, with its quotes doubled.
                    string[] fields = chLine.Select(f => f.Trim())
                                            .Select(f => f.Contains(",") || f.Contains("\"") ? "\"" + f.Replace("\"", "\"\"") + "\"" : f)
                                            .ToArray();
                    return string.Join(",", fields);
                }
                // Reached when the index or the receive frequency is rejected.
                return "";
            }
            catch (Exception)
            {
                // Any exception also yields an empty string, so the caller gets no row for that
                // channel.
                return "";
            }
        }
    }
}
