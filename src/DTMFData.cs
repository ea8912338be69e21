using System;

namespace DRAVERIX
{
    /// <summary>DTMF:本机ID、PTTID及15组DTMF编码</summary>
    [Serializable]//序列化
    public class DTMFData
    {
        /// <summary>本机ID</summary>
        public string TB_DTMFCurId
        {
            get { return tB_DTMFCurId; }
            set { tB_DTMFCurId = value; }
        }
        private string tB_DTMFCurId = "12345";
        /// <summary>PTTID发送</summary>
        public int CbB_PTTID
        {
            get { return cbB_PTTID; }
            set { cbB_PTTID = value; }
        }
        private int cbB_PTTID = 0;
        /// <summary>DTMF发送持续时间</summary>
        public int CbB_LastTimeSend
        {
            get { return cbB_LastTimeSend; }
            set { cbB_LastTimeSend = value; }
        }
        private int cbB_LastTimeSend = 0;
        /// <summary>DTMF发送间隔时间</summary>
        public int CbB_LastTimeStop
        {
            get { return cbB_LastTimeStop; }
            set { cbB_LastTimeStop = value; }
        }
        private int cbB_LastTimeStop = 0;
        /// <summary>
        /// 15组DTMF编码. All 15 slots hold "" at first and are never null; DTMFCodeGroupN reads
        /// and writes element N-1.
        /// </summary>
        public string[] DTMFCodeGroup
        {
            get { return dtmfCodeGroup; }
            set { dtmfCodeGroup = value; }
        }
        private string[] dtmfCodeGroup = Array.ConvertAll(new string[15], _ => "");
        public string DTMFCodeGroup1 { get => dtmfCodeGroup[0]; set => dtmfCodeGroup[0] = value; }
        public string DTMFCodeGroup2 { get => dtmfCodeGroup[1]; set => dtmfCodeGroup[1] = value; }
        public string DTMFCodeGroup3 { get => dtmfCodeGroup[2]; set => dtmfCodeGroup[2] = value; }
        public string DTMFCodeGroup4 { get => dtmfCodeGroup[3]; set => dtmfCodeGroup[3] = value; }
        public string DTMFCodeGroup5 { get => dtmfCodeGroup[4]; set => dtmfCodeGroup[4] = value; }
        public string DTMFCodeGroup6 { get => dtmfCodeGroup[5]; set => dtmfCodeGroup[5] = value; }
        public string DTMFCodeGroup7 { get => dtmfCodeGroup[6]; set => dtmfCodeGroup[6] = value; }
        public string DTMFCodeGroup8 { get => dtmfCodeGroup[7]; set => dtmfCodeGroup[7] = value; }
        public string DTMFCodeGroup9 { get => dtmfCodeGroup[8]; set => dtmfCodeGroup[8] = value; }
        public string DTMFCodeGroup10 { get => dtmfCodeGroup[9]; set => dtmfCodeGroup[9] = value; }
        public string DTMFCodeGroup11 { get => dtmfCodeGroup[10]; set => dtmfCodeGroup[10] = value; }
        public string DTMFCodeGroup12 { get => dtmfCodeGroup[11]; set => dtmfCodeGroup[11] = value; }
        public string DTMFCodeGroup13 { get => dtmfCodeGroup[12]; set => dtmfCodeGroup[12] = value; }
        public string DTMFCodeGroup14 { get => dtmfCodeGroup[13]; set => dtmfCodeGroup[13] = value; }
        public string DTMFCodeGroup15 { get => dtmfCodeGroup[14]; set => dtmfCodeGroup[14] = value; }
    }
}
