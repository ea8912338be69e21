namespace DRAVERIX.View
{
    partial class FormFreqMode
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFreqMode));
            this.gB_FreqModeB = new System.Windows.Forms.GroupBox();
            this.label_VFOB_OffsetFreqUnit = new System.Windows.Forms.Label();
            this.label_VFOB_RxFreqUnit = new System.Windows.Forms.Label();
            this.cbB_VFOB_RxModulation = new System.Windows.Forms.ComboBox();
            this.label_VFOB_RxModulation = new System.Windows.Forms.Label();
            this.tB_VFOB_OffsetFreq = new System.Windows.Forms.TextBox();
            this.tB_VFOB_RxFreq = new System.Windows.Forms.TextBox();
            this.cbB_VFOB_SignallingGroup = new System.Windows.Forms.ComboBox();
            this.cbB_VFOB_FreqBand = new System.Windows.Forms.ComboBox();
            this.cbB_VFOB_StepFreq = new System.Windows.Forms.ComboBox();
            this.cbB_VFOB_Encrypt = new System.Windows.Forms.ComboBox();
            this.cbB_VFOB_RxQT = new System.Windows.Forms.ComboBox();
            this.cbB_VFOB_TxQT = new System.Windows.Forms.ComboBox();
            this.cbB_VFOB_BandWide = new System.Windows.Forms.ComboBox();
            this.cbB_VFOB_Scram = new System.Windows.Forms.ComboBox();
            this.cbB_VFOB_TxPower = new System.Windows.Forms.ComboBox();
            this.cbB_VFOB_OffsetDir = new System.Windows.Forms.ComboBox();
            this.label_VFOB_StepFreq = new System.Windows.Forms.Label();
            this.label_VFOB_SignallingGroup = new System.Windows.Forms.Label();
            this.label_VFOB_TxQT = new System.Windows.Forms.Label();
            this.label_VFOB_OffsetDir = new System.Windows.Forms.Label();
            this.label_VFOB_TxPower = new System.Windows.Forms.Label();
            this.label_VFOB_Scram = new System.Windows.Forms.Label();
            this.label_VFOB_BandWide = new System.Windows.Forms.Label();
            this.label_VFOB_RxQT = new System.Windows.Forms.Label();
            this.label_VFOB_RxFreq = new System.Windows.Forms.Label();
            this.label_VFOB_FreqBand = new System.Windows.Forms.Label();
            this.label_VFOB_Encrypt = new System.Windows.Forms.Label();
            this.label_VFOB_OffsetFreq = new System.Windows.Forms.Label();
            this.gB_FreqModeA = new System.Windows.Forms.GroupBox();
            this.label_VFOA_OffsetFreqUnit = new System.Windows.Forms.Label();
            this.label_VFOA_RxFreqUnit = new System.Windows.Forms.Label();
            this.cbB_VFOA_RxModulation = new System.Windows.Forms.ComboBox();
            this.label_VFOA_RxModulation = new System.Windows.Forms.Label();
            this.tB_VFOA_OffsetFreq = new System.Windows.Forms.TextBox();
            this.tB_VFOA_RxFreq = new System.Windows.Forms.TextBox();
            this.cbB_VFOA_SignallingGroup = new System.Windows.Forms.ComboBox();
            this.cbB_VFOA_FreqBand = new System.Windows.Forms.ComboBox();
            this.cbB_VFOA_OffsetDir = new System.Windows.Forms.ComboBox();
            this.cbB_VFOA_StepFreq = new System.Windows.Forms.ComboBox();
            this.cbB_VFOA_Encrypt = new System.Windows.Forms.ComboBox();
            this.cbB_VFOA_RxQT = new System.Windows.Forms.ComboBox();
            this.cbB_VFOA_TxQT = new System.Windows.Forms.ComboBox();
            this.cbB_VFOA_BandWide = new System.Windows.Forms.ComboBox();
            this.cbB_VFOA_Scram = new System.Windows.Forms.ComboBox();
            this.cbB_VFOA_TxPower = new System.Windows.Forms.ComboBox();
            this.label_VFOA_SignallingGroup = new System.Windows.Forms.Label();
            this.label_VFOA_OffsetDir = new System.Windows.Forms.Label();
            this.label_VFOA_TxQT = new System.Windows.Forms.Label();
            this.label_VFOA_TxPower = new System.Windows.Forms.Label();
            this.label_VFOA_Scram = new System.Windows.Forms.Label();
            this.label_VFOA_BandWide = new System.Windows.Forms.Label();
            this.label_VFOA_RxQT = new System.Windows.Forms.Label();
            this.label_VFOA_RxFreq = new System.Windows.Forms.Label();
            this.label_VFOA_OffsetFreq = new System.Windows.Forms.Label();
            this.label_VFOA_StepFreq = new System.Windows.Forms.Label();
            this.label_VFOA_FreqBand = new System.Windows.Forms.Label();
            this.label_VFOA_Encrypt = new System.Windows.Forms.Label();
            this.gB_FreqModeB.SuspendLayout();
            this.gB_FreqModeA.SuspendLayout();
            this.SuspendLayout();
            // 
            // gB_FreqModeB
            // 
            this.gB_FreqModeB.Controls.Add(this.label_VFOB_OffsetFreqUnit);
            this.gB_FreqModeB.Controls.Add(this.label_VFOB_RxFreqUnit);
            this.gB_FreqModeB.Controls.Add(this.cbB_VFOB_RxModulation);
            this.gB_FreqModeB.Controls.Add(this.label_VFOB_RxModulation);
            this.gB_FreqModeB.Controls.Add(this.tB_VFOB_OffsetFreq);
            this.gB_FreqModeB.Controls.Add(this.tB_VFOB_RxFreq);
            this.gB_FreqModeB.Controls.Add(this.cbB_VFOB_SignallingGroup);
            this.gB_FreqModeB.Controls.Add(this.cbB_VFOB_FreqBand);
            this.gB_FreqModeB.Controls.Add(this.cbB_VFOB_StepFreq);
            this.gB_FreqModeB.Controls.Add(this.cbB_VFOB_Encrypt);
            this.gB_FreqModeB.Controls.Add(this.cbB_VFOB_RxQT);
            this.gB_FreqModeB.Controls.Add(this.cbB_VFOB_TxQT);
            this.gB_FreqModeB.Controls.Add(this.cbB_VFOB_BandWide);
            this.gB_FreqModeB.Controls.Add(this.cbB_VFOB_Scram);
            this.gB_FreqModeB.Controls.Add(this.cbB_VFOB_TxPower);
            this.gB_FreqModeB.Controls.Add(this.cbB_VFOB_OffsetDir);
            this.gB_FreqModeB.Controls.Add(this.label_VFOB_StepFreq);
            this.gB_FreqModeB.Controls.Add(this.label_VFOB_SignallingGroup);
            this.gB_FreqModeB.Controls.Add(this.label_VFOB_TxQT);
            this.gB_FreqModeB.Controls.Add(this.label_VFOB_OffsetDir);
            this.gB_FreqModeB.Controls.Add(this.label_VFOB_TxPower);
            this.gB_FreqModeB.Controls.Add(this.label_VFOB_Scram);
            this.gB_FreqModeB.Controls.Add(this.label_VFOB_BandWide);
            this.gB_FreqModeB.Controls.Add(this.label_VFOB_RxQT);
            this.gB_FreqModeB.Controls.Add(this.label_VFOB_RxFreq);
            this.gB_FreqModeB.Controls.Add(this.label_VFOB_FreqBand);
            this.gB_FreqModeB.Controls.Add(this.label_VFOB_Encrypt);
            this.gB_FreqModeB.Controls.Add(this.label_VFOB_OffsetFreq);
            resources.ApplyResources(this.gB_FreqModeB, "gB_FreqModeB");
            this.gB_FreqModeB.Name = "gB_FreqModeB";
            this.gB_FreqModeB.TabStop = false;
            // 
            // label_VFOB_OffsetFreqUnit
            // 
            resources.ApplyResources(this.label_VFOB_OffsetFreqUnit, "label_VFOB_OffsetFreqUnit");
            this.label_VFOB_OffsetFreqUnit.Name = "label_VFOB_OffsetFreqUnit";
            // 
            // label_VFOB_RxFreqUnit
            // 
            resources.ApplyResources(this.label_VFOB_RxFreqUnit, "label_VFOB_RxFreqUnit");
            this.label_VFOB_RxFreqUnit.Name = "label_VFOB_RxFreqUnit";
            // 
            // cbB_VFOB_RxModulation
            // 
            this.cbB_VFOB_RxModulation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOB_RxModulation, "cbB_VFOB_RxModulation");
            this.cbB_VFOB_RxModulation.FormattingEnabled = true;
            this.cbB_VFOB_RxModulation.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOB_RxModulation.Items"),
            resources.GetString("cbB_VFOB_RxModulation.Items1")});
            this.cbB_VFOB_RxModulation.Name = "cbB_VFOB_RxModulation";
            // 
            // label_VFOB_RxModulation
            // 
            resources.ApplyResources(this.label_VFOB_RxModulation, "label_VFOB_RxModulation");
            this.label_VFOB_RxModulation.Name = "label_VFOB_RxModulation";
            // 
            // tB_VFOB_OffsetFreq
            // 
            resources.ApplyResources(this.tB_VFOB_OffsetFreq, "tB_VFOB_OffsetFreq");
            this.tB_VFOB_OffsetFreq.Name = "tB_VFOB_OffsetFreq";
            this.tB_VFOB_OffsetFreq.Tag = "";
            // 
            // tB_VFOB_RxFreq
            // 
            resources.ApplyResources(this.tB_VFOB_RxFreq, "tB_VFOB_RxFreq");
            this.tB_VFOB_RxFreq.Name = "tB_VFOB_RxFreq";
            this.tB_VFOB_RxFreq.Tag = "";
            // 
            // cbB_VFOB_SignallingGroup
            // 
            this.cbB_VFOB_SignallingGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOB_SignallingGroup, "cbB_VFOB_SignallingGroup");
            this.cbB_VFOB_SignallingGroup.FormattingEnabled = true;
            this.cbB_VFOB_SignallingGroup.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOB_SignallingGroup.Items"),
            resources.GetString("cbB_VFOB_SignallingGroup.Items1"),
            resources.GetString("cbB_VFOB_SignallingGroup.Items2"),
            resources.GetString("cbB_VFOB_SignallingGroup.Items3"),
            resources.GetString("cbB_VFOB_SignallingGroup.Items4"),
            resources.GetString("cbB_VFOB_SignallingGroup.Items5"),
            resources.GetString("cbB_VFOB_SignallingGroup.Items6"),
            resources.GetString("cbB_VFOB_SignallingGroup.Items7"),
            resources.GetString("cbB_VFOB_SignallingGroup.Items8"),
            resources.GetString("cbB_VFOB_SignallingGroup.Items9"),
            resources.GetString("cbB_VFOB_SignallingGroup.Items10"),
            resources.GetString("cbB_VFOB_SignallingGroup.Items11"),
            resources.GetString("cbB_VFOB_SignallingGroup.Items12"),
            resources.GetString("cbB_VFOB_SignallingGroup.Items13"),
            resources.GetString("cbB_VFOB_SignallingGroup.Items14")});
            this.cbB_VFOB_SignallingGroup.Name = "cbB_VFOB_SignallingGroup";
            // 
            // cbB_VFOB_FreqBand
            // 
            this.cbB_VFOB_FreqBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOB_FreqBand, "cbB_VFOB_FreqBand");
            this.cbB_VFOB_FreqBand.FormattingEnabled = true;
            this.cbB_VFOB_FreqBand.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOB_FreqBand.Items"),
            resources.GetString("cbB_VFOB_FreqBand.Items1")});
            this.cbB_VFOB_FreqBand.Name = "cbB_VFOB_FreqBand";
            // 
            // cbB_VFOB_StepFreq
            // 
            this.cbB_VFOB_StepFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOB_StepFreq, "cbB_VFOB_StepFreq");
            this.cbB_VFOB_StepFreq.FormattingEnabled = true;
            this.cbB_VFOB_StepFreq.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOB_StepFreq.Items"),
            resources.GetString("cbB_VFOB_StepFreq.Items1"),
            resources.GetString("cbB_VFOB_StepFreq.Items2"),
            resources.GetString("cbB_VFOB_StepFreq.Items3"),
            resources.GetString("cbB_VFOB_StepFreq.Items4"),
            resources.GetString("cbB_VFOB_StepFreq.Items5"),
            resources.GetString("cbB_VFOB_StepFreq.Items6"),
            resources.GetString("cbB_VFOB_StepFreq.Items7"),
            resources.GetString("cbB_VFOB_StepFreq.Items8")});
            this.cbB_VFOB_StepFreq.Name = "cbB_VFOB_StepFreq";
            // 
            // cbB_VFOB_Encrypt
            // 
            this.cbB_VFOB_Encrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOB_Encrypt, "cbB_VFOB_Encrypt");
            this.cbB_VFOB_Encrypt.FormattingEnabled = true;
            this.cbB_VFOB_Encrypt.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOB_Encrypt.Items"),
            resources.GetString("cbB_VFOB_Encrypt.Items1"),
            resources.GetString("cbB_VFOB_Encrypt.Items2"),
            resources.GetString("cbB_VFOB_Encrypt.Items3")});
            this.cbB_VFOB_Encrypt.Name = "cbB_VFOB_Encrypt";
            // 
            // cbB_VFOB_RxQT
            // 
            resources.ApplyResources(this.cbB_VFOB_RxQT, "cbB_VFOB_RxQT");
            this.cbB_VFOB_RxQT.FormattingEnabled = true;
            this.cbB_VFOB_RxQT.Name = "cbB_VFOB_RxQT";
            // 
            // cbB_VFOB_TxQT
            // 
            resources.ApplyResources(this.cbB_VFOB_TxQT, "cbB_VFOB_TxQT");
            this.cbB_VFOB_TxQT.FormattingEnabled = true;
            this.cbB_VFOB_TxQT.Name = "cbB_VFOB_TxQT";
            // 
            // cbB_VFOB_BandWide
            // 
            this.cbB_VFOB_BandWide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOB_BandWide, "cbB_VFOB_BandWide");
            this.cbB_VFOB_BandWide.FormattingEnabled = true;
            this.cbB_VFOB_BandWide.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOB_BandWide.Items"),
            resources.GetString("cbB_VFOB_BandWide.Items1")});
            this.cbB_VFOB_BandWide.Name = "cbB_VFOB_BandWide";
            // 
            // cbB_VFOB_Scram
            // 
            this.cbB_VFOB_Scram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOB_Scram, "cbB_VFOB_Scram");
            this.cbB_VFOB_Scram.FormattingEnabled = true;
            this.cbB_VFOB_Scram.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOB_Scram.Items"),
            resources.GetString("cbB_VFOB_Scram.Items1")});
            this.cbB_VFOB_Scram.Name = "cbB_VFOB_Scram";
            // 
            // cbB_VFOB_TxPower
            // 
            this.cbB_VFOB_TxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOB_TxPower, "cbB_VFOB_TxPower");
            this.cbB_VFOB_TxPower.FormattingEnabled = true;
            this.cbB_VFOB_TxPower.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOB_TxPower.Items"),
            resources.GetString("cbB_VFOB_TxPower.Items1"),
            resources.GetString("cbB_VFOB_TxPower.Items2")});
            this.cbB_VFOB_TxPower.Name = "cbB_VFOB_TxPower";
            // 
            // cbB_VFOB_OffsetDir
            // 
            this.cbB_VFOB_OffsetDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOB_OffsetDir, "cbB_VFOB_OffsetDir");
            this.cbB_VFOB_OffsetDir.FormattingEnabled = true;
            this.cbB_VFOB_OffsetDir.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOB_OffsetDir.Items"),
            resources.GetString("cbB_VFOB_OffsetDir.Items1"),
            resources.GetString("cbB_VFOB_OffsetDir.Items2")});
            this.cbB_VFOB_OffsetDir.Name = "cbB_VFOB_OffsetDir";
            // 
            // label_VFOB_StepFreq
            // 
            resources.ApplyResources(this.label_VFOB_StepFreq, "label_VFOB_StepFreq");
            this.label_VFOB_StepFreq.Name = "label_VFOB_StepFreq";
            // 
            // label_VFOB_SignallingGroup
            // 
            resources.ApplyResources(this.label_VFOB_SignallingGroup, "label_VFOB_SignallingGroup");
            this.label_VFOB_SignallingGroup.Name = "label_VFOB_SignallingGroup";
            // 
            // label_VFOB_TxQT
            // 
            resources.ApplyResources(this.label_VFOB_TxQT, "label_VFOB_TxQT");
            this.label_VFOB_TxQT.Name = "label_VFOB_TxQT";
            // 
            // label_VFOB_OffsetDir
            // 
            resources.ApplyResources(this.label_VFOB_OffsetDir, "label_VFOB_OffsetDir");
            this.label_VFOB_OffsetDir.Name = "label_VFOB_OffsetDir";
            // 
            // label_VFOB_TxPower
            // 
            resources.ApplyResources(this.label_VFOB_TxPower, "label_VFOB_TxPower");
            this.label_VFOB_TxPower.Name = "label_VFOB_TxPower";
            // 
            // label_VFOB_Scram
            // 
            resources.ApplyResources(this.label_VFOB_Scram, "label_VFOB_Scram");
            this.label_VFOB_Scram.Name = "label_VFOB_Scram";
            // 
            // label_VFOB_BandWide
            // 
            resources.ApplyResources(this.label_VFOB_BandWide, "label_VFOB_BandWide");
            this.label_VFOB_BandWide.Name = "label_VFOB_BandWide";
            // 
            // label_VFOB_RxQT
            // 
            resources.ApplyResources(this.label_VFOB_RxQT, "label_VFOB_RxQT");
            this.label_VFOB_RxQT.Name = "label_VFOB_RxQT";
            // 
            // label_VFOB_RxFreq
            // 
            resources.ApplyResources(this.label_VFOB_RxFreq, "label_VFOB_RxFreq");
            this.label_VFOB_RxFreq.Name = "label_VFOB_RxFreq";
            // 
            // label_VFOB_FreqBand
            // 
            resources.ApplyResources(this.label_VFOB_FreqBand, "label_VFOB_FreqBand");
            this.label_VFOB_FreqBand.Name = "label_VFOB_FreqBand";
            // 
            // label_VFOB_Encrypt
            // 
            resources.ApplyResources(this.label_VFOB_Encrypt, "label_VFOB_Encrypt");
            this.label_VFOB_Encrypt.Name = "label_VFOB_Encrypt";
            // 
            // label_VFOB_OffsetFreq
            // 
            resources.ApplyResources(this.label_VFOB_OffsetFreq, "label_VFOB_OffsetFreq");
            this.label_VFOB_OffsetFreq.Name = "label_VFOB_OffsetFreq";
            // 
            // gB_FreqModeA
            // 
            this.gB_FreqModeA.Controls.Add(this.label_VFOA_OffsetFreqUnit);
            this.gB_FreqModeA.Controls.Add(this.label_VFOA_RxFreqUnit);
            this.gB_FreqModeA.Controls.Add(this.cbB_VFOA_RxModulation);
            this.gB_FreqModeA.Controls.Add(this.label_VFOA_RxModulation);
            this.gB_FreqModeA.Controls.Add(this.tB_VFOA_OffsetFreq);
            this.gB_FreqModeA.Controls.Add(this.tB_VFOA_RxFreq);
            this.gB_FreqModeA.Controls.Add(this.cbB_VFOA_SignallingGroup);
            this.gB_FreqModeA.Controls.Add(this.cbB_VFOA_FreqBand);
            this.gB_FreqModeA.Controls.Add(this.cbB_VFOA_OffsetDir);
            this.gB_FreqModeA.Controls.Add(this.cbB_VFOA_StepFreq);
            this.gB_FreqModeA.Controls.Add(this.cbB_VFOA_Encrypt);
            this.gB_FreqModeA.Controls.Add(this.cbB_VFOA_RxQT);
            this.gB_FreqModeA.Controls.Add(this.cbB_VFOA_TxQT);
            this.gB_FreqModeA.Controls.Add(this.cbB_VFOA_BandWide);
            this.gB_FreqModeA.Controls.Add(this.cbB_VFOA_Scram);
            this.gB_FreqModeA.Controls.Add(this.cbB_VFOA_TxPower);
            this.gB_FreqModeA.Controls.Add(this.label_VFOA_SignallingGroup);
            this.gB_FreqModeA.Controls.Add(this.label_VFOA_OffsetDir);
            this.gB_FreqModeA.Controls.Add(this.label_VFOA_TxQT);
            this.gB_FreqModeA.Controls.Add(this.label_VFOA_TxPower);
            this.gB_FreqModeA.Controls.Add(this.label_VFOA_Scram);
            this.gB_FreqModeA.Controls.Add(this.label_VFOA_BandWide);
            this.gB_FreqModeA.Controls.Add(this.label_VFOA_RxQT);
            this.gB_FreqModeA.Controls.Add(this.label_VFOA_RxFreq);
            this.gB_FreqModeA.Controls.Add(this.label_VFOA_OffsetFreq);
            this.gB_FreqModeA.Controls.Add(this.label_VFOA_StepFreq);
            this.gB_FreqModeA.Controls.Add(this.label_VFOA_FreqBand);
            this.gB_FreqModeA.Controls.Add(this.label_VFOA_Encrypt);
            resources.ApplyResources(this.gB_FreqModeA, "gB_FreqModeA");
            this.gB_FreqModeA.Name = "gB_FreqModeA";
            this.gB_FreqModeA.TabStop = false;
            // 
            // label_VFOA_OffsetFreqUnit
            // 
            resources.ApplyResources(this.label_VFOA_OffsetFreqUnit, "label_VFOA_OffsetFreqUnit");
            this.label_VFOA_OffsetFreqUnit.Name = "label_VFOA_OffsetFreqUnit";
            // 
            // label_VFOA_RxFreqUnit
            // 
            resources.ApplyResources(this.label_VFOA_RxFreqUnit, "label_VFOA_RxFreqUnit");
            this.label_VFOA_RxFreqUnit.Name = "label_VFOA_RxFreqUnit";
            // 
            // cbB_VFOA_RxModulation
            // 
            this.cbB_VFOA_RxModulation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOA_RxModulation, "cbB_VFOA_RxModulation");
            this.cbB_VFOA_RxModulation.FormattingEnabled = true;
            this.cbB_VFOA_RxModulation.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOA_RxModulation.Items"),
            resources.GetString("cbB_VFOA_RxModulation.Items1")});
            this.cbB_VFOA_RxModulation.Name = "cbB_VFOA_RxModulation";
            // 
            // label_VFOA_RxModulation
            // 
            resources.ApplyResources(this.label_VFOA_RxModulation, "label_VFOA_RxModulation");
            this.label_VFOA_RxModulation.Name = "label_VFOA_RxModulation";
            // 
            // tB_VFOA_OffsetFreq
            // 
            resources.ApplyResources(this.tB_VFOA_OffsetFreq, "tB_VFOA_OffsetFreq");
            this.tB_VFOA_OffsetFreq.Name = "tB_VFOA_OffsetFreq";
            this.tB_VFOA_OffsetFreq.Tag = "";
            // 
            // tB_VFOA_RxFreq
            // 
            resources.ApplyResources(this.tB_VFOA_RxFreq, "tB_VFOA_RxFreq");
            this.tB_VFOA_RxFreq.Name = "tB_VFOA_RxFreq";
            this.tB_VFOA_RxFreq.Tag = "";
            // 
            // cbB_VFOA_SignallingGroup
            // 
            this.cbB_VFOA_SignallingGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOA_SignallingGroup, "cbB_VFOA_SignallingGroup");
            this.cbB_VFOA_SignallingGroup.FormattingEnabled = true;
            this.cbB_VFOA_SignallingGroup.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOA_SignallingGroup.Items"),
            resources.GetString("cbB_VFOA_SignallingGroup.Items1"),
            resources.GetString("cbB_VFOA_SignallingGroup.Items2"),
            resources.GetString("cbB_VFOA_SignallingGroup.Items3"),
            resources.GetString("cbB_VFOA_SignallingGroup.Items4"),
            resources.GetString("cbB_VFOA_SignallingGroup.Items5"),
            resources.GetString("cbB_VFOA_SignallingGroup.Items6"),
            resources.GetString("cbB_VFOA_SignallingGroup.Items7"),
            resources.GetString("cbB_VFOA_SignallingGroup.Items8"),
            resources.GetString("cbB_VFOA_SignallingGroup.Items9"),
            resources.GetString("cbB_VFOA_SignallingGroup.Items10"),
            resources.GetString("cbB_VFOA_SignallingGroup.Items11"),
            resources.GetString("cbB_VFOA_SignallingGroup.Items12"),
            resources.GetString("cbB_VFOA_SignallingGroup.Items13"),
            resources.GetString("cbB_VFOA_SignallingGroup.Items14")});
            this.cbB_VFOA_SignallingGroup.Name = "cbB_VFOA_SignallingGroup";
            // 
            // cbB_VFOA_FreqBand
            // 
            this.cbB_VFOA_FreqBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOA_FreqBand, "cbB_VFOA_FreqBand");
            this.cbB_VFOA_FreqBand.FormattingEnabled = true;
            this.cbB_VFOA_FreqBand.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOA_FreqBand.Items"),
            resources.GetString("cbB_VFOA_FreqBand.Items1")});
            this.cbB_VFOA_FreqBand.Name = "cbB_VFOA_FreqBand";
            // 
            // cbB_VFOA_OffsetDir
            // 
            this.cbB_VFOA_OffsetDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOA_OffsetDir, "cbB_VFOA_OffsetDir");
            this.cbB_VFOA_OffsetDir.FormattingEnabled = true;
            this.cbB_VFOA_OffsetDir.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOA_OffsetDir.Items"),
            resources.GetString("cbB_VFOA_OffsetDir.Items1"),
            resources.GetString("cbB_VFOA_OffsetDir.Items2")});
            this.cbB_VFOA_OffsetDir.Name = "cbB_VFOA_OffsetDir";
            // 
            // cbB_VFOA_StepFreq
            // 
            this.cbB_VFOA_StepFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOA_StepFreq, "cbB_VFOA_StepFreq");
            this.cbB_VFOA_StepFreq.FormattingEnabled = true;
            this.cbB_VFOA_StepFreq.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOA_StepFreq.Items"),
            resources.GetString("cbB_VFOA_StepFreq.Items1"),
            resources.GetString("cbB_VFOA_StepFreq.Items2"),
            resources.GetString("cbB_VFOA_StepFreq.Items3"),
            resources.GetString("cbB_VFOA_StepFreq.Items4"),
            resources.GetString("cbB_VFOA_StepFreq.Items5"),
            resources.GetString("cbB_VFOA_StepFreq.Items6"),
            resources.GetString("cbB_VFOA_StepFreq.Items7"),
            resources.GetString("cbB_VFOA_StepFreq.Items8")});
            this.cbB_VFOA_StepFreq.Name = "cbB_VFOA_StepFreq";
            // 
            // cbB_VFOA_Encrypt
            // 
            this.cbB_VFOA_Encrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOA_Encrypt, "cbB_VFOA_Encrypt");
            this.cbB_VFOA_Encrypt.FormattingEnabled = true;
            this.cbB_VFOA_Encrypt.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOA_Encrypt.Items"),
            resources.GetString("cbB_VFOA_Encrypt.Items1"),
            resources.GetString("cbB_VFOA_Encrypt.Items2"),
            resources.GetString("cbB_VFOA_Encrypt.Items3")});
            this.cbB_VFOA_Encrypt.Name = "cbB_VFOA_Encrypt";
            // 
            // cbB_VFOA_RxQT
            // 
            resources.ApplyResources(this.cbB_VFOA_RxQT, "cbB_VFOA_RxQT");
            this.cbB_VFOA_RxQT.FormattingEnabled = true;
            this.cbB_VFOA_RxQT.Name = "cbB_VFOA_RxQT";
            // 
            // cbB_VFOA_TxQT
            // 
            resources.ApplyResources(this.cbB_VFOA_TxQT, "cbB_VFOA_TxQT");
            this.cbB_VFOA_TxQT.FormattingEnabled = true;
            this.cbB_VFOA_TxQT.Name = "cbB_VFOA_TxQT";
            // 
            // cbB_VFOA_BandWide
            // 
            this.cbB_VFOA_BandWide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOA_BandWide, "cbB_VFOA_BandWide");
            this.cbB_VFOA_BandWide.FormattingEnabled = true;
            this.cbB_VFOA_BandWide.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOA_BandWide.Items"),
            resources.GetString("cbB_VFOA_BandWide.Items1")});
            this.cbB_VFOA_BandWide.Name = "cbB_VFOA_BandWide";
            // 
            // cbB_VFOA_Scram
            // 
            this.cbB_VFOA_Scram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOA_Scram, "cbB_VFOA_Scram");
            this.cbB_VFOA_Scram.FormattingEnabled = true;
            this.cbB_VFOA_Scram.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOA_Scram.Items"),
            resources.GetString("cbB_VFOA_Scram.Items1")});
            this.cbB_VFOA_Scram.Name = "cbB_VFOA_Scram";
            // 
            // cbB_VFOA_TxPower
            // 
            this.cbB_VFOA_TxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbB_VFOA_TxPower, "cbB_VFOA_TxPower");
            this.cbB_VFOA_TxPower.FormattingEnabled = true;
            this.cbB_VFOA_TxPower.Items.AddRange(new object[] {
            resources.GetString("cbB_VFOA_TxPower.Items"),
            resources.GetString("cbB_VFOA_TxPower.Items1"),
            resources.GetString("cbB_VFOA_TxPower.Items2")});
            this.cbB_VFOA_TxPower.Name = "cbB_VFOA_TxPower";
            // 
            // label_VFOA_SignallingGroup
            // 
            resources.ApplyResources(this.label_VFOA_SignallingGroup, "label_VFOA_SignallingGroup");
            this.label_VFOA_SignallingGroup.Name = "label_VFOA_SignallingGroup";
            // 
            // label_VFOA_OffsetDir
            // 
            resources.ApplyResources(this.label_VFOA_OffsetDir, "label_VFOA_OffsetDir");
            this.label_VFOA_OffsetDir.Name = "label_VFOA_OffsetDir";
            // 
            // label_VFOA_TxQT
            // 
            resources.ApplyResources(this.label_VFOA_TxQT, "label_VFOA_TxQT");
            this.label_VFOA_TxQT.Name = "label_VFOA_TxQT";
            // 
            // label_VFOA_TxPower
            // 
            resources.ApplyResources(this.label_VFOA_TxPower, "label_VFOA_TxPower");
            this.label_VFOA_TxPower.Name = "label_VFOA_TxPower";
            // 
            // label_VFOA_Scram
            // 
            resources.ApplyResources(this.label_VFOA_Scram, "label_VFOA_Scram");
            this.label_VFOA_Scram.Name = "label_VFOA_Scram";
            // 
            // label_VFOA_BandWide
            // 
            resources.ApplyResources(this.label_VFOA_BandWide, "label_VFOA_BandWide");
            this.label_VFOA_BandWide.Name = "label_VFOA_BandWide";
            // 
            // label_VFOA_RxQT
            // 
            resources.ApplyResources(this.label_VFOA_RxQT, "label_VFOA_RxQT");
            this.label_VFOA_RxQT.Name = "label_VFOA_RxQT";
            // 
            // label_VFOA_RxFreq
            // 
            resources.ApplyResources(this.label_VFOA_RxFreq, "label_VFOA_RxFreq");
            this.label_VFOA_RxFreq.Name = "label_VFOA_RxFreq";
            // 
            // label_VFOA_OffsetFreq
            // 
            resources.ApplyResources(this.label_VFOA_OffsetFreq, "label_VFOA_OffsetFreq");
            this.label_VFOA_OffsetFreq.Name = "label_VFOA_OffsetFreq";
            // 
            // label_VFOA_StepFreq
            // 
            resources.ApplyResources(this.label_VFOA_StepFreq, "label_VFOA_StepFreq");
            this.label_VFOA_StepFreq.Name = "label_VFOA_StepFreq";
            // 
            // label_VFOA_FreqBand
            // 
            resources.ApplyResources(this.label_VFOA_FreqBand, "label_VFOA_FreqBand");
            this.label_VFOA_FreqBand.Name = "label_VFOA_FreqBand";
            // 
            // label_VFOA_Encrypt
            // 
            resources.ApplyResources(this.label_VFOA_Encrypt, "label_VFOA_Encrypt");
            this.label_VFOA_Encrypt.Name = "label_VFOA_Encrypt";
            // 
            // FormFreqMode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gB_FreqModeB);
            this.Controls.Add(this.gB_FreqModeA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormFreqMode";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFreqMode_FormClosing);
            this.Load += new System.EventHandler(this.FormFreqMode_Load);
            this.gB_FreqModeB.ResumeLayout(false);
            this.gB_FreqModeB.PerformLayout();
            this.gB_FreqModeA.ResumeLayout(false);
            this.gB_FreqModeA.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gB_FreqModeB;
        private System.Windows.Forms.Label label_VFOB_StepFreq;
        private System.Windows.Forms.Label label_VFOB_SignallingGroup;
        private System.Windows.Forms.ComboBox cbB_VFOB_SignallingGroup;
        private System.Windows.Forms.TextBox tB_VFOB_OffsetFreq;
        private System.Windows.Forms.Label label_VFOB_TxQT;
        private System.Windows.Forms.ComboBox cbB_VFOB_FreqBand;
        private System.Windows.Forms.TextBox tB_VFOB_RxFreq;
        private System.Windows.Forms.Label label_VFOB_OffsetDir;
        private System.Windows.Forms.ComboBox cbB_VFOB_StepFreq;
        private System.Windows.Forms.ComboBox cbB_VFOB_Encrypt;
        private System.Windows.Forms.Label label_VFOB_TxPower;
        private System.Windows.Forms.Label label_VFOB_Scram;
        private System.Windows.Forms.ComboBox cbB_VFOB_RxQT;
        private System.Windows.Forms.Label label_VFOB_BandWide;
        private System.Windows.Forms.ComboBox cbB_VFOB_TxQT;
        private System.Windows.Forms.Label label_VFOB_RxQT;
        private System.Windows.Forms.ComboBox cbB_VFOB_BandWide;
        private System.Windows.Forms.Label label_VFOB_RxFreq;
        private System.Windows.Forms.ComboBox cbB_VFOB_Scram;
        private System.Windows.Forms.ComboBox cbB_VFOB_TxPower;
        private System.Windows.Forms.Label label_VFOB_FreqBand;
        private System.Windows.Forms.Label label_VFOB_Encrypt;
        private System.Windows.Forms.ComboBox cbB_VFOB_OffsetDir;
        private System.Windows.Forms.Label label_VFOB_OffsetFreq;
        private System.Windows.Forms.GroupBox gB_FreqModeA;
        private System.Windows.Forms.Label label_VFOA_SignallingGroup;
        private System.Windows.Forms.ComboBox cbB_VFOA_SignallingGroup;
        private System.Windows.Forms.Label label_VFOA_OffsetDir;
        private System.Windows.Forms.Label label_VFOA_TxQT;
        private System.Windows.Forms.TextBox tB_VFOA_OffsetFreq;
        private System.Windows.Forms.ComboBox cbB_VFOA_FreqBand;
        private System.Windows.Forms.ComboBox cbB_VFOA_OffsetDir;
        private System.Windows.Forms.TextBox tB_VFOA_RxFreq;
        private System.Windows.Forms.ComboBox cbB_VFOA_StepFreq;
        private System.Windows.Forms.ComboBox cbB_VFOA_Encrypt;
        private System.Windows.Forms.Label label_VFOA_TxPower;
        private System.Windows.Forms.Label label_VFOA_Scram;
        private System.Windows.Forms.ComboBox cbB_VFOA_RxQT;
        private System.Windows.Forms.Label label_VFOA_BandWide;
        private System.Windows.Forms.ComboBox cbB_VFOA_TxQT;
        private System.Windows.Forms.Label label_VFOA_RxQT;
        private System.Windows.Forms.ComboBox cbB_VFOA_BandWide;
        private System.Windows.Forms.Label label_VFOA_RxFreq;
        private System.Windows.Forms.ComboBox cbB_VFOA_Scram;
        private System.Windows.Forms.Label label_VFOA_OffsetFreq;
        private System.Windows.Forms.Label label_VFOA_StepFreq;
        private System.Windows.Forms.ComboBox cbB_VFOA_TxPower;
        private System.Windows.Forms.Label label_VFOA_FreqBand;
        private System.Windows.Forms.Label label_VFOA_Encrypt;
        private System.Windows.Forms.ComboBox cbB_VFOA_RxModulation;
        private System.Windows.Forms.Label label_VFOA_RxModulation;
        private System.Windows.Forms.ComboBox cbB_VFOB_RxModulation;
        private System.Windows.Forms.Label label_VFOB_RxModulation;
        private System.Windows.Forms.Label label_VFOB_OffsetFreqUnit;
        private System.Windows.Forms.Label label_VFOB_RxFreqUnit;
        private System.Windows.Forms.Label label_VFOA_OffsetFreqUnit;
        private System.Windows.Forms.Label label_VFOA_RxFreqUnit;
    }
}
