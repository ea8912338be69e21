using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DRAVERIX.View;

namespace DRAVERIX
{
    /// <summary>
    /// The main window: holds the current RadioData, the port choice, and the commands that read
    /// and write the radio, open the settings dialogs, upload the start-up picture and convert the
    /// channel list to and from CHIRP CSV.
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// 0x0804 (zh-CN) selects the Chinese messages in every form; any other locale is English.
        /// </summary>
        public static int currentLCID = CultureInfo.CurrentUICulture.LCID;

        private RadioData radioData = new RadioData();
        public string portName = "";
        private bool flagBusy = false;
        private SerialPort sP;

        private FormFunConfig formFunConfig;
        private FormFreqMode formFreqMode;
        private FormDTMF formDTMF;

        private Label label_PortList;
        private ComboBox cbB_PortList;
        private Panel panel;
        private Button btn_ReadRadio;
        private Button btn_WriteRadio;
        private Button btn_FunConfig;
        private Button btn_FreqMode;
        private Button btn_DTMF;
        private Button btn_ImportPic;
        private Button btn_ImportCsv;
        private Button btn_ExportCsv;

        public FormMain()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            UpdatePortList();
        }

        private void cbB_PortList_Click(object sender, EventArgs e)
        {
            UpdatePortList();
        }

        private void cbB_PortList_SelectedIndexChanged(object sender, EventArgs e)
        {
            portName = Convert.ToString(cbB_PortList.SelectedItem);
        }

        /// <summary>
        /// Same rule as FormImportPic: keep the chosen port while it is present, else take the
        /// first; with no ports the choice is cleared.
        /// </summary>
        private void UpdatePortList()
        {
            cbB_PortList.Items.Clear();
            string[] portNames = SerialPort.GetPortNames();
            if (portNames.Length != 0)
            {
                cbB_PortList.Items.AddRange(portNames);
                int index = Array.IndexOf<string>(portNames, portName);
                cbB_PortList.SelectedIndex = index != -1 ? index : 0;
            }
            else
            {
                portName = "";
            }
        }

        private void ShowMessage(string textCN, string textEN, MessageBoxIcon icon)
        {
            if (currentLCID == 0x0804)
                MessageBox.Show(textCN, "提示", MessageBoxButtons.OK, icon);
            else
                MessageBox.Show(textEN, "Prompt", MessageBoxButtons.OK, icon);
        }

        private void btn_ReadRadio_Click(object sender, EventArgs e)
        {
            StartCommunication(OPERATION_TYPE.READ);
        }

        private void btn_WriteRadio_Click(object sender, EventArgs e)
        {
            StartCommunication(OPERATION_TYPE.WRITE);
        }

        /// <summary>
        /// A read fills a fresh RadioData, which replaces the current one only when the whole read
        /// succeeds; a write sends the current one.
        /// </summary>
        private void StartCommunication(OPERATION_TYPE op)
        {
            if (flagBusy)
            {
                ShowMessage("通信繁忙!\r\n请等待当前通信完成.", "Communication busy!\r\nPlease wait for the current communication to complete.", MessageBoxIcon.Hand);
                return;
            }
            if (portName == "")
            {
                ShowMessage("端口未选择!\r\n请选择有效端口.", "Port not selected!\r\nPlease select a valid port.", MessageBoxIcon.Hand);
                return;
            }
            sP = SerialPortHelper.ConfigOpenSerialPort(new SerialPort(), portName, 0xe100, 8, 0, 1);
            if (sP == null)
            {
                ShowMessage("端口打开失败!\r\n请确认连接线路.", "Port opening failed!\r\nPlease confirm the connection line.", MessageBoxIcon.Hand);
                return;
            }
            UpdateComResult(false);
            RadioData data = op == OPERATION_TYPE.READ ? new RadioData() : radioData;
            RWDataOperation operation = new RWDataOperation(sP, data, op);
            Thread threadCommunication = new Thread(() =>
            {
                bool result = operation.DoIt();
                Invoke(new Action(() => Task_CommunicationResult(op, data, result)));
            });
            threadCommunication.Start();
        }

        private void Task_CommunicationResult(OPERATION_TYPE op, RadioData data, bool result)
        {
            SerialPortHelper.CloseSerialPort(sP);
            if (result && op == OPERATION_TYPE.READ)
            {
                radioData = data;
                formFunConfig?.LoadData(radioData.funConfigData);
                formFreqMode?.LoadData(radioData.freqModeData);
                formDTMF?.LoadData(radioData.dtmfData);
            }
            UpdateComResult(true);
            string name = op == OPERATION_TYPE.READ ? "Read radio" : "Write radio";
            string nameCN = op == OPERATION_TYPE.READ ? "读取数据" : "写入数据";
            if (result)
                ShowMessage(nameCN + "成功!", name + " Success!", MessageBoxIcon.None);
            else
                ShowMessage(nameCN + "失败!", name + " Failure!", MessageBoxIcon.Hand);
        }

        /// <summary>
        /// true means idle with the commands enabled; false means busy.
        /// </summary>
        private void UpdateComResult(bool result)
        {
            panel.Enabled = result;
            flagBusy = !result;
        }

        private void btn_FunConfig_Click(object sender, EventArgs e)
        {
            if (formFunConfig == null)
                formFunConfig = new FormFunConfig(radioData.funConfigData);
            formFunConfig.Show();
            formFunConfig.Activate();
        }

        private void btn_FreqMode_Click(object sender, EventArgs e)
        {
            if (formFreqMode == null)
                formFreqMode = new FormFreqMode(radioData.freqModeData);
            formFreqMode.Show();
            formFreqMode.Activate();
        }

        private void btn_DTMF_Click(object sender, EventArgs e)
        {
            if (formDTMF == null)
                formDTMF = new FormDTMF(radioData.dtmfData);
            formDTMF.Show();
            formDTMF.Activate();
        }

        private void btn_ImportPic_Click(object sender, EventArgs e)
        {
            using (FormImportPic form = new FormImportPic(portName))
            {
                form.ShowDialog(this);
            }
        }

        private void btn_ImportCsv_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "CHIRP csv file(*.csv)|*.csv";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                int count = ImportChirpCsv(dialog.FileName);
                ShowMessage("导入" + count + "个信道.", count + " channels imported.", MessageBoxIcon.None);
            }
        }

        private void btn_ExportCsv_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "CHIRP csv file(*.csv)|*.csv";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ExportChirpCsv(dialog.FileName);
            }
        }

        /// <summary>
        /// The header line is skipped. Each row goes to the slot its Location names; a row whose
        /// Location is not 1..990 is skipped. Returns how many rows gave a channel with a frequency.
        /// </summary>
        public int ImportChirpCsv(string fileName)
        {
            Channel[] channelList = radioData.channelData.ChannelList;
            int count = 0;
            string[] lines = File.ReadAllLines(fileName, Encoding.UTF8);
            for (int i = 1; i < lines.Length; i++)
            {
                // Commas inside a quoted field do not split it; the quotes are taken off and
                // doubled quotes undone, as CHIRP and the export write them.
                string[] fields = Regex.Split(lines[i], ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)")
                                       .Select(f => f.Length > 1 && f.StartsWith("\"") && f.EndsWith("\"") ? f.Substring(1, f.Length - 2).Replace("\"\"", "\"") : f)
                                       .ToArray();
                if (int.TryParse(fields[0].Trim(), out int location) && 1 <= location && location <= channelList.Length)
                {
                    channelList[location - 1] = ChirpCsvHelper.ParseFromChirpCsvLine(fields);
                    if (channelList[location - 1].RxFreq != "")
                        count++;
                }
            }
            return count;
        }

        public void ExportChirpCsv(string fileName)
        {
            Channel[] channelList = radioData.channelData.ChannelList;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ChirpCsvHelper.GetChirpCsvHeader());
            for (int i = 0; i < channelList.Length; i++)
            {
                string line = ChirpCsvHelper.ConvertToChirpCsvLine(i, channelList[i]);
                if (line != "")
                    sb.AppendLine(line);
            }
            File.WriteAllText(fileName, sb.ToString(), new UTF8Encoding(false));
        }

        private Button NewButton(string text, int index, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Location = new System.Drawing.Point(index % 2 * 170, index / 2 * 36);
            button.Size = new System.Drawing.Size(160, 30);
            button.UseVisualStyleBackColor = true;
            button.Click += click;
            panel.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            label_PortList = new Label();
            cbB_PortList = new ComboBox();
            panel = new Panel();
            SuspendLayout();
            label_PortList.Text = "Port:";
            label_PortList.Location = new System.Drawing.Point(12, 15);
            label_PortList.Size = new System.Drawing.Size(50, 18);
            cbB_PortList.DropDownStyle = ComboBoxStyle.DropDownList;
            cbB_PortList.Location = new System.Drawing.Point(62, 12);
            cbB_PortList.Size = new System.Drawing.Size(280, 21);
            cbB_PortList.SelectedIndexChanged += new EventHandler(cbB_PortList_SelectedIndexChanged);
            cbB_PortList.Click += new EventHandler(cbB_PortList_Click);
            panel.Location = new System.Drawing.Point(12, 46);
            panel.Size = new System.Drawing.Size(330, 140);
            btn_ReadRadio = NewButton("Read radio", 0, btn_ReadRadio_Click);
            btn_WriteRadio = NewButton("Write radio", 1, btn_WriteRadio_Click);
            btn_FunConfig = NewButton("Function settings", 2, btn_FunConfig_Click);
            btn_FreqMode = NewButton("VFO", 3, btn_FreqMode_Click);
            btn_DTMF = NewButton("DTMF", 4, btn_DTMF_Click);
            btn_ImportPic = NewButton("Start-up picture", 5, btn_ImportPic_Click);
            btn_ImportCsv = NewButton("Import CHIRP CSV", 6, btn_ImportCsv_Click);
            btn_ExportCsv = NewButton("Export CHIRP CSV", 7, btn_ExportCsv_Click);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(354, 196);
            Controls.Add(label_PortList);
            Controls.Add(cbB_PortList);
            Controls.Add(panel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "FormMain";
            Text = "Radio Programming";
            Load += new EventHandler(FormMain_Load);
            ResumeLayout(false);
        }
    }
}
