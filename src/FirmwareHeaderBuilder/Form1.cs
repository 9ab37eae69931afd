/*
 * The main window. It composes the 14-character model name from the chosen parts, and builds a copy
 * of the chosen image with a header in front through one HeaderBuilder. The choices are restored
 * from Properties.Settings.Default when the window opens and saved when it closes.
 */
using FirmwareHeaderBuilder.Controller;
using FirmwareHeaderBuilder.Model;
using FirmwareHeaderBuilder.Model.ModelNaming;
using FirmwareHeaderBuilder.Properties;
using GalteVan.Lib.Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FirmwareHeaderBuilder
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// A single builder serves every Build click for the life of the window. Each click calls
        /// ImportImage, InputModelName, SelectImageType and Build on it, in that order.
        /// </summary>
        private HeaderBuilder headerBuilder = new HeaderBuilder();

        public Form1()
        {
            InitializeComponent();

            // Most lists hold the model objects themselves, so the designer's DisplayMember
            // "Description" shows their text and GetCode reads their Code back. The rated-power
            // list holds plain names and is editable. The image-type list holds text, and its
            // SelectedIndex serves as the image type number.
            cbMajorType.Items.AddRange(MajorType.List.ToArray());
            cbInputConfig.Items.AddRange(InputConfig.List.ToArray());
            cbSafetyRegulation.Items.AddRange(SafetyRegulation.List.ToArray());
            cbRatedPower.Items.AddRange(RatedPower.ListName.ToArray());
            cbConnector1.Items.AddRange(ConnectorType.List.ToArray());
            cbConnector2.Items.AddRange(ConnectorType.List.ToArray());
            cbConnector3.Items.AddRange(ConnectorType.List.ToArray());
            cbNetwork.Items.AddRange(NetworkOption.List.ToArray());
            cbGeneration.Items.AddRange(Generation.List.ToArray());
            cbImageType.Items.AddRange(ImageType.ListText.ToArray());

            // Each SelectedIndex or Text assignment fires ModelNamePart_Changed, so the model-name
            // label is recomposed as each part is restored. A saved index must lie between -1 and
            // the list's last index, or ComboBox throws.
            Settings settings = Settings.Default;
            cbMajorType.SelectedIndex = settings.type;
            cbInputConfig.SelectedIndex = settings.configuration;
            cbSafetyRegulation.SelectedIndex = settings.safety;
            // The rated power is saved as a code, not a name. ParseByCode maps "301" back to
            // "30kW"; a code with no list entry (null), such as "000", is shown as the raw text.
            RatedPower ratedPower = RatedPower.ParseByCode(settings.ratepower);
            cbRatedPower.Text = ratedPower == null ? settings.ratepower : ratedPower.Name;
            cbConnector1.SelectedIndex = settings.connector1;
            cbConnector2.SelectedIndex = settings.connector2;
            cbConnector3.SelectedIndex = settings.connector3;
            cbNetwork.SelectedIndex = settings.network;
            cbGeneration.SelectedIndex = settings.generation;
            tbCustomization.Text = settings.customization;
            cbImageType.SelectedIndex = settings.imagetype;
        }

        /// <summary>
        /// A rated power picked from the list gives its code; typed text is taken as the code.
        /// </summary>
        private String GetRatedPowerCode()
        {
            // A list name maps to its code, e.g. "25kW" to "251". Any other text, e.g. "000",
            // passes through unchanged as the code.
            RatedPower ratedPower = RatedPower.Parse(cbRatedPower.Text);
            return ratedPower == null ? cbRatedPower.Text : ratedPower.Code;
        }

        private static String GetCode(ComboBox comboBox)
        {
            // No selection, or an item of another type, gives an empty string, which shortens the
            // composed name.
            ModelNameCodeModel item = comboBox.SelectedItem as ModelNameCodeModel;
            return item == null ? String.Empty : item.Code;
        }

        private String ComposeModelName()
        {
            // The parts are joined in a fixed order with no separators and no length check. For
            // example, DS+Y+E+251+J+E+F+U0+P0 gives "DSYE251JEFU0P0". A wrong length is only
            // reported later, by InputModelName.
            return GetCode(cbMajorType) + GetCode(cbInputConfig) + GetCode(cbSafetyRegulation) + GetRatedPowerCode() +
                   GetCode(cbConnector1) + GetCode(cbConnector2) + GetCode(cbConnector3) +
                   GetCode(cbNetwork) + GetCode(cbGeneration) + tbCustomization.Text;
        }

        /// <summary>
        /// All part controls share this handler, which the designer wires to SelectedIndexChanged
        /// on the lists and to TextChanged on the rated-power and customization boxes.
        /// </summary>
        private void ModelNamePart_Changed(object sender, EventArgs e)
        {
            lblModelNameValue.Text = ComposeModelName();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The filter text is rebuilt on each click, and the entry for the chosen image type is
            // preselected.
            openFileDialog.Filter = OpenDialogFilter.GetFilterRuleText();
            // FilterIndex counts from 1, the filters' own Index from 0.
            openFileDialog.FilterIndex = ImageType.Parse((UInt16)cbImageType.SelectedIndex).Filter.Index + 1;

            // The path changes only on OK, so a cancelled dialog keeps the old path.
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                tbImagePath.Text = openFileDialog.FileName;
        }

        private void btnBuild_Click(object sender, EventArgs e)
        {
            String imagePath = tbImagePath.Text;
            // Whether the file already has a header is passed to ImportImage. Each later step runs
            // only while the previous one returned NoError, so the status shows the first failure,
            // or the final Build result, by its enum name.
            ErrorCode errorCode = headerBuilder.ImportImage(imagePath, headerBuilder.CheckHeaderExist(imagePath));

            if (errorCode == ErrorCode.NoError)
                errorCode = headerBuilder.InputModelName(ComposeModelName());

            if (errorCode == ErrorCode.NoError)
                errorCode = headerBuilder.SelectImageType((UInt16)cbImageType.SelectedIndex);

            if (errorCode == ErrorCode.NoError)
                errorCode = headerBuilder.Build();

            lblStatus.Text = errorCode.ToString();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // List choices are stored as indexes and the rated power as its code, matching how the
            // constructor restores them. Save persists all of them.
            Settings settings = Settings.Default;
            settings.type = cbMajorType.SelectedIndex;
            settings.configuration = cbInputConfig.SelectedIndex;
            settings.safety = cbSafetyRegulation.SelectedIndex;
            settings.ratepower = GetRatedPowerCode();
            settings.connector1 = cbConnector1.SelectedIndex;
            settings.connector2 = cbConnector2.SelectedIndex;
            settings.connector3 = cbConnector3.SelectedIndex;
            settings.network = cbNetwork.SelectedIndex;
            settings.generation = cbGeneration.SelectedIndex;
            settings.customization = tbCustomization.Text;
            settings.imagetype = cbImageType.SelectedIndex;
            settings.Save();
        }
    }
}
