/*
 * Opens each settings dialog on its data object and checks that the fields show the data and that
 * edits flow straight back into it. Focus and close events are raised through reflection because
 * the protected On methods can't be called from outside, so no user has to drive focus.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVERIX.View;
using Xunit;

namespace DRAVERIX.Tests
{
    /// <summary>The settings dialogs shown under Xvfb, bound to their data objects.</summary>
    public class FormTests
    {
        /// <summary>
        /// Searches child controls at any depth; Single throws unless exactly one control has the
        /// name.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>Raises Enter, Leave or FormClosing as a focus change or a close would.</summary>
        static void Raise(Control c, string on, EventArgs e = null) =>
            c.GetType().GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e ?? EventArgs.Empty });

        [Fact]
        public void FunConfigShowsAndEditsItsData()
        {
            var data = new FunConfigData { CbB_SQL = 7, CbB_RTone = 3 };
            using (var form = new FormFunConfig(data))
            {
                form.Show();
                Assert.Equal("7", Find<ComboBox>(form, "cbB_SQL").Text);
                // The SQL value shows as text, while RTone is used as the list index.
                Assert.Equal(3, Find<ComboBox>(form, "cbB_RTone").SelectedIndex);
                Find<ComboBox>(form, "cbB_TOT").SelectedIndex = 2;
                // Setting the index writes to the data at once, with no Leave needed.
                Assert.Equal(2, data.CbB_TOT);
            }
        }

        [Fact]
        public void FreqModeNormalisesFrequencyAndCopiesRxTone()
        {
            var data = new FreqModeData();
            using (var form = new FormFreqMode(data))
            {
                form.Show();
                Assert.Equal(1, Find<ComboBox>(form, "cbB_VFOA_FreqBand").SelectedIndex);
                TextBox rx = Find<TextBox>(form, "tB_VFOA_RxFreq");
                // Raising Enter before the edit and Leave after it brackets the edit as a real
                // focus change would.
                Raise(rx, "OnEnter");
                rx.Text = "145.5";
                Raise(rx, "OnLeave");
                // 145.5 is padded to five decimals, and the band index moves from 1 to 0.
                Assert.Equal("145.50000", data.VfoA.TB_RxFreq);
                Assert.Equal(0, data.VfoA.CbB_FreqBand);

                ComboBox rxQT = Find<ComboBox>(form, "cbB_VFOA_RxQT");
                Raise(rxQT, "OnEnter");
                rxQT.Text = "d023i";
                Raise(rxQT, "OnLeave");
                // A receive tone typed in lower case is upper-cased and copied to the transmit
                // tone.
                Assert.Equal("D023I", data.VfoA.CbB_TxQT);
                Raise(rxQT, "OnEnter");
                rxQT.Text = "67.06";
                Raise(rxQT, "OnLeave");
                // 67.06 is rounded to one decimal for both tones, while VFO B keeps its OFF
                // transmit tone.
                Assert.Equal("67.1", data.VfoA.CbB_RxQT);
                Assert.Equal("67.1", data.VfoA.CbB_TxQT);
                Assert.Equal("OFF", data.VfoB.CbB_TxQT);
            }
        }

        [Fact]
        public void DialogsHideOnTheUsersCloseButLetTheApplicationExit()
        {
            foreach (Form form in new Form[] { new FormFunConfig(new FunConfigData()), new FormFreqMode(new FreqModeData()), new FormDTMF(new DTMFData()) })
                using (form)
                {
                    form.Show();
                    var userClose = new FormClosingEventArgs(CloseReason.UserClosing, false);
                    Raise(form, "OnFormClosing", userClose);
                    // A user close is cancelled and the dialog is only hidden, while an
                    // application exit must not be cancelled.
                    Assert.True(userClose.Cancel);
                    Assert.False(form.Visible);
                    var exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                    Raise(form, "OnFormClosing", exit);
                    Assert.False(exit.Cancel);
                }
        }

        [Fact]
        public void DtmfShowsAndWritesOwnIdAndCodeGroups()
        {
            var data = new DTMFData { TB_DTMFCurId = "777" };
            data.DTMFCodeGroup[4] = "1234";
            using (var form = new FormDTMF(data))
            {
                form.Show();
                Assert.Equal("777", Find<TextBox>(form, "tB_DTMFCurId").Text);
                // Code box names count from 1 while the array counts from 0, so index 4 appears in
                // tB_DTMFCode5 and index 14 in tB_DTMFCode15.
                Assert.Equal("1234", Find<TextBox>(form, "tB_DTMFCode5").Text);
                Find<TextBox>(form, "tB_DTMFCode15").Text = "*#9";
                Find<TextBox>(form, "tB_DTMFCurId").Text = "12";
                Assert.Equal("*#9", data.DTMFCodeGroup[14]);
                Assert.Equal("12", data.TB_DTMFCurId);
            }
        }
    }
}
