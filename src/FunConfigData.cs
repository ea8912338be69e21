/*
 * Holds the radio's general function settings as a mutable record of int values, one property per
 * setting, each over a private field with a default initializer. Every accessor is a plain
 * pass-through with no range check and no change notification. No setting constrains another:
 * related values, such as a feature and its delay, or band A and band B, are kept apart. Entries
 * marked reserved default to 0 and are otherwise handled like the rest.
 */
using System;

namespace DRAVERIX
{
    /// <summary>机器工艺操作设置功能</summary>
    [Serializable]//序列化
    public class FunConfigData
    {      
        /// <summary>静噪等级</summary>
        public int CbB_SQL
        {
            get { return cbB_SQL; }
            set { cbB_SQL = value; }
        }
        /// <summary>
        /// The initializers are the values a newly constructed record carries. The setters accept
        /// any int, so a value the device cannot use is still stored unchanged.
        /// </summary>
        private int cbB_SQL = 3;
        /// <summary>省电模式</summary>
        public int CbB_SaveMode
        {
            get { return cbB_SaveMode; }
            set { cbB_SaveMode = value; }
        }
        private int cbB_SaveMode = 1;
        /// <summary>声控发射</summary>
        public int CbB_VOX
        {
            get { return cbB_VOX; }
            set { cbB_VOX = value; }
        }
        /// <summary>
        /// VOX and VoxDelay, which defaults to 5, are independent: changing VOX does not reset the
        /// delay, and the delay keeps whatever was last set.
        /// </summary>
        private int cbB_VOX = 0;
        /// <summary>自动背光亮度</summary>
        public int CbB_AutoBacklight
        {
            get { return cbB_AutoBacklight; }
            set { cbB_AutoBacklight = value; }
        }
        private int cbB_AutoBacklight = 5;
        /// <summary>双守模式</summary>
        public int CbB_TDR
        {
            get { return cbB_TDR; }
            set { cbB_TDR = value; }
        }
        /// <summary>
        /// TDR and TDRTx are stored separately, and nothing here stops TDRTx from changing while
        /// TDR stays 0.
        /// </summary>
        private int cbB_TDR = 0;
        /// <summary>Tx发送时长</summary>
        public int CbB_TOT
        {
            get { return cbB_TOT; }
            set { cbB_TOT = value; }
        }
        private int cbB_TOT = 0;

