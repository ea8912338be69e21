/*
 * Drives the main window directly: one test round-trips a CSV in the ChirpCsvHelper layout through
 * import and export, and the other clicks the read button with no port set and captures the text
 * of the refusal prompt.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DRAVERIX.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void ImportsCsvRowsAndExportsTheGoodOnes()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string tail = ",,,,,";
            File.WriteAllLines(Path.Combine(dir, "in.csv"), new[] {
                ChirpCsvHelper.GetChirpCsvHeader(),
                "1,Local,446.00625,,0,Tone,88.5,88.5,023,NN,023,Tone->Tone,NFM,5.00,,4.0W" + tail,
                "3,Bad,,,0,,88.5,88.5,023,NN,023,Tone->Tone,FM,5.00,,8.0W" + tail,
                "7,Rpt,145.60000,-,0.6,Cross,67.0,67.0,023,RN,754,DTCS->DTCS,FM,5.00,S,1.0W" + tail,
                "9,\"Rpt, N | S\",145.50000,,0,,88.5,88.5,023,NN,023,Tone->Tone,FM,5.00,,8.0W" + tail,
                "991,Far,146.52000,,0,,88.5,88.5,023,NN,023,Tone->Tone,FM,5.00,,8.0W" + tail });
            using (var form = new FormMain())
            {
                // Three of the five rows are expected to be taken; the row with no receive
                // frequency and the row at location 991 are not counted.
                Assert.Equal(3, form.ImportChirpCsv(Path.Combine(dir, "in.csv")));
                form.ExportChirpCsv(Path.Combine(dir, "out.csv"));
            }
            // Kept rows come back as split with an explicit transmit frequency, so row 7's
            // 145.60000 with direction - and offset 0.6 becomes 145.00000. The quoted name
            // containing a comma must survive unchanged.
            Assert.Equal(new[] {
                ChirpCsvHelper.GetChirpCsvHeader(),
                "1,Local,446.00625,split,446.00625,Cross,88.5,67.0,023,NN,023,Tone->,NFM,5.00,,4.0W" + tail,
                "7,Rpt,145.60000,split,145.00000,Cross,67.0,67.0,023,RN,754,DTCS->DTCS,FM,5.00,S,1.0W" + tail,
                "9,\"Rpt, N | S\",145.50000,split,145.50000,,67.0,67.0,023,NN,023,Tone->Tone,FM,5.00,,8.0W" + tail },
                File.ReadAllLines(Path.Combine(dir, "out.csv")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ReadWithoutPortIsRefused()
        {
            string shown = null;
            // Tick runs on the UI thread, which lets it close the prompt while the click is still
            // waiting on it.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Prompt");
                if (box == null) return;
                // The text comes from the prompt's private string fields, taking the first one
                // that contains an exclamation mark; shown stays null if no prompt opens.
                shown = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                           .Select(f => f.GetValue(box) as string).FirstOrDefault(t => t != null && t.Contains("!"));
                box.Close();
            };
            using (var form = new FormMain())
            {
                form.Show();
                form.portName = "";
                closer.Start();
                // Buttons are searched only one level down, inside the form's direct child
                // controls.
                form.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>()).First(b => b.Text == "Read radio").PerformClick();
                closer.Stop();
            }
            Assert.StartsWith("Port not selected!", shown);
        }
    }
}
