/*
 * Windows Forms dialog that lets the user pick a 24-bit bitmap whose size matches the preview box
 * and sends it to a device over a serial port. The port name comes from the constructor. The port
 * list controls are hidden on load, though UpdatePortList and the combo handlers can still set
 * portName. Importing opens the port, marks the form busy and runs an ImportBmpOperation on a
 * worker thread, whose progress events are marshalled back to the progress bar with Invoke. The
 * worker's outcome, or closing the form while busy, goes through Task_CommunicationResult, which
 * closes the port, reports the result, clears the busy state and ends the worker thread.
 */
namespace DRAVERIX.View
{
    using DRAVERIX;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;

    public class FormImportPic : Form
    {
        private IContainer components = null;
        private Button btn_ImportPic;
        private Button btn_OpenPic;
        private ComboBox cbB_PortList;
        /// <summary>
        /// Set to UpdateProgressValue just before the worker starts. ProgressUpdate_ComInfo invokes
        /// it, so it must be assigned before any progress event arrives.
        /// </summary>
        private delUpdateProgressValue delProgressValue;
        /// <summary>
        /// True from the start of an import until UpdateComResult(true) runs. While it is set, a
        /// second import is refused and closing the form tears the worker down.
        /// </summary>
        private bool flagBusy = false;
        private Label label_PicSize;
        private Label label_PortList;
        private Panel panel;
        private PictureBox pictureBox;
        private ProgressBar progressBar;
        /// <summary>
        /// Opened in btn_ImportPic_Click and closed in Task_CommunicationResult, once per import.
        /// </summary>
        private SerialPort sP;
        /// <summary>
        /// An empty string means no port, and btn_ImportPic_Click refuses to import in that case.
        /// </summary>
        public string portName = "";
        /// <summary>
        /// Worker running Task_Communication. Only one is started at a time, because flagBusy
        /// blocks a second import.
        /// </summary>
        private Thread threadCommunication;

        /// <summary>
        /// InitializeComponent runs first so the controls exist before the port name is stored.
        /// </summary>
        public FormImportPic(string portName)
        {
            this.InitializeComponent();
            this.portName = portName;
        }

        /// <summary>
        /// Ends the worker if it is still running. A thread that has already finished is left
        /// alone.
        /// </summary>
        private void abortCommunicationThread()
        {
            if ((this.threadCommunication != null) && this.threadCommunication.IsAlive)
            {
                // Abort is not allowed on a suspended thread, so the thread is resumed first. The
                // state is a set of flags: a thread suspended while waiting, or whose suspension is
                // still pending, carries other flags beside these.
                if ((this.threadCommunication.ThreadState & (ThreadState.Suspended | ThreadState.SuspendRequested)) != 0)
                {
                    this.threadCommunication.Resume();
                }
                this.threadCommunication.Abort();
            }
        }

