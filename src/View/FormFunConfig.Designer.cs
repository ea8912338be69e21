namespace DRAVERIX.View
{
    partial class FormFunConfig
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFunConfig));
            this.cbB_SQL_Items6 = new DevComponents.Editors.ComboItem();
            this.cbB_SQL_Items7 = new DevComponents.Editors.ComboItem();
            this.cbB_SQL_Items8 = new DevComponents.Editors.ComboItem();
            this.cbB_SQL_Items9 = new DevComponents.Editors.ComboItem();
            this.cbB_SQL = new System.Windows.Forms.ComboBox();
            this.label_SQL = new System.Windows.Forms.Label();
            this.label_SaveMode = new System.Windows.Forms.Label();
            this.cbB_SaveMode = new System.Windows.Forms.ComboBox();
            this.label_VOX = new System.Windows.Forms.Label();
            this.cbB_VOX = new System.Windows.Forms.ComboBox();
            this.label_TOT = new System.Windows.Forms.Label();
            this.cbB_TOT = new System.Windows.Forms.ComboBox();
            this.label_TDR = new System.Windows.Forms.Label();
            this.cbB_TDR = new System.Windows.Forms.ComboBox();
            this.label_AutoBacklight = new System.Windows.Forms.Label();
            this.cbB_AutoBacklight = new System.Windows.Forms.ComboBox();
            this.label_DTMFCode = new System.Windows.Forms.Label();
            this.cbB_DTMF = new System.Windows.Forms.ComboBox();
            this.label_Language = new System.Windows.Forms.Label();
            this.cbB_Language = new System.Windows.Forms.ComboBox();
            this.label_VoicePrompt = new System.Windows.Forms.Label();
            this.cbB_VoicePrompt = new System.Windows.Forms.ComboBox();
            this.label_BeepPrompt = new System.Windows.Forms.Label();
            this.cbB_BeepPrompt = new System.Windows.Forms.ComboBox();
            this.gB_FunInfo = new System.Windows.Forms.GroupBox();
            this.cbB_DivideCH = new System.Windows.Forms.ComboBox();
            this.label_DivideCH = new System.Windows.Forms.Label();
            this.cbB_DenoiseSwitch = new System.Windows.Forms.ComboBox();
            this.label_DenoiseSwitch = new System.Windows.Forms.Label();
            this.cbB_BTRWData = new System.Windows.Forms.ComboBox();
            this.label_BTRWData = new System.Windows.Forms.Label();
            this.cbB_TDRTx = new System.Windows.Forms.ComboBox();
            this.label_TDRTx = new System.Windows.Forms.Label();
            this.cbB_BusyLockout = new System.Windows.Forms.ComboBox();
            this.label_BusyLockout = new System.Windows.Forms.Label();
            this.cbB_PTTID = new System.Windows.Forms.ComboBox();
            this.cbB_SendIDDelay = new System.Windows.Forms.ComboBox();
            this.cbB_DisplayModeA = new System.Windows.Forms.ComboBox();
            this.cbB_Scan = new System.Windows.Forms.ComboBox();
            this.cbB_DisplayModeB = new System.Windows.Forms.ComboBox();
            this.cbB_RTone = new System.Windows.Forms.ComboBox();
            this.cbB_TailNoiseClear = new System.Windows.Forms.ComboBox();
            this.cbB_PassRepetNoiseClear = new System.Windows.Forms.ComboBox();
            this.cbB_PassRepetNoiseDetect = new System.Windows.Forms.ComboBox();
            this.cbB_PowerMsg = new System.Windows.Forms.ComboBox();
            this.cbB_SoundTxEnd = new System.Windows.Forms.ComboBox();
            this.cbB_LockKeyBoard = new System.Windows.Forms.ComboBox();
            this.cbB_CurWorkMode = new System.Windows.Forms.ComboBox();
            this.cbB_WorkModeB = new System.Windows.Forms.ComboBox();
            this.cbB_FMRadio = new System.Windows.Forms.ComboBox();
            this.cbB_WorkModeA = new System.Windows.Forms.ComboBox();
            this.cbB_AlarmSound = new System.Windows.Forms.ComboBox();
            this.cbB_AlarmMode = new System.Windows.Forms.ComboBox();
            this.cbB_AutoKeyLock = new System.Windows.Forms.ComboBox();
            this.cbB_KeySide3 = new System.Windows.Forms.ComboBox();
            this.cbB_KeySide2L = new System.Windows.Forms.ComboBox();
            this.cbB_KeySide2 = new System.Windows.Forms.ComboBox();
            this.cbB_VoxDelay = new System.Windows.Forms.ComboBox();
            this.cbB_MenuExitTime = new System.Windows.Forms.ComboBox();
            this.cbB_RemoteKillEnable = new System.Windows.Forms.ComboBox();
            this.cbB_WeatherCH = new System.Windows.Forms.ComboBox();
            this.label_KeySide3 = new System.Windows.Forms.Label();
            this.label_AlarmSound = new System.Windows.Forms.Label();
            this.label_RTone = new System.Windows.Forms.Label();
            this.label_KeySide2L = new System.Windows.Forms.Label();
            this.label_KeySide2 = new System.Windows.Forms.Label();
            this.label_TailNoiseClear = new System.Windows.Forms.Label();
            this.label_VoxDelay = new System.Windows.Forms.Label();
            this.label_Scan = new System.Windows.Forms.Label();
            this.label_MenuExitTime = new System.Windows.Forms.Label();
            this.label_PassRepetNoiseClear = new System.Windows.Forms.Label();
            this.label_AlarmMode = new System.Windows.Forms.Label();
            this.label_PowerMsg = new System.Windows.Forms.Label();
            this.label_PTTID = new System.Windows.Forms.Label();
            this.label_SendIDDelay = new System.Windows.Forms.Label();
            this.label_WeatherCH = new System.Windows.Forms.Label();
            this.label_PassRepetNoiseDetect = new System.Windows.Forms.Label();
            this.label_AutoKeyLock = new System.Windows.Forms.Label();
            this.label_LockKeyBoard = new System.Windows.Forms.Label();
            this.label_RemoteKillEnable = new System.Windows.Forms.Label();
            this.label_DisplayModeA = new System.Windows.Forms.Label();
            this.label_SoundTxEnd = new System.Windows.Forms.Label();
            this.label_WorkModeB = new System.Windows.Forms.Label();
            this.label_CurWorkMode = new System.Windows.Forms.Label();
            this.label_WorkModeA = new System.Windows.Forms.Label();
            this.label_DisplayModeB = new System.Windows.Forms.Label();
            this.label_FMRadio = new System.Windows.Forms.Label();
            this.gB_FunInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbB_SQL_Items6
            // 
            resources.ApplyResources(this.cbB_SQL_Items6, "cbB_SQL_Items6");
            // 
            // cbB_SQL_Items7
            // 
            resources.ApplyResources(this.cbB_SQL_Items7, "cbB_SQL_Items7");
            // 
            // cbB_SQL_Items8
            // 
            resources.ApplyResources(this.cbB_SQL_Items8, "cbB_SQL_Items8");
            // 
            // cbB_SQL_Items9
            // 
            resources.ApplyResources(this.cbB_SQL_Items9, "cbB_SQL_Items9");
            // 
            // cbB_SQL
            // 
            this.cbB_SQL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_SQL, "cbB_SQL");
            this.cbB_SQL.FormattingEnabled = true;
            this.cbB_SQL.Items.AddRange(new object[] {
            resources.GetString("cbB_SQL.Items"),
            resources.GetString("cbB_SQL.Items1"),
            resources.GetString("cbB_SQL.Items2"),
            resources.GetString("cbB_SQL.Items3"),
            resources.GetString("cbB_SQL.Items4"),
            resources.GetString("cbB_SQL.Items5"),
            resources.GetString("cbB_SQL.Items6"),
            resources.GetString("cbB_SQL.Items7"),
            resources.GetString("cbB_SQL.Items8"),
            resources.GetString("cbB_SQL.Items9")});
            this.cbB_SQL.Name = "cbB_SQL";
            // 
            // label_SQL
            // 
            resources.ApplyResources(this.label_SQL, "label_SQL");
            this.label_SQL.Name = "label_SQL";
            // 
            // label_SaveMode
            // 
            resources.ApplyResources(this.label_SaveMode, "label_SaveMode");
            this.label_SaveMode.Name = "label_SaveMode";
            // 
            // cbB_SaveMode
            // 
            this.cbB_SaveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_SaveMode, "cbB_SaveMode");
            this.cbB_SaveMode.FormattingEnabled = true;
            this.cbB_SaveMode.Items.AddRange(new object[] {
            resources.GetString("cbB_SaveMode.Items"),
            resources.GetString("cbB_SaveMode.Items1"),
            resources.GetString("cbB_SaveMode.Items2"),
            resources.GetString("cbB_SaveMode.Items3")});
            this.cbB_SaveMode.Name = "cbB_SaveMode";
            // 
            // label_VOX
            // 
            resources.ApplyResources(this.label_VOX, "label_VOX");
            this.label_VOX.Name = "label_VOX";
            // 
            // cbB_VOX
            // 
            this.cbB_VOX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VOX, "cbB_VOX");
            this.cbB_VOX.FormattingEnabled = true;
            this.cbB_VOX.Items.AddRange(new object[] {
            resources.GetString("cbB_VOX.Items"),
            resources.GetString("cbB_VOX.Items1"),
            resources.GetString("cbB_VOX.Items2"),
            resources.GetString("cbB_VOX.Items3"),
            resources.GetString("cbB_VOX.Items4"),
            resources.GetString("cbB_VOX.Items5"),
            resources.GetString("cbB_VOX.Items6"),
            resources.GetString("cbB_VOX.Items7"),
            resources.GetString("cbB_VOX.Items8"),
            resources.GetString("cbB_VOX.Items9")});
            this.cbB_VOX.Name = "cbB_VOX";
            // 
            // label_TOT
            // 
            resources.ApplyResources(this.label_TOT, "label_TOT");
            this.label_TOT.Name = "label_TOT";
            // 
            // cbB_TOT
            // 
            this.cbB_TOT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_TOT, "cbB_TOT");
            this.cbB_TOT.FormattingEnabled = true;
            this.cbB_TOT.Items.AddRange(new object[] {
            resources.GetString("cbB_TOT.Items"),
            resources.GetString("cbB_TOT.Items1"),
            resources.GetString("cbB_TOT.Items2"),
            resources.GetString("cbB_TOT.Items3"),
            resources.GetString("cbB_TOT.Items4"),
            resources.GetString("cbB_TOT.Items5")});
            this.cbB_TOT.Name = "cbB_TOT";
            // 
            // label_TDR
            // 
            resources.ApplyResources(this.label_TDR, "label_TDR");
            this.label_TDR.Name = "label_TDR";
            // 
            // cbB_TDR
            // 
            this.cbB_TDR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_TDR, "cbB_TDR");
            this.cbB_TDR.FormattingEnabled = true;
            this.cbB_TDR.Items.AddRange(new object[] {
            resources.GetString("cbB_TDR.Items"),
            resources.GetString("cbB_TDR.Items1")});
            this.cbB_TDR.Name = "cbB_TDR";
            // 
            // label_AutoBacklight
            // 
            resources.ApplyResources(this.label_AutoBacklight, "label_AutoBacklight");
            this.label_AutoBacklight.Name = "label_AutoBacklight";
            // 
            // cbB_AutoBacklight
            // 
            this.cbB_AutoBacklight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AutoBacklight, "cbB_AutoBacklight");
            this.cbB_AutoBacklight.FormattingEnabled = true;
            this.cbB_AutoBacklight.Items.AddRange(new object[] {
            resources.GetString("cbB_AutoBacklight.Items"),
            resources.GetString("cbB_AutoBacklight.Items1"),
            resources.GetString("cbB_AutoBacklight.Items2"),
            resources.GetString("cbB_AutoBacklight.Items3"),
            resources.GetString("cbB_AutoBacklight.Items4"),
            resources.GetString("cbB_AutoBacklight.Items5"),
            resources.GetString("cbB_AutoBacklight.Items6"),
            resources.GetString("cbB_AutoBacklight.Items7"),
            resources.GetString("cbB_AutoBacklight.Items8")});
            this.cbB_AutoBacklight.Name = "cbB_AutoBacklight";
            // 
            // label_DTMFCode
            // 
            resources.ApplyResources(this.label_DTMFCode, "label_DTMFCode");
            this.label_DTMFCode.Name = "label_DTMFCode";
            // 
            // cbB_DTMF
            // 
            this.cbB_DTMF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_DTMF, "cbB_DTMF");
            this.cbB_DTMF.FormattingEnabled = true;
            this.cbB_DTMF.Items.AddRange(new object[] {
            resources.GetString("cbB_DTMF.Items"),
            resources.GetString("cbB_DTMF.Items1"),
            resources.GetString("cbB_DTMF.Items2"),
            resources.GetString("cbB_DTMF.Items3")});
            this.cbB_DTMF.Name = "cbB_DTMF";
            // 
            // label_Language
            // 
            resources.ApplyResources(this.label_Language, "label_Language");
            this.label_Language.Name = "label_Language";
            // 
            // cbB_Language
            // 
            this.cbB_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_Language, "cbB_Language");
            this.cbB_Language.FormattingEnabled = true;
            this.cbB_Language.Items.AddRange(new object[] {
            resources.GetString("cbB_Language.Items"),
            resources.GetString("cbB_Language.Items1")});
            this.cbB_Language.Name = "cbB_Language";
            // 
            // label_VoicePrompt
            // 
            resources.ApplyResources(this.label_VoicePrompt, "label_VoicePrompt");
            this.label_VoicePrompt.Name = "label_VoicePrompt";
            // 
            // cbB_VoicePrompt
            // 
            this.cbB_VoicePrompt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VoicePrompt, "cbB_VoicePrompt");
            this.cbB_VoicePrompt.FormattingEnabled = true;
            this.cbB_VoicePrompt.Items.AddRange(new object[] {
            resources.GetString("cbB_VoicePrompt.Items"),
            resources.GetString("cbB_VoicePrompt.Items1")});
            this.cbB_VoicePrompt.Name = "cbB_VoicePrompt";
            // 
            // label_BeepPrompt
            // 
            resources.ApplyResources(this.label_BeepPrompt, "label_BeepPrompt");
            this.label_BeepPrompt.Name = "label_BeepPrompt";
            // 
            // cbB_BeepPrompt
            // 
            this.cbB_BeepPrompt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_BeepPrompt, "cbB_BeepPrompt");
            this.cbB_BeepPrompt.FormattingEnabled = true;
            this.cbB_BeepPrompt.Items.AddRange(new object[] {
            resources.GetString("cbB_BeepPrompt.Items"),
            resources.GetString("cbB_BeepPrompt.Items1")});
            this.cbB_BeepPrompt.Name = "cbB_BeepPrompt";
            // 
            // gB_FunInfo
            // 
            this.gB_FunInfo.Controls.Add(this.cbB_DivideCH);
            this.gB_FunInfo.Controls.Add(this.label_DivideCH);
            this.gB_FunInfo.Controls.Add(this.cbB_DenoiseSwitch);
            this.gB_FunInfo.Controls.Add(this.label_DenoiseSwitch);
            this.gB_FunInfo.Controls.Add(this.cbB_BTRWData);
            this.gB_FunInfo.Controls.Add(this.label_BTRWData);
            this.gB_FunInfo.Controls.Add(this.cbB_TDRTx);
            this.gB_FunInfo.Controls.Add(this.label_TDRTx);
            this.gB_FunInfo.Controls.Add(this.cbB_BusyLockout);
            this.gB_FunInfo.Controls.Add(this.label_BusyLockout);
            this.gB_FunInfo.Controls.Add(this.cbB_PTTID);
            this.gB_FunInfo.Controls.Add(this.cbB_SendIDDelay);
            this.gB_FunInfo.Controls.Add(this.cbB_DisplayModeA);
            this.gB_FunInfo.Controls.Add(this.cbB_Scan);
            this.gB_FunInfo.Controls.Add(this.cbB_DisplayModeB);
            this.gB_FunInfo.Controls.Add(this.cbB_SQL);
            this.gB_FunInfo.Controls.Add(this.cbB_SaveMode);
            this.gB_FunInfo.Controls.Add(this.cbB_VOX);
            this.gB_FunInfo.Controls.Add(this.cbB_DTMF);
            this.gB_FunInfo.Controls.Add(this.cbB_AutoBacklight);
            this.gB_FunInfo.Controls.Add(this.cbB_Language);
            this.gB_FunInfo.Controls.Add(this.cbB_TDR);
            this.gB_FunInfo.Controls.Add(this.cbB_VoicePrompt);
            this.gB_FunInfo.Controls.Add(this.cbB_TOT);
            this.gB_FunInfo.Controls.Add(this.cbB_BeepPrompt);
            this.gB_FunInfo.Controls.Add(this.cbB_RTone);
            this.gB_FunInfo.Controls.Add(this.cbB_TailNoiseClear);
            this.gB_FunInfo.Controls.Add(this.cbB_PassRepetNoiseClear);
            this.gB_FunInfo.Controls.Add(this.cbB_PassRepetNoiseDetect);
            this.gB_FunInfo.Controls.Add(this.cbB_PowerMsg);
            this.gB_FunInfo.Controls.Add(this.cbB_SoundTxEnd);
            this.gB_FunInfo.Controls.Add(this.cbB_LockKeyBoard);
            this.gB_FunInfo.Controls.Add(this.cbB_CurWorkMode);
            this.gB_FunInfo.Controls.Add(this.cbB_WorkModeB);
            this.gB_FunInfo.Controls.Add(this.cbB_FMRadio);
            this.gB_FunInfo.Controls.Add(this.cbB_WorkModeA);
            this.gB_FunInfo.Controls.Add(this.cbB_AlarmSound);
            this.gB_FunInfo.Controls.Add(this.cbB_AlarmMode);
            this.gB_FunInfo.Controls.Add(this.cbB_AutoKeyLock);
            this.gB_FunInfo.Controls.Add(this.cbB_KeySide3);
            this.gB_FunInfo.Controls.Add(this.cbB_KeySide2L);
            this.gB_FunInfo.Controls.Add(this.cbB_KeySide2);
            this.gB_FunInfo.Controls.Add(this.cbB_VoxDelay);
            this.gB_FunInfo.Controls.Add(this.cbB_MenuExitTime);
            this.gB_FunInfo.Controls.Add(this.cbB_RemoteKillEnable);
            this.gB_FunInfo.Controls.Add(this.cbB_WeatherCH);
            this.gB_FunInfo.Controls.Add(this.label_KeySide3);
            this.gB_FunInfo.Controls.Add(this.label_AlarmSound);
            this.gB_FunInfo.Controls.Add(this.label_RTone);
            this.gB_FunInfo.Controls.Add(this.label_KeySide2L);
            this.gB_FunInfo.Controls.Add(this.label_KeySide2);
            this.gB_FunInfo.Controls.Add(this.label_TailNoiseClear);
            this.gB_FunInfo.Controls.Add(this.label_VoxDelay);
            this.gB_FunInfo.Controls.Add(this.label_Scan);
            this.gB_FunInfo.Controls.Add(this.label_MenuExitTime);
            this.gB_FunInfo.Controls.Add(this.label_PassRepetNoiseClear);
            this.gB_FunInfo.Controls.Add(this.label_AlarmMode);
            this.gB_FunInfo.Controls.Add(this.label_PowerMsg);
            this.gB_FunInfo.Controls.Add(this.label_PTTID);
            this.gB_FunInfo.Controls.Add(this.label_SendIDDelay);
            this.gB_FunInfo.Controls.Add(this.label_WeatherCH);
            this.gB_FunInfo.Controls.Add(this.label_PassRepetNoiseDetect);
            this.gB_FunInfo.Controls.Add(this.label_AutoKeyLock);
            this.gB_FunInfo.Controls.Add(this.label_LockKeyBoard);
            this.gB_FunInfo.Controls.Add(this.label_RemoteKillEnable);
            this.gB_FunInfo.Controls.Add(this.label_DisplayModeA);
            this.gB_FunInfo.Controls.Add(this.label_SoundTxEnd);
            this.gB_FunInfo.Controls.Add(this.label_WorkModeB);
            this.gB_FunInfo.Controls.Add(this.label_SQL);
            this.gB_FunInfo.Controls.Add(this.label_CurWorkMode);
            this.gB_FunInfo.Controls.Add(this.label_WorkModeA);
            this.gB_FunInfo.Controls.Add(this.label_DisplayModeB);
            this.gB_FunInfo.Controls.Add(this.label_SaveMode);
            this.gB_FunInfo.Controls.Add(this.label_FMRadio);
            this.gB_FunInfo.Controls.Add(this.label_DTMFCode);
            this.gB_FunInfo.Controls.Add(this.label_VOX);
            this.gB_FunInfo.Controls.Add(this.label_Language);
            this.gB_FunInfo.Controls.Add(this.label_AutoBacklight);
            this.gB_FunInfo.Controls.Add(this.label_VoicePrompt);
            this.gB_FunInfo.Controls.Add(this.label_TDR);
            this.gB_FunInfo.Controls.Add(this.label_BeepPrompt);
            this.gB_FunInfo.Controls.Add(this.label_TOT);
            resources.ApplyResources(this.gB_FunInfo, "gB_FunInfo");
            this.gB_FunInfo.Name = "gB_FunInfo";
            this.gB_FunInfo.TabStop = false;
            // 
            // cbB_DivideCH
            // 
            this.cbB_DivideCH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_DivideCH, "cbB_DivideCH");
            this.cbB_DivideCH.FormattingEnabled = true;
            this.cbB_DivideCH.Items.AddRange(new object[] {
            resources.GetString("cbB_DivideCH.Items"),
            resources.GetString("cbB_DivideCH.Items1")});
            this.cbB_DivideCH.Name = "cbB_DivideCH";
            // 
            // label_DivideCH
            // 
            resources.ApplyResources(this.label_DivideCH, "label_DivideCH");
            this.label_DivideCH.Name = "label_DivideCH";
            // 
            // cbB_DenoiseSwitch
            // 
            this.cbB_DenoiseSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_DenoiseSwitch, "cbB_DenoiseSwitch");
            this.cbB_DenoiseSwitch.FormattingEnabled = true;
            this.cbB_DenoiseSwitch.Items.AddRange(new object[] {
            resources.GetString("cbB_DenoiseSwitch.Items"),
            resources.GetString("cbB_DenoiseSwitch.Items1")});
            this.cbB_DenoiseSwitch.Name = "cbB_DenoiseSwitch";
            // 
            // label_DenoiseSwitch
            // 
            resources.ApplyResources(this.label_DenoiseSwitch, "label_DenoiseSwitch");
            this.label_DenoiseSwitch.Name = "label_DenoiseSwitch";
            // 
            // cbB_BTRWData
            // 
            this.cbB_BTRWData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_BTRWData, "cbB_BTRWData");
            this.cbB_BTRWData.FormattingEnabled = true;
            this.cbB_BTRWData.Items.AddRange(new object[] {
            resources.GetString("cbB_BTRWData.Items"),
            resources.GetString("cbB_BTRWData.Items1")});
            this.cbB_BTRWData.Name = "cbB_BTRWData";
            // 
            // label_BTRWData
            // 
            resources.ApplyResources(this.label_BTRWData, "label_BTRWData");
            this.label_BTRWData.Name = "label_BTRWData";
            // 
            // cbB_TDRTx
            // 
            this.cbB_TDRTx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_TDRTx, "cbB_TDRTx");
            this.cbB_TDRTx.FormattingEnabled = true;
            this.cbB_TDRTx.Items.AddRange(new object[] {
            resources.GetString("cbB_TDRTx.Items"),
            resources.GetString("cbB_TDRTx.Items1"),
            resources.GetString("cbB_TDRTx.Items2")});
            this.cbB_TDRTx.Name = "cbB_TDRTx";
            // 
            // label_TDRTx
            // 
            resources.ApplyResources(this.label_TDRTx, "label_TDRTx");
            this.label_TDRTx.Name = "label_TDRTx";
            // 
            // cbB_BusyLockout
            // 
            this.cbB_BusyLockout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_BusyLockout, "cbB_BusyLockout");
            this.cbB_BusyLockout.FormattingEnabled = true;
            this.cbB_BusyLockout.Items.AddRange(new object[] {
            resources.GetString("cbB_BusyLockout.Items"),
            resources.GetString("cbB_BusyLockout.Items1")});
            this.cbB_BusyLockout.Name = "cbB_BusyLockout";
            // 
            // label_BusyLockout
            // 
            resources.ApplyResources(this.label_BusyLockout, "label_BusyLockout");
            this.label_BusyLockout.Name = "label_BusyLockout";
            // 
            // cbB_PTTID
            // 
            this.cbB_PTTID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_PTTID, "cbB_PTTID");
            this.cbB_PTTID.FormattingEnabled = true;
            this.cbB_PTTID.Items.AddRange(new object[] {
            resources.GetString("cbB_PTTID.Items"),
            resources.GetString("cbB_PTTID.Items1"),
            resources.GetString("cbB_PTTID.Items2"),
            resources.GetString("cbB_PTTID.Items3")});
            this.cbB_PTTID.Name = "cbB_PTTID";
            // 
            // cbB_SendIDDelay
            // 
            this.cbB_SendIDDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_SendIDDelay, "cbB_SendIDDelay");
            this.cbB_SendIDDelay.FormattingEnabled = true;
            this.cbB_SendIDDelay.Items.AddRange(new object[] {
            resources.GetString("cbB_SendIDDelay.Items"),
            resources.GetString("cbB_SendIDDelay.Items1"),
            resources.GetString("cbB_SendIDDelay.Items2"),
            resources.GetString("cbB_SendIDDelay.Items3"),
            resources.GetString("cbB_SendIDDelay.Items4"),
            resources.GetString("cbB_SendIDDelay.Items5"),
            resources.GetString("cbB_SendIDDelay.Items6")});
            this.cbB_SendIDDelay.Name = "cbB_SendIDDelay";
            // 
            // cbB_DisplayModeA
            // 
            this.cbB_DisplayModeA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_DisplayModeA, "cbB_DisplayModeA");
            this.cbB_DisplayModeA.FormattingEnabled = true;
            this.cbB_DisplayModeA.Items.AddRange(new object[] {
            resources.GetString("cbB_DisplayModeA.Items"),
            resources.GetString("cbB_DisplayModeA.Items1"),
            resources.GetString("cbB_DisplayModeA.Items2")});
            this.cbB_DisplayModeA.Name = "cbB_DisplayModeA";
            // 
            // cbB_Scan
            // 
            this.cbB_Scan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_Scan, "cbB_Scan");
            this.cbB_Scan.FormattingEnabled = true;
            this.cbB_Scan.Items.AddRange(new object[] {
            resources.GetString("cbB_Scan.Items"),
            resources.GetString("cbB_Scan.Items1"),
            resources.GetString("cbB_Scan.Items2")});
            this.cbB_Scan.Name = "cbB_Scan";
            // 
            // cbB_DisplayModeB
            // 
            this.cbB_DisplayModeB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_DisplayModeB, "cbB_DisplayModeB");
            this.cbB_DisplayModeB.FormattingEnabled = true;
            this.cbB_DisplayModeB.Items.AddRange(new object[] {
            resources.GetString("cbB_DisplayModeB.Items"),
            resources.GetString("cbB_DisplayModeB.Items1"),
            resources.GetString("cbB_DisplayModeB.Items2")});
            this.cbB_DisplayModeB.Name = "cbB_DisplayModeB";
            // 
            // cbB_RTone
            // 
            this.cbB_RTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_RTone, "cbB_RTone");
            this.cbB_RTone.FormattingEnabled = true;
            this.cbB_RTone.Items.AddRange(new object[] {
            resources.GetString("cbB_RTone.Items"),
            resources.GetString("cbB_RTone.Items1"),
            resources.GetString("cbB_RTone.Items2"),
            resources.GetString("cbB_RTone.Items3")});
            this.cbB_RTone.Name = "cbB_RTone";
            // 
            // cbB_TailNoiseClear
            // 
            this.cbB_TailNoiseClear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_TailNoiseClear, "cbB_TailNoiseClear");
            this.cbB_TailNoiseClear.FormattingEnabled = true;
            this.cbB_TailNoiseClear.Items.AddRange(new object[] {
            resources.GetString("cbB_TailNoiseClear.Items"),
            resources.GetString("cbB_TailNoiseClear.Items1")});
            this.cbB_TailNoiseClear.Name = "cbB_TailNoiseClear";
            // 
            // cbB_PassRepetNoiseClear
            // 
            this.cbB_PassRepetNoiseClear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_PassRepetNoiseClear, "cbB_PassRepetNoiseClear");
            this.cbB_PassRepetNoiseClear.FormattingEnabled = true;
            this.cbB_PassRepetNoiseClear.Items.AddRange(new object[] {
            resources.GetString("cbB_PassRepetNoiseClear.Items"),
            resources.GetString("cbB_PassRepetNoiseClear.Items1"),
            resources.GetString("cbB_PassRepetNoiseClear.Items2"),
            resources.GetString("cbB_PassRepetNoiseClear.Items3"),
            resources.GetString("cbB_PassRepetNoiseClear.Items4"),
            resources.GetString("cbB_PassRepetNoiseClear.Items5"),
            resources.GetString("cbB_PassRepetNoiseClear.Items6"),
            resources.GetString("cbB_PassRepetNoiseClear.Items7"),
            resources.GetString("cbB_PassRepetNoiseClear.Items8"),
            resources.GetString("cbB_PassRepetNoiseClear.Items9"),
            resources.GetString("cbB_PassRepetNoiseClear.Items10")});
            this.cbB_PassRepetNoiseClear.Name = "cbB_PassRepetNoiseClear";
            // 
            // cbB_PassRepetNoiseDetect
            // 
            this.cbB_PassRepetNoiseDetect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_PassRepetNoiseDetect, "cbB_PassRepetNoiseDetect");
            this.cbB_PassRepetNoiseDetect.FormattingEnabled = true;
            this.cbB_PassRepetNoiseDetect.Items.AddRange(new object[] {
            resources.GetString("cbB_PassRepetNoiseDetect.Items"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items1"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items2"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items3"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items4"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items5"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items6"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items7"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items8"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items9"),
            resources.GetString("cbB_PassRepetNoiseDetect.Items10")});
            this.cbB_PassRepetNoiseDetect.Name = "cbB_PassRepetNoiseDetect";
            // 
            // cbB_PowerMsg
            // 
            this.cbB_PowerMsg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_PowerMsg, "cbB_PowerMsg");
            this.cbB_PowerMsg.FormattingEnabled = true;
            this.cbB_PowerMsg.Items.AddRange(new object[] {
            resources.GetString("cbB_PowerMsg.Items"),
            resources.GetString("cbB_PowerMsg.Items1")});
            this.cbB_PowerMsg.Name = "cbB_PowerMsg";
            // 
            // cbB_SoundTxEnd
            // 
            this.cbB_SoundTxEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_SoundTxEnd, "cbB_SoundTxEnd");
            this.cbB_SoundTxEnd.FormattingEnabled = true;
            this.cbB_SoundTxEnd.Items.AddRange(new object[] {
            resources.GetString("cbB_SoundTxEnd.Items"),
            resources.GetString("cbB_SoundTxEnd.Items1"),
            resources.GetString("cbB_SoundTxEnd.Items2")});
            this.cbB_SoundTxEnd.Name = "cbB_SoundTxEnd";
            // 
            // cbB_LockKeyBoard
            // 
            this.cbB_LockKeyBoard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_LockKeyBoard, "cbB_LockKeyBoard");
            this.cbB_LockKeyBoard.FormattingEnabled = true;
            this.cbB_LockKeyBoard.Items.AddRange(new object[] {
            resources.GetString("cbB_LockKeyBoard.Items"),
            resources.GetString("cbB_LockKeyBoard.Items1")});
            this.cbB_LockKeyBoard.Name = "cbB_LockKeyBoard";
            // 
            // cbB_CurWorkMode
            // 
            this.cbB_CurWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_CurWorkMode, "cbB_CurWorkMode");
            this.cbB_CurWorkMode.FormattingEnabled = true;
            this.cbB_CurWorkMode.Items.AddRange(new object[] {
            resources.GetString("cbB_CurWorkMode.Items"),
            resources.GetString("cbB_CurWorkMode.Items1")});
            this.cbB_CurWorkMode.Name = "cbB_CurWorkMode";
            // 
            // cbB_WorkModeB
            // 
            this.cbB_WorkModeB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_WorkModeB, "cbB_WorkModeB");
            this.cbB_WorkModeB.FormattingEnabled = true;
            this.cbB_WorkModeB.Items.AddRange(new object[] {
            resources.GetString("cbB_WorkModeB.Items"),
            resources.GetString("cbB_WorkModeB.Items1")});
            this.cbB_WorkModeB.Name = "cbB_WorkModeB";
            // 
            // cbB_FMRadio
            // 
            this.cbB_FMRadio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_FMRadio, "cbB_FMRadio");
            this.cbB_FMRadio.FormattingEnabled = true;
            this.cbB_FMRadio.Items.AddRange(new object[] {
            resources.GetString("cbB_FMRadio.Items"),
            resources.GetString("cbB_FMRadio.Items1")});
            this.cbB_FMRadio.Name = "cbB_FMRadio";
            // 
            // cbB_WorkModeA
            // 
            this.cbB_WorkModeA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_WorkModeA, "cbB_WorkModeA");
            this.cbB_WorkModeA.FormattingEnabled = true;
            this.cbB_WorkModeA.Items.AddRange(new object[] {
            resources.GetString("cbB_WorkModeA.Items"),
            resources.GetString("cbB_WorkModeA.Items1")});
            this.cbB_WorkModeA.Name = "cbB_WorkModeA";
            // 
            // cbB_AlarmSound
            // 
            this.cbB_AlarmSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AlarmSound, "cbB_AlarmSound");
            this.cbB_AlarmSound.FormattingEnabled = true;
            this.cbB_AlarmSound.Items.AddRange(new object[] {
            resources.GetString("cbB_AlarmSound.Items"),
            resources.GetString("cbB_AlarmSound.Items1")});
            this.cbB_AlarmSound.Name = "cbB_AlarmSound";
            // 
            // cbB_AlarmMode
            // 
            this.cbB_AlarmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AlarmMode, "cbB_AlarmMode");
            this.cbB_AlarmMode.FormattingEnabled = true;
            this.cbB_AlarmMode.Items.AddRange(new object[] {
            resources.GetString("cbB_AlarmMode.Items"),
            resources.GetString("cbB_AlarmMode.Items1"),
            resources.GetString("cbB_AlarmMode.Items2")});
            this.cbB_AlarmMode.Name = "cbB_AlarmMode";
            // 
            // cbB_AutoKeyLock
            // 
            this.cbB_AutoKeyLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_AutoKeyLock, "cbB_AutoKeyLock");
            this.cbB_AutoKeyLock.FormattingEnabled = true;
            this.cbB_AutoKeyLock.Items.AddRange(new object[] {
            resources.GetString("cbB_AutoKeyLock.Items"),
            resources.GetString("cbB_AutoKeyLock.Items1"),
            resources.GetString("cbB_AutoKeyLock.Items2"),
            resources.GetString("cbB_AutoKeyLock.Items3")});
            this.cbB_AutoKeyLock.Name = "cbB_AutoKeyLock";
            // 
            // cbB_KeySide3
            // 
            this.cbB_KeySide3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_KeySide3, "cbB_KeySide3");
            this.cbB_KeySide3.FormattingEnabled = true;
            this.cbB_KeySide3.Items.AddRange(new object[] {
            resources.GetString("cbB_KeySide3.Items"),
            resources.GetString("cbB_KeySide3.Items1"),
            resources.GetString("cbB_KeySide3.Items2"),
            resources.GetString("cbB_KeySide3.Items3"),
            resources.GetString("cbB_KeySide3.Items4"),
            resources.GetString("cbB_KeySide3.Items5"),
            resources.GetString("cbB_KeySide3.Items6")});
            this.cbB_KeySide3.Name = "cbB_KeySide3";
            // 
            // cbB_KeySide2L
            // 
            this.cbB_KeySide2L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_KeySide2L, "cbB_KeySide2L");
            this.cbB_KeySide2L.FormattingEnabled = true;
            this.cbB_KeySide2L.Items.AddRange(new object[] {
            resources.GetString("cbB_KeySide2L.Items"),
            resources.GetString("cbB_KeySide2L.Items1"),
            resources.GetString("cbB_KeySide2L.Items2"),
            resources.GetString("cbB_KeySide2L.Items3"),
            resources.GetString("cbB_KeySide2L.Items4"),
            resources.GetString("cbB_KeySide2L.Items5"),
            resources.GetString("cbB_KeySide2L.Items6")});
            this.cbB_KeySide2L.Name = "cbB_KeySide2L";
            // 
            // cbB_KeySide2
            // 
            this.cbB_KeySide2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_KeySide2, "cbB_KeySide2");
            this.cbB_KeySide2.FormattingEnabled = true;
            this.cbB_KeySide2.Items.AddRange(new object[] {
            resources.GetString("cbB_KeySide2.Items"),
            resources.GetString("cbB_KeySide2.Items1"),
            resources.GetString("cbB_KeySide2.Items2"),
            resources.GetString("cbB_KeySide2.Items3"),
            resources.GetString("cbB_KeySide2.Items4"),
            resources.GetString("cbB_KeySide2.Items5"),
            resources.GetString("cbB_KeySide2.Items6"),
            resources.GetString("cbB_KeySide2.Items7")});
            this.cbB_KeySide2.Name = "cbB_KeySide2";
            // 
            // cbB_VoxDelay
            // 
            this.cbB_VoxDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VoxDelay, "cbB_VoxDelay");
            this.cbB_VoxDelay.FormattingEnabled = true;
            this.cbB_VoxDelay.Items.AddRange(new object[] {
            resources.GetString("cbB_VoxDelay.Items"),
            resources.GetString("cbB_VoxDelay.Items1"),
            resources.GetString("cbB_VoxDelay.Items2"),
            resources.GetString("cbB_VoxDelay.Items3"),
            resources.GetString("cbB_VoxDelay.Items4"),
            resources.GetString("cbB_VoxDelay.Items5"),
            resources.GetString("cbB_VoxDelay.Items6"),
            resources.GetString("cbB_VoxDelay.Items7"),
            resources.GetString("cbB_VoxDelay.Items8"),
            resources.GetString("cbB_VoxDelay.Items9"),
            resources.GetString("cbB_VoxDelay.Items10"),
            resources.GetString("cbB_VoxDelay.Items11"),
            resources.GetString("cbB_VoxDelay.Items12"),
            resources.GetString("cbB_VoxDelay.Items13"),
            resources.GetString("cbB_VoxDelay.Items14"),
            resources.GetString("cbB_VoxDelay.Items15")});
            this.cbB_VoxDelay.Name = "cbB_VoxDelay";
            // 
            // cbB_MenuExitTime
            // 
            this.cbB_MenuExitTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_MenuExitTime, "cbB_MenuExitTime");
            this.cbB_MenuExitTime.FormattingEnabled = true;
            this.cbB_MenuExitTime.Items.AddRange(new object[] {
            resources.GetString("cbB_MenuExitTime.Items"),
            resources.GetString("cbB_MenuExitTime.Items1"),
            resources.GetString("cbB_MenuExitTime.Items2"),
            resources.GetString("cbB_MenuExitTime.Items3"),
            resources.GetString("cbB_MenuExitTime.Items4"),
            resources.GetString("cbB_MenuExitTime.Items5"),
            resources.GetString("cbB_MenuExitTime.Items6"),
            resources.GetString("cbB_MenuExitTime.Items7"),
            resources.GetString("cbB_MenuExitTime.Items8"),
            resources.GetString("cbB_MenuExitTime.Items9"),
            resources.GetString("cbB_MenuExitTime.Items10")});
            this.cbB_MenuExitTime.Name = "cbB_MenuExitTime";
            // 
            // cbB_RemoteKillEnable
            // 
            this.cbB_RemoteKillEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_RemoteKillEnable, "cbB_RemoteKillEnable");
            this.cbB_RemoteKillEnable.FormattingEnabled = true;
            this.cbB_RemoteKillEnable.Items.AddRange(new object[] {
            resources.GetString("cbB_RemoteKillEnable.Items"),
            resources.GetString("cbB_RemoteKillEnable.Items1")});
            this.cbB_RemoteKillEnable.Name = "cbB_RemoteKillEnable";
            // 
            // cbB_WeatherCH
            // 
            this.cbB_WeatherCH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_WeatherCH, "cbB_WeatherCH");
            this.cbB_WeatherCH.FormattingEnabled = true;
            this.cbB_WeatherCH.Items.AddRange(new object[] {
            resources.GetString("cbB_WeatherCH.Items"),
            resources.GetString("cbB_WeatherCH.Items1"),
            resources.GetString("cbB_WeatherCH.Items2"),
            resources.GetString("cbB_WeatherCH.Items3"),
            resources.GetString("cbB_WeatherCH.Items4"),
            resources.GetString("cbB_WeatherCH.Items5"),
            resources.GetString("cbB_WeatherCH.Items6"),
            resources.GetString("cbB_WeatherCH.Items7"),
            resources.GetString("cbB_WeatherCH.Items8"),
            resources.GetString("cbB_WeatherCH.Items9")});
            this.cbB_WeatherCH.Name = "cbB_WeatherCH";
            // 
            // label_KeySide3
            // 
            resources.ApplyResources(this.label_KeySide3, "label_KeySide3");
            this.label_KeySide3.Name = "label_KeySide3";
            // 
            // label_AlarmSound
            // 
            resources.ApplyResources(this.label_AlarmSound, "label_AlarmSound");
            this.label_AlarmSound.Name = "label_AlarmSound";
            // 
            // label_RTone
            // 
            resources.ApplyResources(this.label_RTone, "label_RTone");
            this.label_RTone.Name = "label_RTone";
            // 
            // label_KeySide2L
            // 
            resources.ApplyResources(this.label_KeySide2L, "label_KeySide2L");
            this.label_KeySide2L.Name = "label_KeySide2L";
            // 
            // label_KeySide2
            // 
            resources.ApplyResources(this.label_KeySide2, "label_KeySide2");
            this.label_KeySide2.Name = "label_KeySide2";
            // 
            // label_TailNoiseClear
            // 
            resources.ApplyResources(this.label_TailNoiseClear, "label_TailNoiseClear");
            this.label_TailNoiseClear.Name = "label_TailNoiseClear";
            // 
            // label_VoxDelay
            // 
            resources.ApplyResources(this.label_VoxDelay, "label_VoxDelay");
            this.label_VoxDelay.Name = "label_VoxDelay";
            // 
            // label_Scan
            // 
            resources.ApplyResources(this.label_Scan, "label_Scan");
            this.label_Scan.Name = "label_Scan";
            // 
            // label_MenuExitTime
            // 
            resources.ApplyResources(this.label_MenuExitTime, "label_MenuExitTime");
            this.label_MenuExitTime.Name = "label_MenuExitTime";
            // 
            // label_PassRepetNoiseClear
            // 
            resources.ApplyResources(this.label_PassRepetNoiseClear, "label_PassRepetNoiseClear");
            this.label_PassRepetNoiseClear.Name = "label_PassRepetNoiseClear";
            // 
            // label_AlarmMode
            // 
            resources.ApplyResources(this.label_AlarmMode, "label_AlarmMode");
            this.label_AlarmMode.Name = "label_AlarmMode";
            // 
            // label_PowerMsg
            // 
            resources.ApplyResources(this.label_PowerMsg, "label_PowerMsg");
            this.label_PowerMsg.Name = "label_PowerMsg";
            // 
            // label_PTTID
            // 
            resources.ApplyResources(this.label_PTTID, "label_PTTID");
            this.label_PTTID.Name = "label_PTTID";
            // 
            // label_SendIDDelay
            // 
            resources.ApplyResources(this.label_SendIDDelay, "label_SendIDDelay");
            this.label_SendIDDelay.Name = "label_SendIDDelay";
            // 
            // label_WeatherCH
            // 
            resources.ApplyResources(this.label_WeatherCH, "label_WeatherCH");
            this.label_WeatherCH.Name = "label_WeatherCH";
            // 
            // label_PassRepetNoiseDetect
            // 
            resources.ApplyResources(this.label_PassRepetNoiseDetect, "label_PassRepetNoiseDetect");
            this.label_PassRepetNoiseDetect.Name = "label_PassRepetNoiseDetect";
            // 
            // label_AutoKeyLock
            // 
            resources.ApplyResources(this.label_AutoKeyLock, "label_AutoKeyLock");
            this.label_AutoKeyLock.Name = "label_AutoKeyLock";
            // 
            // label_LockKeyBoard
            // 
            resources.ApplyResources(this.label_LockKeyBoard, "label_LockKeyBoard");
            this.label_LockKeyBoard.Name = "label_LockKeyBoard";
            // 
            // label_RemoteKillEnable
            // 
            resources.ApplyResources(this.label_RemoteKillEnable, "label_RemoteKillEnable");
            this.label_RemoteKillEnable.Name = "label_RemoteKillEnable";
            // 
            // label_DisplayModeA
            // 
            resources.ApplyResources(this.label_DisplayModeA, "label_DisplayModeA");
            this.label_DisplayModeA.Name = "label_DisplayModeA";
            // 
            // label_SoundTxEnd
            // 
            resources.ApplyResources(this.label_SoundTxEnd, "label_SoundTxEnd");
            this.label_SoundTxEnd.Name = "label_SoundTxEnd";
            // 
            // label_WorkModeB
            // 
            resources.ApplyResources(this.label_WorkModeB, "label_WorkModeB");
            this.label_WorkModeB.Name = "label_WorkModeB";
            // 
            // label_CurWorkMode
            // 
            resources.ApplyResources(this.label_CurWorkMode, "label_CurWorkMode");
            this.label_CurWorkMode.Name = "label_CurWorkMode";
            // 
            // label_WorkModeA
            // 
            resources.ApplyResources(this.label_WorkModeA, "label_WorkModeA");
            this.label_WorkModeA.Name = "label_WorkModeA";
            // 
            // label_DisplayModeB
            // 
            resources.ApplyResources(this.label_DisplayModeB, "label_DisplayModeB");
            this.label_DisplayModeB.Name = "label_DisplayModeB";
            // 
            // label_FMRadio
            // 
            resources.ApplyResources(this.label_FMRadio, "label_FMRadio");
            this.label_FMRadio.Name = "label_FMRadio";
            // 
            // FormFunConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gB_FunInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormFunConfig";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFunConfig_FormClosing);
            this.Load += new System.EventHandler(this.FormFunConfig_Load);
            this.gB_FunInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.Editors.ComboItem cbB_SQL_Items6;
        private DevComponents.Editors.ComboItem cbB_SQL_Items7;
        private DevComponents.Editors.ComboItem cbB_SQL_Items8;
        private DevComponents.Editors.ComboItem cbB_SQL_Items9;
        private System.Windows.Forms.ComboBox cbB_SQL;
        private System.Windows.Forms.Label label_SQL;
        private System.Windows.Forms.Label label_SaveMode;
        private System.Windows.Forms.ComboBox cbB_SaveMode;
        private System.Windows.Forms.Label label_VOX;
        private System.Windows.Forms.ComboBox cbB_VOX;
        private System.Windows.Forms.Label label_TOT;
        private System.Windows.Forms.ComboBox cbB_TOT;
        private System.Windows.Forms.Label label_TDR;
        private System.Windows.Forms.ComboBox cbB_TDR;
        private System.Windows.Forms.Label label_AutoBacklight;
        private System.Windows.Forms.ComboBox cbB_AutoBacklight;
        private System.Windows.Forms.Label label_DTMFCode;
        private System.Windows.Forms.ComboBox cbB_DTMF;
        private System.Windows.Forms.Label label_Language;
        private System.Windows.Forms.ComboBox cbB_Language;
        private System.Windows.Forms.Label label_VoicePrompt;
        private System.Windows.Forms.ComboBox cbB_VoicePrompt;
        private System.Windows.Forms.Label label_BeepPrompt;
        private System.Windows.Forms.ComboBox cbB_BeepPrompt;
        private System.Windows.Forms.GroupBox gB_FunInfo;
        private System.Windows.Forms.Label label_Scan;
        private System.Windows.Forms.ComboBox cbB_Scan;
        private System.Windows.Forms.ComboBox cbB_PTTID;
        private System.Windows.Forms.Label label_PTTID;
        private System.Windows.Forms.ComboBox cbB_SendIDDelay;
        private System.Windows.Forms.Label label_SendIDDelay;
        private System.Windows.Forms.Label label_AlarmSound;
        private System.Windows.Forms.ComboBox cbB_DisplayModeA;
        private System.Windows.Forms.ComboBox cbB_AlarmSound;
        private System.Windows.Forms.Label label_DisplayModeA;
        private System.Windows.Forms.Label label_AlarmMode;
        private System.Windows.Forms.ComboBox cbB_DisplayModeB;
        private System.Windows.Forms.ComboBox cbB_AlarmMode;
        private System.Windows.Forms.Label label_DisplayModeB;
        private System.Windows.Forms.Label label_AutoKeyLock;
        private System.Windows.Forms.ComboBox cbB_AutoKeyLock;
        private System.Windows.Forms.Label label_RTone;
        private System.Windows.Forms.Label label_TailNoiseClear;
        private System.Windows.Forms.Label label_PowerMsg;
        private System.Windows.Forms.Label label_LockKeyBoard;
        private System.Windows.Forms.Label label_WorkModeB;
        private System.Windows.Forms.Label label_CurWorkMode;
        private System.Windows.Forms.Label label_WorkModeA;
        private System.Windows.Forms.Label label_FMRadio;
        private System.Windows.Forms.ComboBox cbB_KeySide2L;
        private System.Windows.Forms.Label label_KeySide2L;
        private System.Windows.Forms.ComboBox cbB_KeySide2;
        private System.Windows.Forms.Label label_KeySide2;
        private System.Windows.Forms.Label label_VoxDelay;
        private System.Windows.Forms.ComboBox cbB_VoxDelay;
        private System.Windows.Forms.ComboBox cbB_MenuExitTime;
        private System.Windows.Forms.Label label_MenuExitTime;
        private System.Windows.Forms.Label label_WeatherCH;
        private System.Windows.Forms.ComboBox cbB_RemoteKillEnable;
        private System.Windows.Forms.ComboBox cbB_WeatherCH;
        private System.Windows.Forms.Label label_RemoteKillEnable;
        private System.Windows.Forms.ComboBox cbB_RTone;
        private System.Windows.Forms.ComboBox cbB_TailNoiseClear;
        private System.Windows.Forms.ComboBox cbB_PassRepetNoiseClear;
        private System.Windows.Forms.Label label_PassRepetNoiseClear;
        private System.Windows.Forms.ComboBox cbB_PassRepetNoiseDetect;
        private System.Windows.Forms.ComboBox cbB_PowerMsg;
        private System.Windows.Forms.Label label_PassRepetNoiseDetect;
        private System.Windows.Forms.ComboBox cbB_SoundTxEnd;
        private System.Windows.Forms.ComboBox cbB_LockKeyBoard;
        private System.Windows.Forms.Label label_SoundTxEnd;
        private System.Windows.Forms.ComboBox cbB_CurWorkMode;
        private System.Windows.Forms.ComboBox cbB_WorkModeB;
        private System.Windows.Forms.ComboBox cbB_FMRadio;
        private System.Windows.Forms.ComboBox cbB_WorkModeA;
        private System.Windows.Forms.ComboBox cbB_KeySide3;
        private System.Windows.Forms.Label label_KeySide3;
        private System.Windows.Forms.ComboBox cbB_BusyLockout;
        private System.Windows.Forms.Label label_BusyLockout;
        private System.Windows.Forms.ComboBox cbB_TDRTx;
        private System.Windows.Forms.Label label_TDRTx;
        private System.Windows.Forms.ComboBox cbB_BTRWData;
        private System.Windows.Forms.Label label_BTRWData;
        private System.Windows.Forms.ComboBox cbB_DenoiseSwitch;
        private System.Windows.Forms.Label label_DenoiseSwitch;
        private System.Windows.Forms.ComboBox cbB_DivideCH;
        private System.Windows.Forms.Label label_DivideCH;
    }
}
