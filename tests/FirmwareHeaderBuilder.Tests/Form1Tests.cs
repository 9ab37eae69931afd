/*
 * Exercises Form1 entirely through its controls, looked up by their designer names: the filled
 * lists, the model name recomposed on each change, the browse dialog's preselected filter, the
 * built image's name and size, error statuses, and saved choices. Every Form1 constructor reads
 * Settings.Default, and the last test writes and saves it, so saved choices carry between tests.
 */
using FirmwareHeaderBuilder.Controller;
using FirmwareHeaderBuilder.Model;
using FirmwareHeaderBuilder.Model.ModelNaming;
using FirmwareHeaderBuilder.Properties;
using GalteVan.Lib;
using GalteVan.Lib.Model;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FirmwareHeaderBuilder.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Searches all nested controls for the designer Name; Single throws unless exactly one
        /// matches.
        /// </summary>
        private static T Find<T>(Control parent, String name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Fixes every part except rated power and customization, so the name is "DSYE" + power
        /// code + "JEFU0" + customization. Each assignment fires the form's change handler.
        /// </summary>
        private static void ChooseParts(Form1 form, String ratedPower, String customization)
        {
            Find<ComboBox>(form, "cbMajorType").SelectedItem = MajorType.DS;
            Find<ComboBox>(form, "cbInputConfig").SelectedItem = InputConfig.Y;
            Find<ComboBox>(form, "cbSafetyRegulation").SelectedItem = SafetyRegulation.E;
            Find<ComboBox>(form, "cbRatedPower").Text = ratedPower;
            Find<ComboBox>(form, "cbConnector1").SelectedItem = ConnectorType.J;
            Find<ComboBox>(form, "cbConnector2").SelectedItem = ConnectorType.E;
            Find<ComboBox>(form, "cbConnector3").SelectedItem = ConnectorType.F;
            Find<ComboBox>(form, "cbNetwork").SelectedItem = NetworkOption.EthBle;
            Find<ComboBox>(form, "cbGeneration").SelectedItem = Generation.N0;
            Find<TextBox>(form, "tbCustomization").Text = customization;
        }

        /// <summary>
        /// Returns the status label, which holds the ErrorCode name, for example "BuiltSuccess".
        /// </summary>
        private static String Build(Form1 form, String path)
        {
            Find<TextBox>(form, "tbImagePath").Text = path;
            Find<Button>(form, "btnBuild").PerformClick();
            return Find<Label>(form, "lblStatus").Text;
        }

        [Fact]
        public void OpensWithItsListsFilled()
        {
            using (Form1 form = new Form1())
            {
                Assert.Equal(MajorType.List.Count, Find<ComboBox>(form, "cbMajorType").Items.Count);
                Assert.Equal(InputConfig.List.Count, Find<ComboBox>(form, "cbInputConfig").Items.Count);
                Assert.Equal(SafetyRegulation.List.Count, Find<ComboBox>(form, "cbSafetyRegulation").Items.Count);
                // These two lists hold strings, so their contents are compared in order rather
                // than by count.
                Assert.Equal(RatedPower.ListName, Find<ComboBox>(form, "cbRatedPower").Items.Cast<String>());
                Assert.Equal(ConnectorType.List.Count, Find<ComboBox>(form, "cbConnector1").Items.Count);
                Assert.Equal(ConnectorType.List.Count, Find<ComboBox>(form, "cbConnector2").Items.Count);
                Assert.Equal(ConnectorType.List.Count, Find<ComboBox>(form, "cbConnector3").Items.Count);
                Assert.Equal(NetworkOption.List.Count, Find<ComboBox>(form, "cbNetwork").Items.Count);
                Assert.Equal(Generation.List.Count, Find<ComboBox>(form, "cbGeneration").Items.Count);
                Assert.Equal(ImageType.ListText, Find<ComboBox>(form, "cbImageType").Items.Cast<String>());
            }
        }

        [Fact]
        public void ComposesTheModelNameWhenAPartChanges()
        {
            using (Form1 form = new Form1())
            {
                ChooseParts(form, "25kW", "P0");
                Assert.Equal("DSYE251JEFU0P0", Find<Label>(form, "lblModelNameValue").Text);

                // "360kW" is checked by parsing the label back; RatedPower is in tenths of a kW,
                // so 360 kW gives 3600.
                Find<ComboBox>(form, "cbRatedPower").Text = "360kW";
                ModelName modelName;
                Assert.True(ModelName.TryParse(Find<Label>(form, "lblModelNameValue").Text, out modelName));
                Assert.Equal(3600m, modelName.RatedPower);

                // "000" names no list entry, so it goes into the name verbatim as the code.
                Find<ComboBox>(form, "cbRatedPower").Text = "000";
                Assert.Equal("DSYE000JEFU0P0", Find<Label>(form, "lblModelNameValue").Text);
            }
        }

        [Fact]
        public void BrowsePreselectsTheImageTypesFilterAndFillsThePath()
        {
            String path = TestImage.Write("lcm.hex", 10);
            String fileType = null;

            // ShowDialog blocks PerformClick until the dialog closes, but its message loop still
            // raises this WinForms Timer's Tick. That lets the handler find and fill in the
            // dialog.
            using (Form1 form = new Form1())
            using (Timer timer = new Timer { Interval = 100 })
            {
                form.Show();
                Find<ComboBox>(form, "cbImageType").SelectedIndex = ImageType.LCM.Index;
                timer.Tick += delegate
                {
                    // Until the dialog is visible, the tick returns and tries again 100 ms later.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
                    if (dialog == null)
                        return;

                    // Stopped first so that no later tick acts on the dialog again.
                    timer.Stop();
                    // The exact-type check leaves out ComboBox subclasses. Of the rest, the
                    // drop-down list is the file-type selector and the editable one is the
                    // file-name box.
                    ComboBox[] comboBoxes = dialog.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ToArray();
                    fileType = comboBoxes.Single(c => c.DropDownStyle == ComboBoxStyle.DropDownList).Text;
                    comboBoxes.Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    // Clicking Open closes the dialog with OK, which copies the path into
                    // tbImagePath.
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                };
                timer.Start();

                Find<Button>(form, "btnBrowse").PerformClick();

                Assert.Equal("hex file (*.hex)", fileType);
                Assert.Equal(path, Find<TextBox>(form, "tbImagePath").Text);
            }
        }

        [Fact]
        public void BuildWritesTheImageWithAHeaderAndReplacesAnExistingOne()
        {
            String path = TestImage.Write("fw.bin", 1000);
            // The output goes next to the source, named with "_" plus the model name before the
            // extension.
            String builtPath = Path.Combine(Path.GetDirectoryName(path), "fw_DSYE251JEFU0P0.bin");

            using (Form1 form = new Form1())
            {
                // Shown because Button.PerformClick raises Click only when the button can be
                // selected, which needs a visible form.
                form.Show();
                ChooseParts(form, "25kW", "P0");

                Assert.Equal("BuiltSuccess", Build(form, path));
                // A 1000-byte image becomes 1048 bytes, so the header adds 48.
                Assert.Equal(1048, new FileInfo(builtPath).Length);
                Assert.True(new HeaderBuilder().CheckHeaderExist(builtPath));

                // Building from the built file adds a second suffix but keeps 1048 bytes, so the
                // existing header is replaced, not stacked.
                Assert.Equal("BuiltSuccess", Build(form, builtPath));
                Assert.Equal(1048, new FileInfo(Path.Combine(Path.GetDirectoryName(path), "fw_DSYE251JEFU0P0_DSYE251JEFU0P0.bin")).Length);
            }
        }

        [Fact]
        public void BuildShowsTheErrorAndWritesNothing()
        {
            String path = TestImage.Write("fw.bin", 100);

            using (Form1 form = new Form1())
            {
                form.Show();
                // "P" makes the name 13 characters long.
                ChooseParts(form, "25kW", "P");

                // Path errors come from ImportImage before the name is checked, so only the third
                // build reaches ModelNameLenError.
                Assert.Equal("FilePathEmpty", Build(form, ""));
                Assert.Equal("FileNotExist", Build(form, path + ".missing"));
                Assert.Equal("ModelNameLenError", Build(form, path));
                // Only the source file remains, so no failed build wrote output.
                Assert.Single(Directory.GetFiles(Path.GetDirectoryName(path)));
            }
        }

        [Fact]
        public void RemembersTheChoicesWhenClosedAndOpenedAgain()
        {
            // "000" is seeded so that the later "301" can only have come from the form's close.
            Settings.Default.ratepower = "000";
            Settings.Default.Save();

            using (Form1 form = new Form1())
            {
                form.Show();
                ChooseParts(form, "30kW", "X9");
                Find<ComboBox>(form, "cbImageType").SelectedIndex = ImageType.BMS_CMU.Index;
                // Closing the shown form raises FormClosed, which saves the choices.
                form.Close();
            }

            // Reload rereads the stored values, so the assertion checks what was persisted, not
            // what is in memory.
            Settings.Default.Reload();
            // "30kW" was saved as its code "301".
            Assert.Equal("301", Settings.Default.ratepower);

            using (Form1 form = new Form1())
            {
                Assert.Equal("DSYE301JEFU0X9", Find<Label>(form, "lblModelNameValue").Text);
                Assert.Equal("30kW", Find<ComboBox>(form, "cbRatedPower").Text);
                Assert.Equal(ImageType.BMS_CMU.Index, Find<ComboBox>(form, "cbImageType").SelectedIndex);
            }
        }
    }
}
