using System;

namespace DRAVERIX
{
    /// <summary>
    /// The radio's whole memory as one model: RWDataOperation decodes every area into these
    /// objects on reading and encodes them on writing.
    /// </summary>
    [Serializable()]
    public class RadioData
    {
        public ChannelData channelData = new ChannelData();
        public FreqModeData freqModeData = new FreqModeData();
        public FunConfigData funConfigData = new FunConfigData();
        public DTMFData dtmfData = new DTMFData();
        public ModulationData modulationData = new ModulationData();
    }

    public enum OPERATION_TYPE
    {
        READ,
        WRITE
    }

    public enum STATE
    {
        HandShakeStep1,
        HandShakeStep2,
        HandShakeStep3,
        HandShakeStep4,
        ReadStep1,
        ReadStep2,
        WriteStep1,
        WriteStep2
    }

    public enum SUBAUDIO_TYPE
    {
        CTCSS,
        CDCSS
    }

    public enum IMPORT_STEP
    {
        Step_HandShake,
        Step_HandShakeJump1,
        Step_HandShakeJump2,
        Step_SetImageAddress,
        Step_Erase,
        Step_WriteData,
        Step_Over,
        Step_Receive1,
        Step_Receive2
    }

    /// <summary>
    /// Command byte of a picture-link package (bufData[1]).
    /// </summary>
    public enum COMMAND_TYPE : byte
    {
        Cmd_Handshake = 0x01,
        Cmd_SetAddress = 0x02,
        Cmd_Erase = 0x03,
        Cmd_WriteData = 0x04,
        Cmd_Over = 0x05
    }
}
