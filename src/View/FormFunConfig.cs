/*
 * Shows a settings form whose drop-down lists are two-way bound, by SelectedIndex, to matching
 * properties of one FunConfigData object, so a user's choice is written back into that object. The
 * constructor stores the object. Load moves one pair of controls and then calls LoadData. LoadData
 * can be called again later with another object to rebind the lists. Binding goes through
 * TryToBindingControl, which resets a property to 0 and retries when binding its current value
 * fails. A close by the user only hides the form, so the same instance and its bindings can be
 * reused.
 */
using System;
using System.Windows.Forms;

namespace DRAVERIX.View
{
    public partial class FormFunConfig : Form
    {
        /// <summary>
        /// Object the lists are bound to. LoadData replaces it, and the bindings write user
        /// selections into it.
        /// </summary>
        private FunConfigData bufData;

        public FormFunConfig(FunConfigData data)
        {
            InitializeComponent();
            this.bufData = data;
        }
        private void FormFunConfig_Load(object sender, EventArgs e)
        {
            // The DenoiseSwitch label and list take the location of the CurWorkMode pair, so both
            // pairs sit on the same spot. Both pairs are still bound in BindingControlDatas.
            this.label_DenoiseSwitch.Location = this.label_CurWorkMode.Location;
            this.cbB_DenoiseSwitch.Location = this.cbB_CurWorkMode.Location;
            this.LoadData(this.bufData);
            // Tab and then Shift+Tab move keyboard focus forward one control and back again before
            // the form itself takes focus.
            SendKeys.SendWait("{TAB}");
            SendKeys.SendWait("+{TAB}");
            this.Focus();
        }
        /// <summary>
        /// Rebinds the lists to the given object. Each binding is cleared first in
        /// TryToBindingControl, so calling this again replaces the old bindings instead of adding
        /// to them.
        /// </summary>
        public void LoadData(FunConfigData data)
        {
            this.bufData = data;
            RemoveControlEvents();
            BindingControlDatas();
            BindingControlEvents();
        }
        private void BindingControlDatas()
        {
            // Each call ties a list's SelectedIndex to the named property, with 0 as the fallback.
            // The member string must match a public property name exactly, because both Binding
            // and the reflection fallback look it up by name.
            TryToBindingControl(cbB_SQL, "SelectedIndex", bufData, "CbB_SQL", 0);
            TryToBindingControl(cbB_SaveMode, "SelectedIndex", bufData, "CbB_SaveMode", 0);
            TryToBindingControl(cbB_VOX, "SelectedIndex", bufData, "CbB_VOX", 0);
            TryToBindingControl(cbB_AutoBacklight, "SelectedIndex", bufData, "CbB_AutoBacklight", 0);
            TryToBindingControl(cbB_TDR, "SelectedIndex", bufData, "CbB_TDR", 0);
            TryToBindingControl(cbB_TOT, "SelectedIndex", bufData, "CbB_TOT", 0);
            TryToBindingControl(cbB_BeepPrompt, "SelectedIndex", bufData, "CbB_BeepPrompt", 0);
            TryToBindingControl(cbB_VoicePrompt, "SelectedIndex", bufData, "CbB_VoicePrompt", 0);
            TryToBindingControl(cbB_Language, "SelectedIndex", bufData, "CbB_Language", 0);
            TryToBindingControl(cbB_DTMF, "SelectedIndex", bufData, "CbB_DTMF", 0);
            TryToBindingControl(cbB_Scan, "SelectedIndex", bufData, "CbB_Scan", 0);
            TryToBindingControl(cbB_PTTID, "SelectedIndex", bufData, "CbB_PTTID", 0);
            TryToBindingControl(cbB_SendIDDelay, "SelectedIndex", bufData, "CbB_SendIDDelay", 0);
            TryToBindingControl(cbB_DisplayModeA, "SelectedIndex", bufData, "CbB_DisplayModeA", 0);
            TryToBindingControl(cbB_DisplayModeB, "SelectedIndex", bufData, "CbB_DisplayModeB", 0);
            TryToBindingControl(cbB_BusyLockout, "SelectedIndex", bufData, "CbB_BusyLockout", 0);
            TryToBindingControl(cbB_AutoKeyLock, "SelectedIndex", bufData, "CbB_AutoKeyLock", 0);
            TryToBindingControl(cbB_AlarmMode, "SelectedIndex", bufData, "CbB_AlarmMode", 0);
            TryToBindingControl(cbB_AlarmSound, "SelectedIndex", bufData, "CbB_AlarmSound", 0);
            TryToBindingControl(cbB_TDRTx, "SelectedIndex", bufData, "CbB_TDRTx", 0);
            TryToBindingControl(cbB_TailNoiseClear, "SelectedIndex", bufData, "CbB_TailNoiseClear", 0);
            TryToBindingControl(cbB_PassRepetNoiseClear, "SelectedIndex", bufData, "CbB_PassRepetNoiseClear", 0);
            TryToBindingControl(cbB_PassRepetNoiseDetect, "SelectedIndex", bufData, "CbB_PassRepetNoiseDetect", 0);
            TryToBindingControl(cbB_SoundTxEnd, "SelectedIndex", bufData, "CbB_SoundTxEnd", 0);
            TryToBindingControl(cbB_CurWorkMode, "SelectedIndex", bufData, "CbB_CurWorkMode", 0);
            TryToBindingControl(cbB_FMRadio, "SelectedIndex", bufData, "CbB_FMRadio", 0);
            TryToBindingControl(cbB_WorkModeA, "SelectedIndex", bufData, "CbB_WorkModeA", 0);
            TryToBindingControl(cbB_WorkModeB, "SelectedIndex", bufData, "CbB_WorkModeB", 0);
            TryToBindingControl(cbB_LockKeyBoard, "SelectedIndex", bufData, "CbB_LockKeyBoard", 0);
            TryToBindingControl(cbB_PowerMsg, "SelectedIndex", bufData, "CbB_PowerMsg", 0);
            TryToBindingControl(cbB_BTRWData, "SelectedIndex", bufData, "CbB_BTRWData", 0);
            TryToBindingControl(cbB_RTone, "SelectedIndex", bufData, "CbB_RTone", 0);
            TryToBindingControl(cbB_VoxDelay, "SelectedIndex", bufData, "CbB_VoxDelay", 0);
            TryToBindingControl(cbB_MenuExitTime, "SelectedIndex", bufData, "CbB_MenuExitTime", 0);
            TryToBindingControl(cbB_RemoteKillEnable, "SelectedIndex", bufData, "CbB_RemoteKillEnable", 0);
            TryToBindingControl(cbB_WeatherCH, "SelectedIndex", bufData , "CbB_WeatherCH", 0);
            TryToBindingControl(cbB_DivideCH, "SelectedIndex", bufData, "CbB_DivideCH", 0);
            TryToBindingControl(cbB_KeySide2, "SelectedIndex", bufData, "CbB_KeySide2", 0);
            TryToBindingControl(cbB_KeySide2L, "SelectedIndex", bufData, "CbB_KeySide2L", 0);
            TryToBindingControl(cbB_KeySide3, "SelectedIndex", bufData, "CbB_KeySide3", 0);
            TryToBindingControl(cbB_DenoiseSwitch, "SelectedIndex", bufData, "CbB_DenoiseSwitch", 0);
        }
        /// <summary>
        /// Binds with formatting off and OnPropertyChanged, so the source property is updated as
        /// soon as SelectedIndex changes. Example: the property holds 12 while cbB_SQL has 10
        /// items, and adding the binding throws. The catch writes defaultVal 0 into the property
        /// and binds again, which selects the first item.
        /// </summary>
        private void TryToBindingControl(Control c, string propertyName, object dataSource, string dataMember, object defaultVal)
        {
            // Clearing first keeps a control from having two bindings on SelectedIndex, which
            // DataBindings.Add would reject.
            c.DataBindings.Clear();
            try
            {
                c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
            }
            catch (Exception)
            {
                //数据设置有问题的话就设置默认值
                dataSource.GetType().GetProperty(dataMember).SetValue(dataSource, defaultVal, null);
                // This retry is not inside a try, so if it throws as well, the exception
                // propagates out of LoadData.
                c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
            }
            
        }
        private void RemoveControlEvents()
        {
        }
        private void BindingControlEvents()
        {
        }

        private void FormFunConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            //隐藏跳过
            // Cancelling the user's close keeps the form and its bindings alive, so it can be
            // shown again and reloaded with LoadData. An application exit or a shutdown closes it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                e.Cancel = true;
            }
        }
    }
}
