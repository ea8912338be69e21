/*
 * Serializable state for the FM, AM and SSB modes. ModulationChannel holds one preset's frequency
 * and name for each mode, plus the SSB bandwidth and beat-frequency offset. ModulationData owns 16
 * such presets together with plain integer selections for the current preset, step, gain and mode.
 * Properties store values without checks. The constructor fills only preset 0; the other 15 keep
 * ModulationChannel's field defaults.
 */
using System;

namespace DRAVERIX
{
    [Serializable()]
    public class ModulationChannel
    {
        int fmFreq = 0;
        string fmName = "";

        int amFreq = 0;
        string amName = "";

        int ssbFreq = 0;
        /// <summary>
        /// The class default is 4, which presets 1 to 15 keep; the ModulationData constructor sets
        /// preset 0 to 0.
        /// </summary>
        int ssbBandwidth = 4;
        Int16 ssbBeatFreqOffset = 0;
        string ssbName = "";

        public int FMFreq { get => fmFreq; set => fmFreq = value; }
        public string FMName { get => fmName; set => fmName = value; }

        public int AMFreq { get => amFreq; set => amFreq = value; }
        public string AMName { get => amName; set => amName = value; }

        public int SSBFreq { get => ssbFreq; set => ssbFreq = value; }
        public int SSBBandwidth { get => ssbBandwidth; set => ssbBandwidth = value; }
        public Int16 SSBBeatFreqOffset { get => ssbBeatFreqOffset; set => ssbBeatFreqOffset = value; }

        public string SSBName { get => ssbName; set => ssbName = value; }
    }

    [Serializable()]
    public class ModulationData
    {
        /// <summary>
        /// ConvertAll gives each of the 16 slots its own ModulationChannel, so no entry is null.
        /// </summary>
        ModulationChannel[] modulationChannels = Array.ConvertAll(new ModulationChannel[16], _ => new ModulationChannel());

        public ModulationChannel[] ModulationChannels
        {
            get => modulationChannels;
            set => modulationChannels = value;
        }

        int cbB_FMCurChID = 0;
        int cbB_AMCurChID = 0;
        int cbB_AMStepFreq = 0;
        int cbB_AMRxGain = 0;

        int cbB_SSBCurChID = 0;
        int cbB_SSBStepFreq = 0;
        int cbB_SSBRxGain = 0;

        int cbB_WorkMode = 0;       // 0:FM，1:AM，2:SSB
        int cbB_ModulationMode = 0; // 0:FM，1:AM，2:SSB

        public int CbB_FMCurChID { get => cbB_FMCurChID; set => cbB_FMCurChID = value; }
        public int CbB_AMCurChID { get => cbB_AMCurChID; set => cbB_AMCurChID = value; }
        public int CbB_AMStepFreq { get => cbB_AMStepFreq; set => cbB_AMStepFreq = value; }
        public int CbB_AMRxGain { get => cbB_AMRxGain; set => cbB_AMRxGain = value; }

        public int CbB_SSBCurChID { get => cbB_SSBCurChID; set => cbB_SSBCurChID = value; }
        public int CbB_SSBStepFreq { get => cbB_SSBStepFreq; set => cbB_SSBStepFreq = value; }
        public int CbB_SSBRxGain { get => cbB_SSBRxGain; set => cbB_SSBRxGain = value; }

        public int CbB_WorkMode { get => cbB_WorkMode; set => cbB_WorkMode = value; }
        public int CbB_ModulationMode { get => cbB_ModulationMode; set => cbB_ModulationMode = value; }

        /// <summary>
        /// Runs after the field initializers, so modulationChannels already holds 16 objects when
        /// preset 0 is filled.
        /// </summary>
        public ModulationData()
        {
            modulationChannels[0].FMFreq = 6400;
            modulationChannels[0].FMName = "";
            // 默认 AM 15.3MHz
            modulationChannels[0].AMFreq = (int)(15.3 * 10);
            modulationChannels[0].AMName = "";
            // 默认 SSB 15.03  + 0HZ MHz
            modulationChannels[0].SSBFreq = (int)(15.03 * 10);
            modulationChannels[0].SSBBandwidth = 0;
            modulationChannels[0].SSBBeatFreqOffset = 0;
            modulationChannels[0].SSBName = "";
        }
    }
}
