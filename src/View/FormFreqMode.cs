/*
 * Edits the settings of two channels, A and B, held in a FreqModeData object, by binding each
 * control to a member of its VfoA or VfoB object by name, so edits reach the data as soon as a
 * control property changes. The receive frequency, offset and tone fields also get Enter, KeyPress
 * and Leave handlers. Enter records the current text, KeyPress filters keys and turns Enter into
 * Tab, and Leave checks and reformats the text, or shows an error box and puts the recorded text
 * back. LoadData can be called again with new data, and the user closing the form only hides it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;


namespace DRAVERIX.View
{
    public partial class FormFreqMode : Form
    {
        /// <summary>
        /// Bounds for the offset check and its error message, in MHz going by the message text.
        /// They are public and static, so a change made anywhere applies to every instance of this
        /// form.
        /// </summary>
        public static int minOffsetFreq = 0;
        public static int maxOffsetFreq = 1000;

        /// <summary>
        /// The object whose VfoA and VfoB members the controls are bound to. LoadData replaces it,
        /// and the bound controls then write straight into the new object.
        /// </summary>
        private FreqModeData bufData;

        /// <summary>
        /// Only stores the data. Binding waits for Load, after the tone lists have been filled.
        /// </summary>
        public FormFreqMode(FreqModeData data)
        {
            InitializeComponent();
            bufData = data;
        }

        private void FormFreqMode_Load(object sender, EventArgs e)
        {
            // The four tone combos get their items here and not in the designer. The tone Leave
            // check looks values up in these items, so the lists must be filled before any tone
            // text is validated.
            cbB_VFOA_RxQT.Items.AddRange(DRAVERIX.View.QtTables.QtTable);
            cbB_VFOA_TxQT.Items.AddRange(DRAVERIX.View.QtTables.QtTable);
            cbB_VFOB_RxQT.Items.AddRange(DRAVERIX.View.QtTables.QtTable);
            cbB_VFOB_TxQT.Items.AddRange(DRAVERIX.View.QtTables.QtTable);

            // Runs after the tone lists are filled, so tone texts bound in LoadData can be checked
            // against them.
            LoadData(bufData);

            // Tab and then Shift+Tab moves focus forward and back. The handlers are already
            // attached at this point, so if focus passes through a frequency or tone box, its
            // Enter and Leave checks run.
            SendKeys.SendWait("{TAB}");
            SendKeys.SendWait("+{TAB}");

            Focus();
        }

        /// <summary>
        /// Public, so the form can be pointed at another FreqModeData while it is open or hidden.
        /// </summary>
        public void LoadData(FreqModeData data)
        {
            bufData = data;

            // Removing a handler that is not attached does nothing in .NET. Detaching first
            // therefore leaves exactly one copy of each handler after BindingControlEvents,
            // however often LoadData runs.
            RemoveControlEvents();

            BindingControlDatas();

            BindingControlEvents();
        }

        private void BindingControlDatas()
        {
            // The RxQT and TxQT combos are bound on Text and the other combos on SelectedIndex.
            // The last argument is the fallback value written into the data if the first bind
            // attempt throws.
            TryToBindingControl(this.tB_VFOA_RxFreq, "Text", bufData.VfoA, "TB_RxFreq", "400.12500");
            TryToBindingControl(this.cbB_VFOA_RxQT, "Text", bufData.VfoA, "CbB_RxQT", "OFF");
            TryToBindingControl(this.cbB_VFOA_TxQT, "Text", bufData.VfoA, "CbB_TxQT", "OFF");
            TryToBindingControl(this.cbB_VFOA_OffsetDir, "SelectedIndex", bufData.VfoA, "CbB_OffsetDir", 0);
            TryToBindingControl(this.cbB_VFOA_SignallingGroup, "SelectedIndex", bufData.VfoA, "CbB_SignallingGroup", 0);
            TryToBindingControl(this.cbB_VFOA_TxPower, "SelectedIndex", bufData.VfoA, "CbB_TxPower", 0);
            TryToBindingControl(this.cbB_VFOA_Scram, "SelectedIndex", bufData.VfoA, "CbB_Scram", 0);
            TryToBindingControl(this.cbB_VFOA_BandWide, "SelectedIndex", bufData.VfoA, "CbB_BandWide", 0);
            TryToBindingControl(this.cbB_VFOA_Encrypt, "SelectedIndex", bufData.VfoA, "CbB_Encrypt", 0);
            TryToBindingControl(this.cbB_VFOA_RxModulation, "SelectedIndex", bufData.VfoA, "CbB_RxModulation", 0);
            TryToBindingControl(this.cbB_VFOA_FreqBand, "SelectedIndex", bufData.VfoA, "CbB_FreqBand", 0);
            TryToBindingControl(this.cbB_VFOA_StepFreq, "SelectedIndex", bufData.VfoA, "CbB_StepFreq", 0);
            TryToBindingControl(this.tB_VFOA_OffsetFreq, "Text", bufData.VfoA, "TB_OffsetFreq", "000.0000");
            // Called directly so the stored frequency is normalised and the band combo follows it.
            // FreqBand is already bound at this point, so the derived band is written back to the
            // data. If the stored text fails the check, an error box is shown while loading and
            // the box keeps the stored text, recorded by calling Enter first. The handlers never
            // read e, so null is passed.
            this.tB_VFO_RxFreq_Enter(this.tB_VFOA_RxFreq, null);
            this.tB_VFO_RxFreq_Leave(this.tB_VFOA_RxFreq, null);

            TryToBindingControl(this.tB_VFOB_RxFreq, "Text", bufData.VfoB, "TB_RxFreq", "400.12500");
            TryToBindingControl(this.cbB_VFOB_RxQT, "Text", bufData.VfoB, "CbB_RxQT", "OFF");
            TryToBindingControl(this.cbB_VFOB_TxQT, "Text", bufData.VfoB, "CbB_TxQT", "OFF");
            TryToBindingControl(this.cbB_VFOB_OffsetDir, "SelectedIndex", bufData.VfoB, "CbB_OffsetDir", 0);
            TryToBindingControl(this.cbB_VFOB_SignallingGroup, "SelectedIndex", bufData.VfoB, "CbB_SignallingGroup", 0);
            TryToBindingControl(this.cbB_VFOB_TxPower, "SelectedIndex", bufData.VfoB, "CbB_TxPower", 0);
            TryToBindingControl(this.cbB_VFOB_Scram, "SelectedIndex", bufData.VfoB, "CbB_Scram", 0);
            TryToBindingControl(this.cbB_VFOB_BandWide, "SelectedIndex", bufData.VfoB, "CbB_BandWide", 0);
            TryToBindingControl(this.cbB_VFOB_Encrypt, "SelectedIndex", bufData.VfoB, "CbB_Encrypt", 0);
            TryToBindingControl(this.cbB_VFOB_RxModulation, "SelectedIndex", bufData.VfoB, "CbB_RxModulation", 0);
            TryToBindingControl(this.cbB_VFOB_FreqBand, "SelectedIndex", bufData.VfoB, "CbB_FreqBand", 0);
            TryToBindingControl(this.cbB_VFOB_StepFreq, "SelectedIndex", bufData.VfoB, "CbB_StepFreq", 0);
            TryToBindingControl(this.tB_VFOB_OffsetFreq, "Text", bufData.VfoB, "TB_OffsetFreq", "000.0000");
            // This repeats the VFO A normalisation for VFO B. It uses the same shared old-text
            // field, which is safe because each Enter comes just before its matching Leave.
            this.tB_VFO_RxFreq_Enter(this.tB_VFOB_RxFreq, null);
            this.tB_VFO_RxFreq_Leave(this.tB_VFOB_RxFreq, null);
        }

        /// <summary>
        /// Rebinds one control property to a member of dataSource by name. The binding has
        /// formatting off and updates the source on every property change, so each keystroke in a
        /// text box is written to the data.
        /// </summary>
        private void TryToBindingControl(Control c, string propertyName, object dataSource, string dataMember, object defaultVal)
        {
            // Adding a second binding for the same control property throws in WinForms. Clearing
            // first is what lets LoadData run more than once.
            c.DataBindings.Clear();
            try
            {
                c.DataBindings.Add(
                                        new Binding(
                                                        propertyName,
                                                        dataSource,
                                                        dataMember,
                                                        false,
                                                        DataSourceUpdateMode.OnPropertyChanged
                                                    )
                                  );
            }
            catch (Exception)
            {
                // If the first bind throws, the member is set to defaultVal by reflection and the
                // bind is tried again. The member must exist under dataMember and accept
                // defaultVal's type. If this or the second Add throws, the exception is not caught
                // here.
                dataSource.GetType().GetProperty(dataMember).SetValue(dataSource, defaultVal, null);
                c.DataBindings.Add(
                                        new Binding(
                                                        propertyName,
                                                        dataSource,
                                                        dataMember,
                                                        false,
                                                        DataSourceUpdateMode.OnPropertyChanged
                                                    )
                                  );
            }
        }

        /// <summary>
        /// Mirrors BindingControlEvents exactly, handler for handler. Any handler added there must
        /// also be removed here, or it will be attached twice after the next LoadData.
        /// </summary>
        private void RemoveControlEvents()
        {
            this.tB_VFOA_RxFreq.Enter -= new System.EventHandler(this.tB_VFO_RxFreq_Enter);
            this.tB_VFOB_RxFreq.Enter -= new System.EventHandler(this.tB_VFO_RxFreq_Enter);
            this.tB_VFOA_RxFreq.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.tB_VFO_RxFreq_KeyPress);
            this.tB_VFOB_RxFreq.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.tB_VFO_RxFreq_KeyPress);
            this.tB_VFOA_RxFreq.Leave -= new System.EventHandler(this.tB_VFO_RxFreq_Leave);
            this.tB_VFOB_RxFreq.Leave -= new System.EventHandler(this.tB_VFO_RxFreq_Leave);

            this.cbB_VFOA_RxQT.Enter -= new System.EventHandler(this.cbB_VFO_RxTxQT_Enter);
            this.cbB_VFOA_TxQT.Enter -= new System.EventHandler(this.cbB_VFO_RxTxQT_Enter);
            this.cbB_VFOB_RxQT.Enter -= new System.EventHandler(this.cbB_VFO_RxTxQT_Enter);
            this.cbB_VFOB_TxQT.Enter -= new System.EventHandler(this.cbB_VFO_RxTxQT_Enter);
            this.cbB_VFOA_RxQT.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.cbB_VFO_RxTxQT_KeyPress);
            this.cbB_VFOA_TxQT.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.cbB_VFO_RxTxQT_KeyPress);
            this.cbB_VFOB_RxQT.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.cbB_VFO_RxTxQT_KeyPress);
            this.cbB_VFOB_TxQT.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.cbB_VFO_RxTxQT_KeyPress);
            this.cbB_VFOA_RxQT.Leave -= new System.EventHandler(this.cbB_VFO_RxTxQT_Leave);
            this.cbB_VFOA_TxQT.Leave -= new System.EventHandler(this.cbB_VFO_RxTxQT_Leave);
            this.cbB_VFOB_RxQT.Leave -= new System.EventHandler(this.cbB_VFO_RxTxQT_Leave);
            this.cbB_VFOB_TxQT.Leave -= new System.EventHandler(this.cbB_VFO_RxTxQT_Leave);

            this.tB_VFOA_OffsetFreq.Enter -= new System.EventHandler(this.tB_VFO_OffsetFreq_Enter);
            this.tB_VFOB_OffsetFreq.Enter -= new System.EventHandler(this.tB_VFO_OffsetFreq_Enter);
            this.tB_VFOA_OffsetFreq.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.tB_VFO_OffsetFreq_KeyPress);
            this.tB_VFOB_OffsetFreq.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.tB_VFO_OffsetFreq_KeyPress);
            this.tB_VFOA_OffsetFreq.Leave -= new System.EventHandler(this.tB_VFO_OffsetFreq_Leave);
            this.tB_VFOB_OffsetFreq.Leave -= new System.EventHandler(this.tB_VFO_OffsetFreq_Leave);
        }

        /// <summary>
        /// Every control kind gets the same shared handler for both channels. The handlers work out
        /// which channel they serve from the sender's Name.
        /// </summary>
        private void BindingControlEvents()
        {
            this.tB_VFOA_RxFreq.Enter += new System.EventHandler(this.tB_VFO_RxFreq_Enter);
            this.tB_VFOB_RxFreq.Enter += new System.EventHandler(this.tB_VFO_RxFreq_Enter);
            this.tB_VFOA_RxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_VFO_RxFreq_KeyPress);
            this.tB_VFOB_RxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_VFO_RxFreq_KeyPress);
            this.tB_VFOA_RxFreq.Leave += new System.EventHandler(this.tB_VFO_RxFreq_Leave);
            this.tB_VFOB_RxFreq.Leave += new System.EventHandler(this.tB_VFO_RxFreq_Leave);

            this.cbB_VFOA_RxQT.Enter += new System.EventHandler(this.cbB_VFO_RxTxQT_Enter);
            this.cbB_VFOA_TxQT.Enter += new System.EventHandler(this.cbB_VFO_RxTxQT_Enter);
            this.cbB_VFOB_RxQT.Enter += new System.EventHandler(this.cbB_VFO_RxTxQT_Enter);
            this.cbB_VFOB_TxQT.Enter += new System.EventHandler(this.cbB_VFO_RxTxQT_Enter);
            this.cbB_VFOA_RxQT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbB_VFO_RxTxQT_KeyPress);
            this.cbB_VFOA_TxQT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbB_VFO_RxTxQT_KeyPress);
            this.cbB_VFOB_RxQT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbB_VFO_RxTxQT_KeyPress);
            this.cbB_VFOB_TxQT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbB_VFO_RxTxQT_KeyPress);
            this.cbB_VFOA_RxQT.Leave += new System.EventHandler(this.cbB_VFO_RxTxQT_Leave);
            this.cbB_VFOA_TxQT.Leave += new System.EventHandler(this.cbB_VFO_RxTxQT_Leave);
            this.cbB_VFOB_RxQT.Leave += new System.EventHandler(this.cbB_VFO_RxTxQT_Leave);
            this.cbB_VFOB_TxQT.Leave += new System.EventHandler(this.cbB_VFO_RxTxQT_Leave);

            this.tB_VFOA_OffsetFreq.Enter += new System.EventHandler(this.tB_VFO_OffsetFreq_Enter);
            this.tB_VFOB_OffsetFreq.Enter += new System.EventHandler(this.tB_VFO_OffsetFreq_Enter);
            this.tB_VFOA_OffsetFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_VFO_OffsetFreq_KeyPress);
            this.tB_VFOB_OffsetFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_VFO_OffsetFreq_KeyPress);
            this.tB_VFOA_OffsetFreq.Leave += new System.EventHandler(this.tB_VFO_OffsetFreq_Leave);
            this.tB_VFOB_OffsetFreq.Leave += new System.EventHandler(this.tB_VFO_OffsetFreq_Leave);
        }


        /// <summary>
        /// Holds the text from the last Enter. A single field serves both receive frequency boxes,
        /// because only one control has focus at a time. Leave restores this value after any failed
        /// check or when the box is left empty.
        /// </summary>
        private string tB_VFO_RxFreq_StrOld = "";
        private void tB_VFO_RxFreq_Enter(object sender, EventArgs e)
        {
            TextBox tB_VFO_RxFreq = (TextBox)sender;
            tB_VFO_RxFreq_StrOld = tB_VFO_RxFreq.Text;
        }
        private void tB_VFO_RxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.', Backspace and Enter get through. Pasted text is not filtered here,
            // so Leave still has to check the format.
            if (('0' <= e.KeyChar && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '\r')
            {
                if (e.KeyChar == '\r')
                {
                    // Moves focus on, which fires Leave and so checks the entry without the user
                    // having to click away.
                    SendKeys.SendWait("{TAB}");
                }
            }
            else
                e.Handled = true;
        }
        private void tB_VFO_RxFreq_Leave(object sender, EventArgs e)
        {
            TextBox tB_VFO_RxFreq = (TextBox)sender;
            String tB_VFO_RxFreq_Str = tB_VFO_RxFreq.Text;
            // An empty box is not checked. It just gets the text recorded on Enter.
            if (!String.IsNullOrEmpty(tB_VFO_RxFreq_Str))
            {
                FreqHelper.EnumFreqStatus EFStatus = FreqHelper.CheckFreqFormatRange(tB_VFO_RxFreq_Str, FreqHelper.minFreq, true, FreqHelper.maxFreq, false);
                if (EFStatus == FreqHelper.EnumFreqStatus.FreqOk)
                {
                    // Valid text is adjusted by FreqHelper and then rounded to five decimals with
                    // a dot separator in every culture. For example, an adjusted value of 145.5 is
                    // shown as "145.50000".
                    tB_VFO_RxFreq_Str = FreqHelper.AdjustFreq(tB_VFO_RxFreq_Str, 10);
                    tB_VFO_RxFreq_Str = Math.Round(Convert.ToDouble(tB_VFO_RxFreq_Str, CultureInfo.InvariantCulture), 5).ToString("0.00000", CultureInfo.InvariantCulture);
                    tB_VFO_RxFreq.Text = tB_VFO_RxFreq_Str;

                    // The band is chosen from the normalised value: below 300 gives index 0, and
                    // 300 or more gives 1. So 145.50000 selects 0 and 430.00000 selects 1. Because
                    // the band combo is bound on SelectedIndex, the new index is also written to
                    // the data.
                    int FreqBandNum = (Convert.ToDouble(tB_VFO_RxFreq.Text, CultureInfo.InvariantCulture) < 300) ? 0 : 1;
                    // The sender is matched by its designer Name. A renamed box would still be
                    // formatted here, but its band would no longer follow.
                    if (tB_VFO_RxFreq.Name.Equals("tB_VFOA_RxFreq"))
                        this.cbB_VFOA_FreqBand.SelectedIndex = FreqBandNum;
                    if (tB_VFO_RxFreq.Name.Equals("tB_VFOB_RxFreq"))
                        this.cbB_VFOB_FreqBand.SelectedIndex = FreqBandNum;
                }
                else if (EFStatus == FreqHelper.EnumFreqStatus.FreqOutRange)
                {
                    // When FormMain.currentLCID is 0x0804 the messages are shown in Chinese,
                    // otherwise in English. The same test is used in each Leave handler.
                    if (FormMain.currentLCID == 0x0804)
                    {
                        MessageBox.Show(string.Format("频率数值错误!\r\n频率范围:{0}-{1}MHz",
                                                        FreqHelper.minFreq,
                                                        FreqHelper.maxFreq),
                                        "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(string.Format("Frequency value error!\r\nFrequency range: {0}-{1}MHz",
                                                        FreqHelper.minFreq,
                                                        FreqHelper.maxFreq),
                                        "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // The box keeps the text recorded on Enter. Since the binding updated the data
                    // on every keystroke, this assignment also writes the old value back to the
                    // data.
                    tB_VFO_RxFreq.Text = tB_VFO_RxFreq_StrOld;
                }
                else
                {
                    if (FormMain.currentLCID == 0x0804)
                    {
                        MessageBox.Show("频率格式错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Frequency format error!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    tB_VFO_RxFreq.Text = tB_VFO_RxFreq_StrOld;
                }
            }
            else
            {
                tB_VFO_RxFreq.Text = tB_VFO_RxFreq_StrOld;
            }
        }

        /// <summary>
        /// Holds the text recorded on Enter, shared by all four tone combos. It is used both to
        /// restore the combo and to tell whether the Rx value has really changed.
        /// </summary>
        private string cbB_VFO_RxTxQT_StrOld = "";
        private void cbB_VFO_RxTxQT_Enter(object sender, EventArgs e)
        {
            ComboBox cbB_VFO_RxTxQT = (ComboBox)sender;
            cbB_VFO_RxTxQT_StrOld = cbB_VFO_RxTxQT.Text;
        }
        private void cbB_VFO_RxTxQT_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-casing the key here means lower-case letters are accepted as typed. The
            // letters allowed are only those that list entries and D-codes need.
            e.KeyChar = char.ToUpper(e.KeyChar);
            if (('0' <= e.KeyChar && e.KeyChar <= '9') || (e.KeyChar == 'O' || e.KeyChar == 'F' || e.KeyChar == 'D' || e.KeyChar == 'N' || e.KeyChar == 'I' || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '\r'))
            {
                if (e.KeyChar == '\r')
                {
                    SendKeys.SendWait("{TAB}");
                }
            }
            else
                e.Handled = true;
        }
        private void cbB_VFO_RxTxQT_Leave(object sender, EventArgs e)
        {
            ComboBox cbB_VFO_RxTxQT = (ComboBox)sender;
            // The text is trimmed and upper-cased before any test, so " off " is handled as "OFF".
            String cbB_VFO_RxTxQT_Str = cbB_VFO_RxTxQT.Text.Trim().ToUpper();
            if (!String.IsNullOrEmpty(cbB_VFO_RxTxQT_Str))
            {
                // An exact match with a list entry is accepted as it is. The comparison uses the
                // trimmed, upper-cased string.
                if (cbB_VFO_RxTxQT.Items.Contains(cbB_VFO_RxTxQT_Str))
                {
                    cbB_VFO_RxTxQT.Text = cbB_VFO_RxTxQT_Str;
                    // Only a changed Rx value is copied into the Tx combo of the same channel. A
                    // Tx change never touches Rx. Re-entering the same value, such as "off" when
                    // "OFF" was recorded, leaves Tx alone.
                    if (string.Equals(cbB_VFO_RxTxQT_Str, cbB_VFO_RxTxQT_StrOld) == false)
                    {
                        if (cbB_VFO_RxTxQT.Name.Equals("cbB_VFOA_RxQT"))
                            this.cbB_VFOA_TxQT.Text = cbB_VFO_RxTxQT_Str;
                        if (cbB_VFO_RxTxQT.Name.Equals("cbB_VFOB_RxQT"))
                            this.cbB_VFOB_TxQT.Text = cbB_VFO_RxTxQT_Str;
                    }
                }
                else
                {
                    // Text that starts with D and ends in N or I, but is not in the list, goes
                    // straight to the short warning. Anything else is tried as a number.
                    if (cbB_VFO_RxTxQT_Str.StartsWith("D") == false || (cbB_VFO_RxTxQT_Str.EndsWith("N") == false && cbB_VFO_RxTxQT_Str.EndsWith("I") == false))
                    {
                        double CtcssValue;
                        if (double.TryParse(cbB_VFO_RxTxQT_Str, NumberStyles.Float, CultureInfo.InvariantCulture, out CtcssValue) && (60.0 <= CtcssValue && CtcssValue <= 260.0))//非标模拟亚音频范围
                        {
                            // A parsed value from 60.0 to 260.0 is rounded to one decimal, so
                            // "71.93" becomes "71.9". Text such as "300" or "ON" fails and gets
                            // the warning with the range.
                            cbB_VFO_RxTxQT.Text = Math.Round(CtcssValue, 1).ToString("0.0", CultureInfo.InvariantCulture);
                            // The change test compares the typed string, not the rounded one. For
                            // example, typing "71.90" when "71.9" was recorded still counts as a
                            // change and is copied to Tx.
                            if (string.Equals(cbB_VFO_RxTxQT_Str, cbB_VFO_RxTxQT_StrOld) == false)
                            {
                                if (cbB_VFO_RxTxQT.Name.Equals("cbB_VFOA_RxQT"))
                                    this.cbB_VFOA_TxQT.Text = cbB_VFO_RxTxQT.Text;
                                if (cbB_VFO_RxTxQT.Name.Equals("cbB_VFOB_RxQT"))
                                    this.cbB_VFOB_TxQT.Text = cbB_VFO_RxTxQT.Text;
                            }
                        }
                        else
                        {
                            if (FormMain.currentLCID == 0x0804)
                            {
                                MessageBox.Show("亚音频格式或数值错误!\r\n非标模拟亚音频范围:60.0-260.0", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                MessageBox.Show("Subaudio format or value error!\r\nNon-standard analog subaudio range: 60.0-260.0", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            cbB_VFO_RxTxQT.Text = cbB_VFO_RxTxQT_StrOld;
                        }
                    }
                    else
                    {
                        if (FormMain.currentLCID == 0x0804)
                        {
                            MessageBox.Show("亚音频格式或数值错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("Subaudio format or value error!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        cbB_VFO_RxTxQT.Text = cbB_VFO_RxTxQT_StrOld;
                    }
                }
            }
            else
            {
                cbB_VFO_RxTxQT.Text = cbB_VFO_RxTxQT_StrOld;
            }
        }

        /// <summary>
        /// Holds the offset text from the last Enter, shared by both offset boxes. Leave puts it
        /// back when a check fails or the box is left empty.
        /// </summary>
        private string tB_VFO_OffsetFreq_StrOld = "";
        private void tB_VFO_OffsetFreq_Enter(object sender, EventArgs e)
        {
            TextBox tB_VFO_OffsetFreq = (TextBox)sender;
            tB_VFO_OffsetFreq_StrOld = tB_VFO_OffsetFreq.Text;
        }
        private void tB_VFO_OffsetFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // These are the same key rules as the receive frequency box. Enter becomes Tab, so the
            // Leave check runs.
            if (('0' <= e.KeyChar && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '\r')
            {
                if (e.KeyChar == '\r')
                {
                    SendKeys.SendWait("{TAB}");
                }
            }
            else
                e.Handled = true;
        }
        private void tB_VFO_OffsetFreq_Leave(object sender, EventArgs e)
        {
            TextBox tB_VFO_OffsetFreq = (TextBox)sender;
            String tB_VFO_OffsetFreq_Str = tB_VFO_OffsetFreq.Text;
            if (!String.IsNullOrEmpty(tB_VFO_OffsetFreq_Str))
            {
                // The offset is checked against the static minOffsetFreq and maxOffsetFreq.
                // Changing them changes both the check and the range shown in the message.
                FreqHelper.EnumFreqStatus EFStatus = FreqHelper.CheckFreqFormatRange(tB_VFO_OffsetFreq_Str, minOffsetFreq, true, maxOffsetFreq, false);
                if (EFStatus == FreqHelper.EnumFreqStatus.FreqOk)
                {
                    // Valid text is adjusted by FreqHelper, then rounded to four decimals with at
                    // least three integer digits. For example, 5.6 becomes "005.6000" and 12.5
                    // becomes "012.5000".
                    tB_VFO_OffsetFreq_Str = FreqHelper.AdjustFreq(tB_VFO_OffsetFreq_Str, 500);
                    tB_VFO_OffsetFreq_Str = Math.Round(Convert.ToDouble(tB_VFO_OffsetFreq_Str, CultureInfo.InvariantCulture), 4).ToString("000.0000", CultureInfo.InvariantCulture);
                    tB_VFO_OffsetFreq.Text = tB_VFO_OffsetFreq_Str;
                }
                else if (EFStatus == FreqHelper.EnumFreqStatus.FreqOutRange)
                {
                    if (FormMain.currentLCID == 0x0804)
                    {
                        MessageBox.Show(string.Format("频差数值错误!\r\n频差范围:{0}-{1}MHz",
                                                        minOffsetFreq,
                                                        maxOffsetFreq),
                                        "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(string.Format("Offset frequency value error!\r\nOffset frequency range: {0}-{1}MHz",
                                                        minOffsetFreq,
                                                        maxOffsetFreq),
                                        "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Restoring the recorded text also writes it back to the bound data, undoing
                    // what was typed.
                    tB_VFO_OffsetFreq.Text = tB_VFO_OffsetFreq_StrOld;
                }
                else
                {
                    if (FormMain.currentLCID == 0x0804)
                    {
                        MessageBox.Show("频差格式错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Offset frequency format error!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    tB_VFO_OffsetFreq.Text = tB_VFO_OffsetFreq_StrOld;
                }
            }
            else
            {
                tB_VFO_OffsetFreq.Text = tB_VFO_OffsetFreq_StrOld;
            }
        }

        /// <summary>
        /// Cancelling the user's close and hiding keeps the instance, its bindings and its filled
        /// tone lists alive for the next time the form is shown. An application exit or a shutdown
        /// closes it.
        /// </summary>
        private void FormFreqMode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is turned into a hide. Any other close reason lets
            // the form close as usual.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                e.Cancel = true;
            }
        }
    }
}