        /// <summary>
        /// Checks, in order, the busy state, a loaded picture and a port name. For the first check
        /// that fails it shows a message in Chinese when currentLCID is 0x804 and in English
        /// otherwise. Only when all pass is the serial port opened and the worker started.
        /// </summary>
        private void btn_ImportPic_Click(object sender, EventArgs e)
        {
            this.progressBar.Value = 0;
            if (this.flagBusy)
            {
                if (FormMain.currentLCID == 0x804)
                {
                    MessageBox.Show("通信繁忙!\r\n请等待当前通信完成.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    MessageBox.Show("Communication busy!\r\nPlease wait for the current communication to complete.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (this.pictureBox.Image == null)
            {
                if (FormMain.currentLCID == 0x804)
                {
                    MessageBox.Show("图片未选择!\r\n请选择要导入的图片.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    MessageBox.Show("Picture not selected!\r\nPlease select the picture you want to import.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (this.portName == "")
            {
                if (FormMain.currentLCID == 0x804)
                {
                    MessageBox.Show("端口未选择!\r\n请选择有效端口.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    MessageBox.Show("Port not selected!\r\nPlease select a valid port.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                this.sP = SerialPortHelper.ConfigOpenSerialPort(new SerialPort(), this.portName, 0xe100, 8, 0, 1);
                // A null result is treated as a failure to open the port.
                if (this.sP == null)
                {
                    if (FormMain.currentLCID == 0x804)
                    {
                        MessageBox.Show("端口打开失败!\r\n请确认连接线路.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show("Port opening failed!\r\nPlease confirm the connection line.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    try
                    {
                        // Called on the UI thread, so it runs at once. The panel holding both
                        // buttons is disabled and flagBusy is set before the worker exists.
                        base.Invoke(new delUpdateComResult(this.UpdateComResult), new object[] { false });
                        // Must be set before Start, because the worker's first progress event
                        // calls through this delegate.
                        this.delProgressValue = new delUpdateProgressValue(this.UpdateProgressValue);
                        ImportBmpOperation importOperation = new ImportBmpOperation(this.sP, this.pictureBox.Image);
                        this.threadCommunication = new Thread(new ParameterizedThreadStart(this.Task_Communication));
                        // The operation object reaches Task_Communication as the thread's start
                        // argument.
                        this.threadCommunication.Start(importOperation);
                    }
                    catch (Exception)
                    {
                        if (FormMain.currentLCID == 0x804)
                        {
                            MessageBox.Show("通信异常!\r\n请稍后重试或联系开发商.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            MessageBox.Show("Communication exception!\r\nPlease try again later or contact the manufacturer.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accepts a chosen .bmp only if its width and height equal the preview box's and its pixel
        /// format is Format24bppRgb. For example, a bitmap one pixel wider than the box, or a
        /// 32-bit one, is disposed after the message. Any exception while reading, such as a file
        /// that is not a valid image, ends in the open-failed message and leaves the current
        /// preview unchanged.
        /// </summary>
        private void btn_OpenPic_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "bmp file(*.bmp)|*.bmp";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    FileAttributes attributes = File.GetAttributes(dialog.FileName);
                    // Only the read-only bit is masked off, so the file's other attributes on disk
                    // are kept.
                    if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        attributes &= ~FileAttributes.ReadOnly;
                        File.SetAttributes(dialog.FileName, attributes);
                    }
                    // Image.FromFile keeps the file open until the image is disposed, which is why
                    // rejected images are disposed at once.
                    Image image = Image.FromFile(dialog.FileName);
                    if ((image.Width != this.pictureBox.Width) || (image.Height != this.pictureBox.Height))
                    {
                        if (FormMain.currentLCID == 0x804)
                        {
                            MessageBox.Show("图片尺寸错误!\r\n请使用尺寸" + Convert.ToString(this.pictureBox.Width) + "*" + Convert.ToString(this.pictureBox.Height) + "像素的图片.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            MessageBox.Show("Picture size error!\r\nPlease use size " + Convert.ToString(this.pictureBox.Width) + "*" + Convert.ToString(this.pictureBox.Height) + "px picture.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        image.Dispose();
                    }
                    else if (image.PixelFormat != PixelFormat.Format24bppRgb)
                    {
                        if (FormMain.currentLCID == 0x804)
                        {
                            MessageBox.Show("图片格式错误!\r\n请使用24位位图的图片.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            MessageBox.Show("Image format error!\r\nPlease use a picture with 24bit bitmap.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        image.Dispose();
                    }
                    else
                    {
                        // The previewed image is the one sent to the device. It is disposed when
                        // the form closes or another picture replaces it.
                        this.pictureBox.Image?.Dispose();
                        this.pictureBox.Image = image;
                        this.pictureBox.Refresh();
                    }
                }
                catch (Exception)
                {
                    if (FormMain.currentLCID == 0x804)
                    {
                        MessageBox.Show("图片打开失败!\r\n数据文件不匹配或已损坏.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        MessageBox.Show("Image open failed!\r\nThe data file does not match or is corrupted.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the list on each click, so ports attached since the last click appear.
        /// </summary>
        private void cbB_PortList_Click(object sender, EventArgs e)
        {
            this.UpdatePortList();
        }

        private void cbB_PortList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when UpdatePortList sets SelectedIndex, which is how a refresh can change
            // portName.
            this.portName = Convert.ToString(this.cbB_PortList.SelectedItem);
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so only the base disposal does
            // work here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The preview image is disposed first. If an import is still running, the worker is
        /// suspended and the failure path runs, so the port is closed. Closing is never cancelled.
        /// </summary>
        private void FormImportPic_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.pictureBox.Image != null)
            {
                this.pictureBox.Image.Dispose();
                this.pictureBox.Image = null;
                this.pictureBox.Refresh();
            }
            if (this.flagBusy)
            {
                this.suspendCommunicationThread();
            }
            e.Cancel = false;
        }

        private void FormImportPicture_Load(object sender, EventArgs e)
        {
            // Hiding the port list leaves the constructor's port name in use.
            this.label_PortList.Visible = false;
            this.cbB_PortList.Visible = false;
            // Tab followed by Shift+Tab moves focus to the next control and back before the form
            // takes focus.
            SendKeys.SendWait("{TAB}");
            SendKeys.SendWait("+{TAB}");
            base.Focus();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormImportPic));
            this.btn_OpenPic = new Button();
            this.cbB_PortList = new ComboBox();
            this.label_PortList = new Label();
            this.label_PicSize = new Label();
            this.progressBar = new ProgressBar();
            this.btn_ImportPic = new Button();
            this.pictureBox = new PictureBox();
            this.panel = new Panel();
            ((ISupportInitialize) this.pictureBox).BeginInit();
            this.panel.SuspendLayout();
            base.SuspendLayout();
            manager.ApplyResources(this.btn_OpenPic, "btn_OpenPic");
            this.btn_OpenPic.Name = "btn_OpenPic";
            this.btn_OpenPic.UseVisualStyleBackColor = true;
            this.btn_OpenPic.Click += new EventHandler(this.btn_OpenPic_Click);
            this.cbB_PortList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbB_PortList.FormattingEnabled = true;
            manager.ApplyResources(this.cbB_PortList, "cbB_PortList");
            this.cbB_PortList.Name = "cbB_PortList";
            this.cbB_PortList.SelectedIndexChanged += new EventHandler(this.cbB_PortList_SelectedIndexChanged);
            this.cbB_PortList.Click += new EventHandler(this.cbB_PortList_Click);
            manager.ApplyResources(this.label_PortList, "label_PortList");
            this.label_PortList.Name = "label_PortList";
            this.label_PicSize.ForeColor = Color.Red;
            manager.ApplyResources(this.label_PicSize, "label_PicSize");
            this.label_PicSize.Name = "label_PicSize";
            manager.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            manager.ApplyResources(this.btn_ImportPic, "btn_ImportPic");
            this.btn_ImportPic.Name = "btn_ImportPic";
            this.btn_ImportPic.UseVisualStyleBackColor = true;
            this.btn_ImportPic.Click += new EventHandler(this.btn_ImportPic_Click);
            this.pictureBox.BackColor = Color.White;
            this.pictureBox.BorderStyle = BorderStyle.Fixed3D;
            manager.ApplyResources(this.pictureBox, "pictureBox");
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.TabStop = false;
            this.panel.Controls.Add(this.btn_OpenPic);
            this.panel.Controls.Add(this.btn_ImportPic);
            manager.ApplyResources(this.panel, "panel");
            this.panel.Name = "panel";
            base.AutoScaleMode = AutoScaleMode.None;
            manager.ApplyResources(this, "$this");
            base.Controls.Add(this.panel);
            base.Controls.Add(this.pictureBox);
            base.Controls.Add(this.cbB_PortList);
            base.Controls.Add(this.label_PortList);
            base.Controls.Add(this.label_PicSize);
            base.Controls.Add(this.progressBar);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            base.Name = "FormImportPic";
            base.FormClosing += new FormClosingEventHandler(this.FormImportPic_FormClosing);
            base.Load += new EventHandler(this.FormImportPicture_Load);
            ((ISupportInitialize) this.pictureBox).EndInit();
            this.panel.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void ProgressUpdate_ComInfo(object sender, ComInfoEventArgs e)
        {
            // Runs on the worker thread. Invoke blocks the worker until the progress bar has been
            // updated on the UI thread.
            base.Invoke(this.delProgressValue, e.ProgressValue);
        }

        /// <summary>
        /// Used when the form closes while busy. Freezing the worker first keeps it from running
        /// while Task_CommunicationResult closes the port and reports failure. After that,
        /// abortCommunicationThread resumes and aborts it.
        /// </summary>
        private void suspendCommunicationThread()
        {
            if (this.flagBusy)
            {
                if ((this.threadCommunication != null) && this.threadCommunication.IsAlive)
                {
                    this.threadCommunication.Suspend();
                }
                this.Task_CommunicationResult(false);
            }
        }

        /// <summary>
        /// Subscribes to progress before Doit so that no event is missed, then hands the boolean
        /// result to the UI thread.
        /// </summary>
        private void Task_Communication(object importOperation)
        {
            ImportBmpOperation operation = (ImportBmpOperation) importOperation;
            operation.ProgressUpdate.ComInfo += new EventHandler<ComInfoEventArgs>(this.ProgressUpdate_ComInfo);
            bool result = operation.Doit();
            // Invoke is synchronous, so the worker is still alive and waiting here when
            // Task_CommunicationResult aborts it.
            base.Invoke(new delHandleResult(this.Task_CommunicationResult), new object[] { result });
        }

        /// <summary>
        /// Runs on the UI thread, either from the worker's Invoke or from
        /// suspendCommunicationThread. The port is closed before the message, which is the form's
        /// title followed by success or failure. The form is then marked idle, and only after that
        /// is the worker ended.
        /// </summary>
        private void Task_CommunicationResult(bool result)
        {
            SerialPortHelper.CloseSerialPort(this.sP);
            if (result)
            {
                if (FormMain.currentLCID == 0x804)
                {
                    MessageBox.Show(this.Text + "成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else
                {
                    MessageBox.Show(this.Text + " Success!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            else if (FormMain.currentLCID == 0x804)
            {
                MessageBox.Show(this.Text + "失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                MessageBox.Show(this.Text + " Failure!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Invoke from the UI thread runs directly. It re-enables the buttons and clears
            // flagBusy.
            base.Invoke(new delUpdateComResult(this.UpdateComResult), new object[] { true });
            this.abortCommunicationThread();
        }

        /// <summary>
        /// True means idle, with the panel enabled and flagBusy false. False means busy. The two
        /// settings always change together.
        /// </summary>
        private void UpdateComResult(bool result)
        {
            if (result)
            {
                this.panel.Enabled = true;
                this.flagBusy = false;
            }
            else
            {
                this.panel.Enabled = false;
                this.flagBusy = true;
            }
        }

        /// <summary>
        /// Example: with ports COM1 and COM3 and portName COM3, index 1 is selected and
        /// SelectedIndexChanged sets portName to COM3. If portName were COM5, index 0 would be
        /// selected and portName would become COM1. With no ports, the combo stays empty and
        /// portName is cleared.
        /// </summary>
        private void UpdatePortList()
        {
            this.cbB_PortList.Items.Clear();
            string[] portNames = SerialPort.GetPortNames();
            if (portNames.Length != 0)
            {
                this.cbB_PortList.Items.AddRange(portNames);
                if (this.portName != "")
                {
                    int index = Array.IndexOf<string>(portNames, this.portName);
                    if (index != -1)
                    {
                        this.cbB_PortList.SelectedIndex = index;
                    }
                    else
                    {
                        this.cbB_PortList.SelectedIndex = 0;
                    }
                }
                else
                {
                    this.cbB_PortList.SelectedIndex = 0;
                }
            }
            else
            {
                this.portName = "";
            }
        }

        private void UpdateProgressValue(int val)
        {
            // Setting Value outside the bar's Minimum to Maximum range throws.
            this.progressBar.Value = val;
        }

        /// <summary>
        /// Signature used to marshal the worker's final result to Task_CommunicationResult.
        /// </summary>
        private delegate void delHandleResult(bool result);

        /// <summary>
        /// Signature used to marshal busy and idle changes to UpdateComResult.
        /// </summary>
        private delegate void delUpdateComResult(bool result);

        /// <summary>
        /// Signature used to marshal a progress value from ComInfo events to UpdateProgressValue.
        /// </summary>
        private delegate void delUpdateProgressValue(int val);
    }
}