        /// <summary>按键音</summary>
        public int CbB_BeepPrompt
        {
            get { return cbB_BeepPrompt; }
            set { cbB_BeepPrompt = value; }
        }
        private int cbB_BeepPrompt = 1;
        /// <summary>语音提示</summary>
        public int CbB_VoicePrompt
        {
            get { return cbB_VoicePrompt; }
            set { cbB_VoicePrompt = value; }
        }
        private int cbB_VoicePrompt = 1;
        /// <summary>菜单语言</summary>
        public int CbB_Language
        {
            get { return cbB_Language; }
            set { cbB_Language = value; }
        }
        private int cbB_Language = 1;
        /// <summary>DTMF解码</summary>
        public int CbB_DTMF
        {
            get { return cbB_DTMF; }
            set { cbB_DTMF = value; }
        }
        private int cbB_DTMF = 0;
        /// <summary>信道扫描</summary>
        public int CbB_Scan
        {
            get { return cbB_Scan; }
            set { cbB_Scan = value; }
        }
        private int cbB_Scan = 1;
        /// <summary>PTTID发射</summary>
        public int CbB_PTTID
        {
            get { return cbB_PTTID; }
            set { cbB_PTTID = value; }
        }
        /// <summary>
        /// PTTID and SendIDDelay are separate fields, and the delay's default of 4 is kept whatever
        /// PTTID holds.
        /// </summary>
        private int cbB_PTTID = 0;
        /// <summary>PTTID延时</summary>
        public int CbB_SendIDDelay
        {
            get { return cbB_SendIDDelay; }
            set { cbB_SendIDDelay = value; }
        }
        private int cbB_SendIDDelay = 4;
        /// <summary>A段显示模式</summary>
        public int CbB_DisplayModeA
        {
            get { return cbB_DisplayModeA; }
            set { cbB_DisplayModeA = value; }
        }
        /// <summary>
        /// Band A and band B each have their own display-mode and work-mode fields, so an update
        /// must name the A or B member. No member copies one band into the other.
        /// </summary>
        private int cbB_DisplayModeA = 0;
        /// <summary>B段显示模式</summary>
        public int CbB_DisplayModeB
        {
            get { return cbB_DisplayModeB; }
            set { cbB_DisplayModeB = value; }
        }
        private int cbB_DisplayModeB = 0;
        /// <summary>遇忙禁发</summary>
        public int CbB_BusyLockout
        {
            get { return cbB_BusyLockout; }
            set { cbB_BusyLockout = value; }
        }
        private int cbB_BusyLockout = 1;
        /// <summary>自动键盘锁</summary>
        public int CbB_AutoKeyLock
        {
            get { return cbB_AutoKeyLock; }
            set { cbB_AutoKeyLock = value; }
        }
        private int cbB_AutoKeyLock = 0;
        /// <summary>告警模式</summary>
        public int CbB_AlarmMode
        {
            get { return cbB_AlarmMode; }
            set { cbB_AlarmMode = value; }
        }
        /// <summary>
        /// AlarmMode and AlarmSound are independent: AlarmSound starts at 1 even though AlarmMode
        /// starts at 0.
        /// </summary>
        private int cbB_AlarmMode = 0;
        /// <summary>告警声</summary>
        public int CbB_AlarmSound
        {
            get { return cbB_AlarmSound; }
            set { cbB_AlarmSound = value; }
        }
        private int cbB_AlarmSound = 1;
        /// <summary>双守发射</summary>
        public int CbB_TDRTx
        {
            get { return cbB_TDRTx; }
            set { cbB_TDRTx = value; }
        }
        private int cbB_TDRTx = 0;
        /// <summary>尾音消除</summary>
        public int CbB_TailNoiseClear
        {
            get { return cbB_TailNoiseClear; }
            set { cbB_TailNoiseClear = value; }
        }
        private int cbB_TailNoiseClear = 1;
        /// <summary>过中继噪音消除</summary>
        public int CbB_PassRepetNoiseClear
        {
            get { return cbB_PassRepetNoiseClear; }
            set { cbB_PassRepetNoiseClear = value; }
        }
        /// <summary>
        /// The pass-repeater noise clear and noise detect settings are two separate fields with no
        /// coupling here.
        /// </summary>
        private int cbB_PassRepetNoiseClear = 0;
        /// <summary>过中继噪音检测</summary>
        public int CbB_PassRepetNoiseDetect
        {
            get { return cbB_PassRepetNoiseDetect; }
            set { cbB_PassRepetNoiseDetect = value; }
        }
        private int cbB_PassRepetNoiseDetect = 0;
        /// <summary>发射结束提示音</summary>
        public int CbB_SoundTxEnd
        {
            get { return cbB_SoundTxEnd; }
            set { cbB_SoundTxEnd = value; }
        }
        private int cbB_SoundTxEnd = 0;
        /// <summary>机器当前工作模式</summary>
        public int CbB_CurWorkMode
        {
            get { return cbB_CurWorkMode; }
            set { cbB_CurWorkMode = value; }
        }
        /// <summary>
        /// This is separate from WorkModeA and WorkModeB, and setting any one of the three leaves
        /// the other two as they are.
        /// </summary>
        private int cbB_CurWorkMode = 0;
        /// <summary>FM广播</summary>
        public int CbB_FMRadio
        {
            get { return cbB_FMRadio; }
            set { cbB_FMRadio = value; }
        }
        private int cbB_FMRadio = 0;
        /// <summary>A段工作模式</summary>
        public int CbB_WorkModeA
        {
            get { return cbB_WorkModeA; }
            set { cbB_WorkModeA = value; }
        }
        private int cbB_WorkModeA = 0;
        /// <summary>B段工作模式</summary>
        public int CbB_WorkModeB
        {
            get { return cbB_WorkModeB; }
            set { cbB_WorkModeB = value; }
        }
        private int cbB_WorkModeB = 0;
        /// <summary>键盘锁屏</summary>
        public int CbB_LockKeyBoard
        {
            get { return cbB_LockKeyBoard; }
            set { cbB_LockKeyBoard = value; }
        }
        /// <summary>
        /// This is independent of AutoKeyLock: both default to 0, and neither setter touches the
        /// other.
        /// </summary>
        private int cbB_LockKeyBoard = 0;
        /// <summary>功耗提示</summary>
        public int CbB_PowerMsg
        {
            get { return cbB_PowerMsg; }
            set { cbB_PowerMsg = value; }
        }
        private int cbB_PowerMsg = 0;
        /// <summary>蓝牙读写数据</summary>
        public int CbB_BTRWData
        {
            get { return cbB_BTRWData; }
            set { cbB_BTRWData = value; }
        }
        private int cbB_BTRWData = 0;
        /// <summary>中继启动音</summary>
        public int CbB_RTone
        {
            get { return cbB_RTone; }
            set { cbB_RTone = value; }
        }
        private int cbB_RTone = 2;
        /// <summary>预留31位</summary>
        public int CbB_FrOneByte31
        {
            get { return cbB_FrOneByte31; }
            set { cbB_FrOneByte31 = value; }
        }
        /// <summary>
        /// Reserved entries like this one have no behaviour here. They default to 0, take any int
        /// through the setter and travel with the record as ordinary values.
        /// </summary>
        private int cbB_FrOneByte31 = 0;
        /// <summary>VOX延时</summary>
        public int CbB_VoxDelay
        {
            get { return cbB_VoxDelay; }
            set { cbB_VoxDelay = value; }
        }
        private int cbB_VoxDelay = 5;
        /// <summary>菜单超时</summary>
        public int CbB_MenuExitTime
        {
            get { return cbB_MenuExitTime; }
            set { cbB_MenuExitTime = value; }
        }
        private int cbB_MenuExitTime = 1;
        /// <summary>预留2-3位</summary>
        public int CbB_FrTwoByte2to3
        {
            get { return cbB_FrTwoByte2to3; }
            set { cbB_FrTwoByte2to3 = value; }
        }
        private int cbB_FrTwoByte2to3 = 0;
        /// <summary>远程遥毙使能</summary>
        public int CbB_RemoteKillEnable
        {
            get { return cbB_RemoteKillEnable; }
            set { cbB_RemoteKillEnable = value; }
        }
        private int cbB_RemoteKillEnable = 0;
        /// <summary>预留5-6位</summary>
        public int CbB_FrTwoByte5to6
        {
            get { return cbB_FrTwoByte5to6; }
            set { cbB_FrTwoByte5to6 = value; }
        }
        private int cbB_FrTwoByte5to6 = 0;
        /// <summary>气象频道</summary>
        public int CbB_WeatherCH
        {
            get { return cbB_WeatherCH; }
            set { cbB_WeatherCH = value; }
        }
        private int cbB_WeatherCH = 0;
        /// <summary>分区频道</summary>
        public int CbB_DivideCH
        {
            get { return cbB_DivideCH; }
            set { cbB_DivideCH = value; }
        }
        private int cbB_DivideCH = 0;
        /// <summary>预留9-10位</summary>
        public int CbB_FrTwoByte9to10
        {
            get { return cbB_FrTwoByte9to10; }
            set { cbB_FrTwoByte9to10 = value; }
        }
        private int cbB_FrTwoByte9to10 = 0;
        /// <summary>侧键2短按</summary>
        public int CbB_KeySide2
        {
            get { return cbB_KeySide2; }
            set { cbB_KeySide2 = value; }
        }
        /// <summary>
        /// The three side-key actions default to 0, 1 and 2, so each key starts with a distinct
        /// value. The setters do not stop two keys from being given the same value.
        /// </summary>
        private int cbB_KeySide2 = 0;
        /// <summary>侧键2长按</summary>
        public int CbB_KeySide2L
        {
            get { return cbB_KeySide2L; }
            set { cbB_KeySide2L = value; }
        }
        private int cbB_KeySide2L = 1;
        /// <summary>侧键3短按</summary>
        public int CbB_KeySide3
        {
            get { return cbB_KeySide3; }
            set { cbB_KeySide3 = value; }
        }
        private int cbB_KeySide3 = 2;
        /// <summary>预留14-15位</summary>
        public int CbB_FrTwoByte14to15
        {
            get { return cbB_FrTwoByte14to15; }
            set { cbB_FrTwoByte14to15 = value; }
        }
        /// <summary>
        /// Each reserved range is its own field, so merging two of them, or splitting one, changes
        /// the serialized form.
        /// </summary>
        private int cbB_FrTwoByte14to15 = 0;
        /// <summary>预留16-17位</summary>
        public int CbB_FrTwoByte16to17
        {
            get { return cbB_FrTwoByte16to17; }
            set { cbB_FrTwoByte16to17 = value; }
        }
        private int cbB_FrTwoByte16to17 = 0;
        /// <summary>降噪开关</summary>
        public int CbB_DenoiseSwitch
        {
            get { return cbB_DenoiseSwitch; }
            set { cbB_DenoiseSwitch = value; }
        }
        private int cbB_DenoiseSwitch = 0;
        /// <summary>预留19-31位</summary>
        public int CbB_FrTwoByte19to31
        {
            get { return cbB_FrTwoByte19to31; }
            set { cbB_FrTwoByte19to31 = value; }
        }
        private int cbB_FrTwoByte19to31 = 0;
    }
}
