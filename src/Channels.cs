/*
 * Holds the channel memory as serializable plain data: Channel is one channel's settings, and
 * ChannelData owns a fixed table of 990 channels plus 15 zone names. Properties read and write
 * their backing fields with no checks, so every range or format rule is left to the code that
 * fills them, such as ParseFromChirpCsvLine and ConvertToChirpCsvLine. A new Channel has an empty
 * RxFreq. The CHIRP import returns such a blank Channel for a rejected row, and the export skips
 * any channel whose RxFreq fails the frequency check.
 */
using System;

namespace DRAVERIX
{
    /// <summary>
    /// One channel's settings. The defaults give a blank channel with both squelch codes "OFF" and
    /// scanning enabled.
    /// </summary>
    [Serializable()]
    public class Channel
    {
        private String rxFreq = "";		// 接收频率
        private String txFreq = "";		// 发射频率

        /// <summary>
        /// Squelch codes are text in one of three forms: "OFF", a tone such as "88.5", or a digital
        /// code such as "D023N" ending in N or I. The CHIRP import and export read and write this
        /// form.
        /// </summary>
        private String rxQT = "OFF";          // 接收静噪QT
        private String txQT = "OFF";          // 发射静噪QT

        private int signallingGroup = 0;	//信令组
        private int pttId = 0;		//PTT ID
        /// <summary>
        /// In the CHIRP conversion, 0, 1 and 2 map to 8.0W, 4.0W and 1.0W, and export writes any
        /// other value as 1.0W.
        /// </summary>
        private int txPower = 0;			//发射功率
        private int scram = 0;			//加解扰
        /// <summary>
        /// In the CHIRP conversion, 0 means wide and 1 means narrow.
        /// </summary>
        private int bandWide = 0;			//带宽（窄带、宽带）
        private int encrypt = 0;			//加密
        private int busyLockout = 0;		//忙锁
        /// <summary>
        /// 1 keeps the channel in the scan list; 0 is exported to CHIRP as Skip "S".
        /// </summary>
        private int scanAdd = 1;			//扫描增删
        /// <summary>
        /// CHIRP export writes 0 as FM and any other value as AM; import sets only 0 or 1.
        /// </summary>
        private int rxModulation = 0;       //Rx用
        private int learnFHSS = 0;          //FHSS学习
        private String fhssCode = "";

        private String chName = "";			//信道名称

        public Channel()
        {
        }

        public string RxFreq
        {
            get
            {
                return rxFreq;
            }

            set
            {
                rxFreq = value;
            }
        }

        public string TxFreq
        {
            get
            {
                return txFreq;
            }

            set
            {
                txFreq = value;
            }
        }

        public string RxQT
        {
            get
            {
                return rxQT;
            }

            set
            {
                rxQT = value;
            }
        }

        public string TxQT
        {
            get
            {
                return txQT;
            }

            set
            {
                txQT = value;
            }
        }

        public int SignallingGroup
        {
            get
            {
                return signallingGroup;
            }

            set
            {
                signallingGroup = value;
            }
        }

        public int PttId
        {
            get
            {
                return pttId;
            }

            set
            {
                pttId = value;
            }
        }

        public int TxPower
        {
            get
            {
                return txPower;
            }

            set
            {
                txPower = value;
            }
        }

        public int Scram
        {
            get
            {
                return scram;
            }

            set
            {
                scram = value;
            }
        }

        public int BandWide
        {
            get
            {
                return bandWide;
            }

            set
            {
                bandWide = value;
            }
        }

        public int Encrypt
        {
            get
            {
                return encrypt;
            }

            set
            {
                encrypt = value;
            }
        }

        public int BusyLockout
        {
            get
            {
                return busyLockout;
            }

            set
            {
                busyLockout = value;
            }
        }

        public int ScanAdd
        {
            get
            {
                return scanAdd;
            }

            set
            {
                scanAdd = value;
            }
        }

        public int RxModulation
        {
            get
            {
                return rxModulation;
            }

            set
            {
                rxModulation = value;
            }
        }

        public int LearnFHSS
        {
            get
            {
                return learnFHSS;
            }

            set
            {
                learnFHSS = value;
            }
        }

        public string FHSSCode
        {
            get
            {
                return fhssCode;
            }

            set
            {
                fhssCode = value;
            }
        }

        public string ChName
        {
            get
            {
                return chName;
            }

            set
            {
                chName = value;
            }
        }
    }

    [Serializable()]
    public class ChannelData
    {
        /// <summary>
        /// Array.ConvertAll replaces each null slot of the new array with its own Channel, so all
        /// 990 entries are distinct objects and none is null.
        /// </summary>
        Channel[] channelList = Array.ConvertAll(new Channel[990], _ => new Channel());

        // 文件头
        String[] arrayZoneName = { "ZoneOne", "ZoneTwo", "ZoneThree", "ZoneFour", "ZoneFive", "ZoneSix", "ZoneSeven", "ZoneEight", "ZoneNine", "ZoneTen", "ZoneEleven", "ZoneTwelve", "ZoneThirteen", "ZoneFourteen", "ZoneFifteen" };

        /// <summary>
        /// The setter swaps in the whole array and checks neither its length nor its entries.
        /// </summary>
        public Channel[] ChannelList { get => channelList; set => channelList = value; }
        public string[] ArrayZoneName { get => arrayZoneName; set => arrayZoneName = value; }
        /// <summary>
        /// ZoneName1 to ZoneName15 read and write slots 0 to 14 of the same array that
        /// ArrayZoneName exposes. If a shorter array is assigned there, the higher-numbered
        /// properties throw IndexOutOfRangeException.
        /// </summary>
        public string ZoneName1 { get => arrayZoneName[0]; set => arrayZoneName[0] = value; }
        public string ZoneName2 { get => arrayZoneName[1]; set => arrayZoneName[1] = value; }
        public string ZoneName3 { get => arrayZoneName[2]; set => arrayZoneName[2] = value; }
        public string ZoneName4 { get => arrayZoneName[3]; set => arrayZoneName[3] = value; }
        public string ZoneName5 { get => arrayZoneName[4]; set => arrayZoneName[4] = value; }
        public string ZoneName6 { get => arrayZoneName[5]; set => arrayZoneName[5] = value; }
        public string ZoneName7 { get => arrayZoneName[6]; set => arrayZoneName[6] = value; }
        public string ZoneName8 { get => arrayZoneName[7]; set => arrayZoneName[7] = value; }
        public string ZoneName9 { get => arrayZoneName[8]; set => arrayZoneName[8] = value; }
        public string ZoneName10 { get => arrayZoneName[9]; set => arrayZoneName[9] = value; }
        public string ZoneName11 { get => arrayZoneName[10]; set => arrayZoneName[10] = value; }
        public string ZoneName12 { get => arrayZoneName[11]; set => arrayZoneName[11] = value; }
        public string ZoneName13 { get => arrayZoneName[12]; set => arrayZoneName[12] = value; }
        public string ZoneName14 { get => arrayZoneName[13]; set => arrayZoneName[13] = value; }
        public string ZoneName15 { get => arrayZoneName[14]; set => arrayZoneName[14] = value; }
    }
}
