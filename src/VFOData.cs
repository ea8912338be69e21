/*
 * Holds one VFO's settings as a mutable record: frequencies and tones as strings, the other
 * options as ints. Each is a pass-through property over a private field with a default
 * initializer. Nothing here validates or converts a value; the frequency strings use the MHz text
 * form that FreqHelper checks and reformats.
 */
using System;

namespace DRAVERIX
{
    /// <summary>VFO:从NV里面读取的所有设置信息</summary>
    [Serializable]//序列化    
    public class VFOData
    {
        /// <summary>收发频率</summary>
        public string TB_RxFreq
        {
            get { return tB_RxFreq; }
            set { tB_RxFreq = value; }
        }
        /// <summary>
        /// The default has five decimals, whereas FreqHelper returns six. AdjustFreq with 2500
        /// turns it into 400,125,000 Hz, already a multiple of 2500, so the result is "400.125000".
        /// </summary>
        private string tB_RxFreq = "400.12500";
        /// <summary>接收亚音</summary>
        public string CbB_RxQT
        {
            get { return cbB_RxQT; }
            set { cbB_RxQT = value; }
        }
        /// <summary>
        /// Tone settings are text, not indexes. Both default to "OFF", and neither is checked
        /// against any list here.
        /// </summary>
        private string cbB_RxQT = "OFF";
        /// <summary>发射亚音</summary>
        public string CbB_TxQT
        {
            get { return cbB_TxQT; }
            set { cbB_TxQT = value; }
        }
        private string cbB_TxQT = "OFF";
        /// <summary>预留12/13位</summary>
        public int CbB_FrVFOByte12to13
        {
            get { return cbB_FrVFOByte12to13; }
            set { cbB_FrVFOByte12to13 = value; }
        }
        private int cbB_FrVFOByte12to13 = 0;
        /// <summary>异频方向</summary>
        public int CbB_OffsetDir
        {
            get { return cbB_OffsetDir; }
            set { cbB_OffsetDir = value; }
        }
        /// <summary>
        /// Direction is an int here, while FreqHelper.CalcTxFreq takes the string "-" to subtract
        /// and anything else to add, so callers must map one to the other.
        /// </summary>
        private int cbB_OffsetDir = 0;
        /// <summary>信令通道</summary>
        public int CbB_SignallingGroup
        {
            get { return cbB_SignallingGroup; }
            set { cbB_SignallingGroup = value; }
        }
        private int cbB_SignallingGroup = 0;
        /// <summary>预留15位</summary>
        public int CbB_FrVFOByte15
        {
            get { return cbB_FrVFOByte15; }
            set { cbB_FrVFOByte15 = value; }
        }
        private int cbB_FrVFOByte15 = 0;
        /// <summary>发射功率</summary>
        public int CbB_TxPower
        {
            get { return cbB_TxPower; }
            set { cbB_TxPower = value; }
        }
        private int cbB_TxPower = 0;
        /// <summary>加扰解扰</summary>
        public int CbB_Scram
        {
            get { return cbB_Scram; }
            set { cbB_Scram = value; }
        }
        private int cbB_Scram = 0;
        /// <summary>带宽</summary>
        public int CbB_BandWide
        {
            get { return cbB_BandWide; }
            set { cbB_BandWide = value; }
        }
        private int cbB_BandWide = 0;
        /// <summary>语音加密</summary>
        public int CbB_Encrypt
        {
            get { return cbB_Encrypt; }
            set { cbB_Encrypt = value; }
        }
        private int cbB_Encrypt = 0;
        /// <summary>解调方式</summary>
        public int CbB_RxModulation
        {
            get { return cbB_RxModulation; }
            set { cbB_RxModulation = value; }
        }
        private int cbB_RxModulation = 0;
        /// <summary>VHF/UHF波段</summary>
        public int CbB_FreqBand
        {
            get { return cbB_FreqBand; }
            set { cbB_FreqBand = value; }
        }
        /// <summary>
        /// This is the only int option in the class whose default is not 0.
        /// </summary>
        private int cbB_FreqBand = 1;
        /// <summary>频率步进</summary>
        public int CbB_StepFreq
        {
            get { return cbB_StepFreq; }
            set { cbB_StepFreq = value; }
        }
        /// <summary>
        /// Step is an int setting here, while FreqHelper's step truncation takes freqHzTimes as a
        /// count of Hz. This class holds no conversion between the two.
        /// </summary>
        private int cbB_StepFreq = 0;
        /// <summary>频偏频率</summary>
        public string TB_OffsetFreq
        {
            get { return tB_OffsetFreq; }
            set { tB_OffsetFreq = value; }
        }
        /// <summary>
        /// The default parses to 0, so CalcTxFreq with this offset returns the receive frequency
        /// truncated to the step, in either direction.
        /// </summary>
        private string tB_OffsetFreq = "000.0000";
        /// <summary>预留27-31位</summary>
        public int CbB_FrVFOByte27to31
        {
            get { return cbB_FrVFOByte27to31; }
            set { cbB_FrVFOByte27to31 = value; }
        }
        private int cbB_FrVFOByte27to31 = 0;
    }
}
