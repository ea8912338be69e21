/*
 * A Windows Forms dialog that edits a DTMFData object through two-way data bindings: a current ID,
 * three drop-down selections and fifteen code groups. LoadData points the form at a data object,
 * detaches the text-box handlers, rebinds every control and then reattaches the handlers, so
 * repeated calls leave one subscription per event. The key handlers accept only 0-9, A-D, * and #
 * plus editing keys, and the leave handlers trim what was typed. A user close hides the form so it
 * can be shown again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRAVERIX.View
{
	public class FormDTMF : Form
	{
		/// <summary>
		/// Object every binding reads from and writes to; LoadData replaces it, and the load
		/// handler binds whatever it holds at that moment.
		/// </summary>
		private DTMFData bufData;

		private ComboBox cbB_PTTID;

		private Label label_PTTID;

		private ComboBox cbB_LastTimeStop;

		private Label label_LastTimeSend;

		private Label label_LastTimeStop;

		private ComboBox cbB_LastTimeSend;

		private GroupBox gB_InfoDTMF;

		private GroupBox gB_GroupDTMF;

		private Label label_DTMFCode4;

		private Label label_DTMFCode5;

		private Label label_DTMFCode1;

		private Label label_DTMFCode3;

		private Label label_DTMFCode2;

		private TextBox tB_DTMFCode5;

		private TextBox tB_DTMFCode4;

		private TextBox tB_DTMFCode3;

		private TextBox tB_DTMFCode2;

		private TextBox tB_DTMFCode1;

		private TextBox tB_DTMFCode15;

		private TextBox tB_DTMFCode14;

		private TextBox tB_DTMFCode13;

		private TextBox tB_DTMFCode12;

		private TextBox tB_DTMFCode11;

		private Label label_DTMFCode14;

		private Label label_DTMFCode15;

		private Label label_DTMFCode11;

		private Label label_DTMFCode13;

		private Label label_DTMFCode12;

		private TextBox tB_DTMFCode10;

		private TextBox tB_DTMFCode9;

		private TextBox tB_DTMFCode8;

		private TextBox tB_DTMFCode7;

		private TextBox tB_DTMFCode6;

		private Label label_DTMFCode9;

		private Label label_DTMFCode10;

		private Label label_DTMFCode6;

		private Label label_DTMFCode8;

		private Label label_DTMFCode7;

		private TextBox tB_DTMFCurId;

		private Label label_DTMFCurId;

		/// <summary>
		/// Text of the ID box when it gained focus, restored by its Leave handler if the box is
		/// left blank.
		/// </summary>
		private string tB_DTMFCurId_StrOld = "";

		private string tB_DTMFCode_StrOld = "";

		private IContainer components;

		public FormDTMF(DTMFData dtmfData)
		{
			InitializeComponent();
			bufData = dtmfData;
		}

		private void FormDTMF_Load(object sender, EventArgs e)
		{
			LoadData(bufData);
			// Sends a Tab and then a Shift+Tab to the active window, moving focus to the next
			// control and straight back.
			SendKeys.SendWait("{TAB}");
			SendKeys.SendWait("+{TAB}");
			Focus();
		}

		public void LoadData(DTMFData dtmfData)
		{
			bufData = dtmfData;
			RemoveControlEvents();
			BindingControlDatas();
			BindingControlEvents();
		}

		private void BindingControlDatas()
		{
			TryToBindingControl(tB_DTMFCurId, "Text", bufData, "TB_DTMFCurId", "12345");
			TryToBindingControl(cbB_PTTID, "SelectedIndex", bufData, "CbB_PTTID", 0);
			TryToBindingControl(cbB_LastTimeSend, "SelectedIndex", bufData, "CbB_LastTimeSend", 0);
			TryToBindingControl(cbB_LastTimeStop, "SelectedIndex", bufData, "CbB_LastTimeStop", 0);
			for (int i = 0; i < 15; i++)
			{
				// The code boxes sit inside a group box, so the search must include child
				// controls. The code takes the first match, so each name must exist exactly once;
				// for example, i = 0 pairs "tB_DTMFCode1" with the "DTMFCodeGroup1" property.
				Control[] array = Controls.Find($"tB_DTMFCode{i + 1}", searchAllChildren: true);
				TryToBindingControl(array[0], "Text", bufData, $"DTMFCodeGroup{i + 1}", "");
			}
		}

		/// <summary>
		/// Clears existing bindings first, because a second binding on the same property would make
		/// Add throw. If Add fails, the default is written into the data member through reflection
		/// and the binding is retried once; a second failure is not caught. OnPropertyChanged
		/// pushes each control change into the data object at once.
		/// </summary>
		private void TryToBindingControl(Control c, string propertyName, object dataSource, string dataMember, object defaultVal)
		{
			c.DataBindings.Clear();
			try
			{
				c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
			}
			catch (Exception)
			{
				dataSource.GetType().GetProperty(dataMember).SetValue(dataSource, defaultVal, null);
				c.DataBindings.Add(new Binding(propertyName, dataSource, dataMember, false, DataSourceUpdateMode.OnPropertyChanged));
			}
		}

		/// <summary>
		/// Removing a handler that was never attached does nothing, so this is safe on the first
		/// load.
		/// </summary>
		private void RemoveControlEvents()
		{
			tB_DTMFCurId.Enter -= tB_DTMFCurId_Enter;
			tB_DTMFCurId.KeyPress -= tB_DTMFCurId_KeyPress;
			tB_DTMFCurId.Leave -= tB_DTMFCurId_Leave;
			for (int i = 0; i < 15; i++)
			{
				Control[] array = Controls.Find($"tB_DTMFCode{i + 1}", searchAllChildren: true);
				array[0].Enter -= tB_DTMFCode_Enter;
				array[0].KeyPress -= tB_DTMFCode_KeyPress;
				array[0].Leave -= tB_DTMFCode_Leave;
			}
		}

		private void BindingControlEvents()
		{
			tB_DTMFCurId.Enter += tB_DTMFCurId_Enter;
			tB_DTMFCurId.KeyPress += tB_DTMFCurId_KeyPress;
			tB_DTMFCurId.Leave += tB_DTMFCurId_Leave;
			for (int i = 0; i < 15; i++)
			{
				Control[] array = Controls.Find($"tB_DTMFCode{i + 1}", searchAllChildren: true);
				array[0].Enter += tB_DTMFCode_Enter;
				array[0].KeyPress += tB_DTMFCode_KeyPress;
				array[0].Leave += tB_DTMFCode_Leave;
			}
		}

		private void tB_DTMFCurId_Enter(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			tB_DTMFCurId_StrOld = textBox.Text;
		}

		private void tB_DTMFCurId_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.KeyChar = char.ToUpper(e.KeyChar);
			// The character is upper-cased first, so a-d are accepted as A-D. Backspace and Enter
			// pass through, and any other key is discarded by setting Handled.
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'D') || e.KeyChar == '*' || e.KeyChar == '#' || e.KeyChar == '\b' || e.KeyChar == '\r')
			{
				if (e.KeyChar == '\r')
				{
					// Turns Enter into a Tab, which moves focus on and fires this box's Leave
					// handler.
					SendKeys.SendWait("{TAB}");
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void tB_DTMFCurId_Leave(object sender, EventArgs e)
		{
			// Trims surrounding spaces. If the result is empty, for example "   ", the ID box gets
			// back the text it held on entry, so it can never be left blank.
			TextBox textBox = (TextBox)sender;
			string text = textBox.Text.Trim();
			if (!string.IsNullOrEmpty(text))
			{
				textBox.Text = text;
			}
			else
			{
				textBox.Text = tB_DTMFCurId_StrOld;
			}
		}

		private void tB_DTMFCode_Enter(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			tB_DTMFCode_StrOld = textBox.Text;
		}

		private void tB_DTMFCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.KeyChar = char.ToUpper(e.KeyChar);
			if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'A' && e.KeyChar <= 'D') || e.KeyChar == '*' || e.KeyChar == '#' || e.KeyChar == '\b' || e.KeyChar == '\r')
			{
				if (e.KeyChar == '\r')
				{
					SendKeys.SendWait("{TAB}");
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void tB_DTMFCode_Leave(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			// Unlike the ID box, a code group may be empty, and text of only spaces becomes "".
			string text = textBox.Text.Trim();
			if (!string.IsNullOrEmpty(text))
			{
				textBox.Text = text;
			}
			else
			{
				textBox.Text = "";
			}
		}

		private void FormDTMF_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The user's close only hides the window and cancels the close, so the same instance
			// and its bindings survive to be shown again. An application exit or a shutdown
			// closes it.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				Hide();
				e.Cancel = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The three combo boxes get 4, 5 and 5 items, so the SelectedIndex values bound to them
		/// must stay within 0-3 or 0-4.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDTMF));
			this.cbB_PTTID = new System.Windows.Forms.ComboBox();
			this.label_PTTID = new System.Windows.Forms.Label();
			this.cbB_LastTimeStop = new System.Windows.Forms.ComboBox();
			this.label_LastTimeSend = new System.Windows.Forms.Label();
			this.label_LastTimeStop = new System.Windows.Forms.Label();
			this.cbB_LastTimeSend = new System.Windows.Forms.ComboBox();
			this.gB_InfoDTMF = new System.Windows.Forms.GroupBox();
			this.label_DTMFCurId = new System.Windows.Forms.Label();
			this.tB_DTMFCurId = new System.Windows.Forms.TextBox();
			this.gB_GroupDTMF = new System.Windows.Forms.GroupBox();
			this.tB_DTMFCode5 = new System.Windows.Forms.TextBox();
			this.tB_DTMFCode4 = new System.Windows.Forms.TextBox();
			this.tB_DTMFCode3 = new System.Windows.Forms.TextBox();
			this.tB_DTMFCode2 = new System.Windows.Forms.TextBox();
			this.tB_DTMFCode1 = new System.Windows.Forms.TextBox();
			this.tB_DTMFCode10 = new System.Windows.Forms.TextBox();
			this.tB_DTMFCode9 = new System.Windows.Forms.TextBox();
			this.tB_DTMFCode8 = new System.Windows.Forms.TextBox();
			this.tB_DTMFCode7 = new System.Windows.Forms.TextBox();
			this.tB_DTMFCode6 = new System.Windows.Forms.TextBox();
			this.tB_DTMFCode15 = new System.Windows.Forms.TextBox();
			this.tB_DTMFCode14 = new System.Windows.Forms.TextBox();
			this.tB_DTMFCode13 = new System.Windows.Forms.TextBox();
			this.tB_DTMFCode12 = new System.Windows.Forms.TextBox();
			this.tB_DTMFCode11 = new System.Windows.Forms.TextBox();
			this.label_DTMFCode14 = new System.Windows.Forms.Label();
			this.label_DTMFCode15 = new System.Windows.Forms.Label();
			this.label_DTMFCode11 = new System.Windows.Forms.Label();
			this.label_DTMFCode13 = new System.Windows.Forms.Label();
			this.label_DTMFCode12 = new System.Windows.Forms.Label();
			this.label_DTMFCode9 = new System.Windows.Forms.Label();
			this.label_DTMFCode10 = new System.Windows.Forms.Label();
			this.label_DTMFCode6 = new System.Windows.Forms.Label();
			this.label_DTMFCode8 = new System.Windows.Forms.Label();
			this.label_DTMFCode7 = new System.Windows.Forms.Label();
			this.label_DTMFCode4 = new System.Windows.Forms.Label();
			this.label_DTMFCode5 = new System.Windows.Forms.Label();
			this.label_DTMFCode1 = new System.Windows.Forms.Label();
			this.label_DTMFCode3 = new System.Windows.Forms.Label();
			this.label_DTMFCode2 = new System.Windows.Forms.Label();
			this.gB_InfoDTMF.SuspendLayout();
			this.gB_GroupDTMF.SuspendLayout();
			base.SuspendLayout();
			this.cbB_PTTID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cbB_PTTID, "cbB_PTTID");
			this.cbB_PTTID.FormattingEnabled = true;
			this.cbB_PTTID.Items.AddRange(new object[4]
			{
				resources.GetString("cbB_PTTID.Items"),
				resources.GetString("cbB_PTTID.Items1"),
				resources.GetString("cbB_PTTID.Items2"),
				resources.GetString("cbB_PTTID.Items3")
			});
			this.cbB_PTTID.Name = "cbB_PTTID";
			resources.ApplyResources(this.label_PTTID, "label_PTTID");
			this.label_PTTID.Name = "label_PTTID";
			this.cbB_LastTimeStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cbB_LastTimeStop, "cbB_LastTimeStop");
			this.cbB_LastTimeStop.FormattingEnabled = true;
			this.cbB_LastTimeStop.Items.AddRange(new object[5]
			{
				resources.GetString("cbB_LastTimeStop.Items"),
				resources.GetString("cbB_LastTimeStop.Items1"),
				resources.GetString("cbB_LastTimeStop.Items2"),
				resources.GetString("cbB_LastTimeStop.Items3"),
				resources.GetString("cbB_LastTimeStop.Items4")
			});
			this.cbB_LastTimeStop.Name = "cbB_LastTimeStop";
			resources.ApplyResources(this.label_LastTimeSend, "label_LastTimeSend");
			this.label_LastTimeSend.Name = "label_LastTimeSend";
			resources.ApplyResources(this.label_LastTimeStop, "label_LastTimeStop");
			this.label_LastTimeStop.Name = "label_LastTimeStop";
			this.cbB_LastTimeSend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cbB_LastTimeSend, "cbB_LastTimeSend");
			this.cbB_LastTimeSend.FormattingEnabled = true;
			this.cbB_LastTimeSend.Items.AddRange(new object[5]
			{
				resources.GetString("cbB_LastTimeSend.Items"),
				resources.GetString("cbB_LastTimeSend.Items1"),
				resources.GetString("cbB_LastTimeSend.Items2"),
				resources.GetString("cbB_LastTimeSend.Items3"),
				resources.GetString("cbB_LastTimeSend.Items4")
			});
			this.cbB_LastTimeSend.Name = "cbB_LastTimeSend";
			this.gB_InfoDTMF.Controls.Add(this.label_DTMFCurId);
			this.gB_InfoDTMF.Controls.Add(this.tB_DTMFCurId);
			this.gB_InfoDTMF.Controls.Add(this.cbB_PTTID);
			this.gB_InfoDTMF.Controls.Add(this.cbB_LastTimeSend);
			this.gB_InfoDTMF.Controls.Add(this.cbB_LastTimeStop);
			this.gB_InfoDTMF.Controls.Add(this.label_LastTimeSend);
			this.gB_InfoDTMF.Controls.Add(this.label_LastTimeStop);
			this.gB_InfoDTMF.Controls.Add(this.label_PTTID);
			resources.ApplyResources(this.gB_InfoDTMF, "gB_InfoDTMF");
			this.gB_InfoDTMF.Name = "gB_InfoDTMF";
			this.gB_InfoDTMF.TabStop = false;
			resources.ApplyResources(this.label_DTMFCurId, "label_DTMFCurId");
			this.label_DTMFCurId.Name = "label_DTMFCurId";
			resources.ApplyResources(this.tB_DTMFCurId, "tB_DTMFCurId");
			this.tB_DTMFCurId.Name = "tB_DTMFCurId";
			this.tB_DTMFCurId.Tag = "";
			this.gB_GroupDTMF.Controls.Add(this.tB_DTMFCode5);
			this.gB_GroupDTMF.Controls.Add(this.tB_DTMFCode4);
			this.gB_GroupDTMF.Controls.Add(this.tB_DTMFCode3);
			this.gB_GroupDTMF.Controls.Add(this.tB_DTMFCode2);
			this.gB_GroupDTMF.Controls.Add(this.tB_DTMFCode1);
			this.gB_GroupDTMF.Controls.Add(this.tB_DTMFCode10);
			this.gB_GroupDTMF.Controls.Add(this.tB_DTMFCode9);
			this.gB_GroupDTMF.Controls.Add(this.tB_DTMFCode8);
			this.gB_GroupDTMF.Controls.Add(this.tB_DTMFCode7);
			this.gB_GroupDTMF.Controls.Add(this.tB_DTMFCode6);
			this.gB_GroupDTMF.Controls.Add(this.tB_DTMFCode15);
			this.gB_GroupDTMF.Controls.Add(this.tB_DTMFCode14);
			this.gB_GroupDTMF.Controls.Add(this.tB_DTMFCode13);
			this.gB_GroupDTMF.Controls.Add(this.tB_DTMFCode12);
			this.gB_GroupDTMF.Controls.Add(this.tB_DTMFCode11);
			this.gB_GroupDTMF.Controls.Add(this.label_DTMFCode14);
			this.gB_GroupDTMF.Controls.Add(this.label_DTMFCode15);
			this.gB_GroupDTMF.Controls.Add(this.label_DTMFCode11);
			this.gB_GroupDTMF.Controls.Add(this.label_DTMFCode13);
			this.gB_GroupDTMF.Controls.Add(this.label_DTMFCode12);
			this.gB_GroupDTMF.Controls.Add(this.label_DTMFCode9);
			this.gB_GroupDTMF.Controls.Add(this.label_DTMFCode10);
			this.gB_GroupDTMF.Controls.Add(this.label_DTMFCode6);
			this.gB_GroupDTMF.Controls.Add(this.label_DTMFCode8);
			this.gB_GroupDTMF.Controls.Add(this.label_DTMFCode7);
			this.gB_GroupDTMF.Controls.Add(this.label_DTMFCode4);
			this.gB_GroupDTMF.Controls.Add(this.label_DTMFCode5);
			this.gB_GroupDTMF.Controls.Add(this.label_DTMFCode1);
			this.gB_GroupDTMF.Controls.Add(this.label_DTMFCode3);
			this.gB_GroupDTMF.Controls.Add(this.label_DTMFCode2);
			resources.ApplyResources(this.gB_GroupDTMF, "gB_GroupDTMF");
			this.gB_GroupDTMF.Name = "gB_GroupDTMF";
			this.gB_GroupDTMF.TabStop = false;
			resources.ApplyResources(this.tB_DTMFCode5, "tB_DTMFCode5");
			this.tB_DTMFCode5.Name = "tB_DTMFCode5";
			resources.ApplyResources(this.tB_DTMFCode4, "tB_DTMFCode4");
			this.tB_DTMFCode4.Name = "tB_DTMFCode4";
			resources.ApplyResources(this.tB_DTMFCode3, "tB_DTMFCode3");
			this.tB_DTMFCode3.Name = "tB_DTMFCode3";
			resources.ApplyResources(this.tB_DTMFCode2, "tB_DTMFCode2");
			this.tB_DTMFCode2.Name = "tB_DTMFCode2";
			resources.ApplyResources(this.tB_DTMFCode1, "tB_DTMFCode1");
			this.tB_DTMFCode1.Name = "tB_DTMFCode1";
			resources.ApplyResources(this.tB_DTMFCode10, "tB_DTMFCode10");
			this.tB_DTMFCode10.Name = "tB_DTMFCode10";
			resources.ApplyResources(this.tB_DTMFCode9, "tB_DTMFCode9");
			this.tB_DTMFCode9.Name = "tB_DTMFCode9";
			resources.ApplyResources(this.tB_DTMFCode8, "tB_DTMFCode8");
			this.tB_DTMFCode8.Name = "tB_DTMFCode8";
			resources.ApplyResources(this.tB_DTMFCode7, "tB_DTMFCode7");
			this.tB_DTMFCode7.Name = "tB_DTMFCode7";
			resources.ApplyResources(this.tB_DTMFCode6, "tB_DTMFCode6");
			this.tB_DTMFCode6.Name = "tB_DTMFCode6";
			resources.ApplyResources(this.tB_DTMFCode15, "tB_DTMFCode15");
			this.tB_DTMFCode15.Name = "tB_DTMFCode15";
			resources.ApplyResources(this.tB_DTMFCode14, "tB_DTMFCode14");
			this.tB_DTMFCode14.Name = "tB_DTMFCode14";
			resources.ApplyResources(this.tB_DTMFCode13, "tB_DTMFCode13");
			this.tB_DTMFCode13.Name = "tB_DTMFCode13";
			resources.ApplyResources(this.tB_DTMFCode12, "tB_DTMFCode12");
			this.tB_DTMFCode12.Name = "tB_DTMFCode12";
			resources.ApplyResources(this.tB_DTMFCode11, "tB_DTMFCode11");
			this.tB_DTMFCode11.Name = "tB_DTMFCode11";
			resources.ApplyResources(this.label_DTMFCode14, "label_DTMFCode14");
			this.label_DTMFCode14.Name = "label_DTMFCode14";
			resources.ApplyResources(this.label_DTMFCode15, "label_DTMFCode15");
			this.label_DTMFCode15.Name = "label_DTMFCode15";
			resources.ApplyResources(this.label_DTMFCode11, "label_DTMFCode11");
			this.label_DTMFCode11.Name = "label_DTMFCode11";
			resources.ApplyResources(this.label_DTMFCode13, "label_DTMFCode13");
			this.label_DTMFCode13.Name = "label_DTMFCode13";
			resources.ApplyResources(this.label_DTMFCode12, "label_DTMFCode12");
			this.label_DTMFCode12.Name = "label_DTMFCode12";
			resources.ApplyResources(this.label_DTMFCode9, "label_DTMFCode9");
			this.label_DTMFCode9.Name = "label_DTMFCode9";
			resources.ApplyResources(this.label_DTMFCode10, "label_DTMFCode10");
			this.label_DTMFCode10.Name = "label_DTMFCode10";
			resources.ApplyResources(this.label_DTMFCode6, "label_DTMFCode6");
			this.label_DTMFCode6.Name = "label_DTMFCode6";
			resources.ApplyResources(this.label_DTMFCode8, "label_DTMFCode8");
			this.label_DTMFCode8.Name = "label_DTMFCode8";
			resources.ApplyResources(this.label_DTMFCode7, "label_DTMFCode7");
			this.label_DTMFCode7.Name = "label_DTMFCode7";
			resources.ApplyResources(this.label_DTMFCode4, "label_DTMFCode4");
			this.label_DTMFCode4.Name = "label_DTMFCode4";
			resources.ApplyResources(this.label_DTMFCode5, "label_DTMFCode5");
			this.label_DTMFCode5.Name = "label_DTMFCode5";
			resources.ApplyResources(this.label_DTMFCode1, "label_DTMFCode1");
			this.label_DTMFCode1.Name = "label_DTMFCode1";
			resources.ApplyResources(this.label_DTMFCode3, "label_DTMFCode3");
			this.label_DTMFCode3.Name = "label_DTMFCode3";
			resources.ApplyResources(this.label_DTMFCode2, "label_DTMFCode2");
			this.label_DTMFCode2.Name = "label_DTMFCode2";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			base.Controls.Add(this.gB_GroupDTMF);
			base.Controls.Add(this.gB_InfoDTMF);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			base.Name = "FormDTMF";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormDTMF_FormClosing);
			base.Load += new System.EventHandler(FormDTMF_Load);
			this.gB_InfoDTMF.ResumeLayout(false);
			this.gB_InfoDTMF.PerformLayout();
			this.gB_GroupDTMF.ResumeLayout(false);
			this.gB_GroupDTMF.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
