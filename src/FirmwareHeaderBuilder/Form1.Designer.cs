namespace FirmwareHeaderBuilder
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMajorType = new System.Windows.Forms.Label();
            this.cbMajorType = new System.Windows.Forms.ComboBox();
            this.lblInputConfig = new System.Windows.Forms.Label();
            this.cbInputConfig = new System.Windows.Forms.ComboBox();
            this.lblSafetyRegulation = new System.Windows.Forms.Label();
            this.cbSafetyRegulation = new System.Windows.Forms.ComboBox();
            this.lblRatedPower = new System.Windows.Forms.Label();
            this.cbRatedPower = new System.Windows.Forms.ComboBox();
            this.lblConnector1 = new System.Windows.Forms.Label();
            this.cbConnector1 = new System.Windows.Forms.ComboBox();
            this.lblConnector2 = new System.Windows.Forms.Label();
            this.cbConnector2 = new System.Windows.Forms.ComboBox();
            this.lblConnector3 = new System.Windows.Forms.Label();
            this.cbConnector3 = new System.Windows.Forms.ComboBox();
            this.lblNetwork = new System.Windows.Forms.Label();
            this.cbNetwork = new System.Windows.Forms.ComboBox();
            this.lblGeneration = new System.Windows.Forms.Label();
            this.cbGeneration = new System.Windows.Forms.ComboBox();
            this.lblCustomization = new System.Windows.Forms.Label();
            this.tbCustomization = new System.Windows.Forms.TextBox();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblModelNameValue = new System.Windows.Forms.Label();
            this.lblImageType = new System.Windows.Forms.Label();
            this.cbImageType = new System.Windows.Forms.ComboBox();
            this.lblImagePath = new System.Windows.Forms.Label();
            this.tbImagePath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnBuild = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lblMajorType
            // 
            this.lblMajorType.AutoSize = true;
            this.lblMajorType.Location = new System.Drawing.Point(12, 15);
            this.lblMajorType.Name = "lblMajorType";
            this.lblMajorType.TabIndex = 0;
            this.lblMajorType.Text = "Major type";
            // 
            // cbMajorType
            // 
            this.cbMajorType.DisplayMember = "Description";
            this.cbMajorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMajorType.FormattingEnabled = true;
            this.cbMajorType.Location = new System.Drawing.Point(160, 12);
            this.cbMajorType.Name = "cbMajorType";
            this.cbMajorType.Size = new System.Drawing.Size(405, 21);
            this.cbMajorType.TabIndex = 1;
            this.cbMajorType.SelectedIndexChanged += new System.EventHandler(this.ModelNamePart_Changed);
            // 
            // lblInputConfig
            // 
            this.lblInputConfig.AutoSize = true;
            this.lblInputConfig.Location = new System.Drawing.Point(12, 44);
            this.lblInputConfig.Name = "lblInputConfig";
            this.lblInputConfig.TabIndex = 2;
            this.lblInputConfig.Text = "Input configuration";
            // 
            // cbInputConfig
            // 
            this.cbInputConfig.DisplayMember = "Description";
            this.cbInputConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInputConfig.FormattingEnabled = true;
            this.cbInputConfig.Location = new System.Drawing.Point(160, 41);
            this.cbInputConfig.Name = "cbInputConfig";
            this.cbInputConfig.Size = new System.Drawing.Size(405, 21);
            this.cbInputConfig.TabIndex = 3;
            this.cbInputConfig.SelectedIndexChanged += new System.EventHandler(this.ModelNamePart_Changed);
            // 
            // lblSafetyRegulation
            // 
            this.lblSafetyRegulation.AutoSize = true;
            this.lblSafetyRegulation.Location = new System.Drawing.Point(12, 73);
            this.lblSafetyRegulation.Name = "lblSafetyRegulation";
            this.lblSafetyRegulation.TabIndex = 4;
            this.lblSafetyRegulation.Text = "Safety regulation";
            // 
            // cbSafetyRegulation
            // 
            this.cbSafetyRegulation.DisplayMember = "Description";
            this.cbSafetyRegulation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSafetyRegulation.FormattingEnabled = true;
            this.cbSafetyRegulation.Location = new System.Drawing.Point(160, 70);
            this.cbSafetyRegulation.Name = "cbSafetyRegulation";
            this.cbSafetyRegulation.Size = new System.Drawing.Size(405, 21);
            this.cbSafetyRegulation.TabIndex = 5;
            this.cbSafetyRegulation.SelectedIndexChanged += new System.EventHandler(this.ModelNamePart_Changed);
            // 
            // lblRatedPower
            // 
            this.lblRatedPower.AutoSize = true;
            this.lblRatedPower.Location = new System.Drawing.Point(12, 102);
            this.lblRatedPower.Name = "lblRatedPower";
            this.lblRatedPower.TabIndex = 6;
            this.lblRatedPower.Text = "Rated power";
            // 
            // cbRatedPower
            // 
            this.cbRatedPower.FormattingEnabled = true;
            this.cbRatedPower.Location = new System.Drawing.Point(160, 99);
            this.cbRatedPower.Name = "cbRatedPower";
            this.cbRatedPower.Size = new System.Drawing.Size(405, 21);
            this.cbRatedPower.TabIndex = 7;
            this.cbRatedPower.TextChanged += new System.EventHandler(this.ModelNamePart_Changed);
            // 
            // lblConnector1
            // 
            this.lblConnector1.AutoSize = true;
            this.lblConnector1.Location = new System.Drawing.Point(12, 131);
            this.lblConnector1.Name = "lblConnector1";
            this.lblConnector1.TabIndex = 8;
            this.lblConnector1.Text = "Connector 1";
            // 
            // cbConnector1
            // 
            this.cbConnector1.DisplayMember = "Description";
            this.cbConnector1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnector1.FormattingEnabled = true;
            this.cbConnector1.Location = new System.Drawing.Point(160, 128);
            this.cbConnector1.Name = "cbConnector1";
            this.cbConnector1.Size = new System.Drawing.Size(405, 21);
            this.cbConnector1.TabIndex = 9;
            this.cbConnector1.SelectedIndexChanged += new System.EventHandler(this.ModelNamePart_Changed);
            // 
            // lblConnector2
            // 
            this.lblConnector2.AutoSize = true;
            this.lblConnector2.Location = new System.Drawing.Point(12, 160);
            this.lblConnector2.Name = "lblConnector2";
            this.lblConnector2.TabIndex = 10;
            this.lblConnector2.Text = "Connector 2";
            // 
            // cbConnector2
            // 
            this.cbConnector2.DisplayMember = "Description";
            this.cbConnector2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnector2.FormattingEnabled = true;
            this.cbConnector2.Location = new System.Drawing.Point(160, 157);
            this.cbConnector2.Name = "cbConnector2";
            this.cbConnector2.Size = new System.Drawing.Size(405, 21);
            this.cbConnector2.TabIndex = 11;
            this.cbConnector2.SelectedIndexChanged += new System.EventHandler(this.ModelNamePart_Changed);
            // 
            // lblConnector3
            // 
            this.lblConnector3.AutoSize = true;
            this.lblConnector3.Location = new System.Drawing.Point(12, 189);
            this.lblConnector3.Name = "lblConnector3";
            this.lblConnector3.TabIndex = 12;
            this.lblConnector3.Text = "Connector 3";
            // 
            // cbConnector3
            // 
            this.cbConnector3.DisplayMember = "Description";
            this.cbConnector3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConnector3.FormattingEnabled = true;
            this.cbConnector3.Location = new System.Drawing.Point(160, 186);
            this.cbConnector3.Name = "cbConnector3";
            this.cbConnector3.Size = new System.Drawing.Size(405, 21);
            this.cbConnector3.TabIndex = 13;
            this.cbConnector3.SelectedIndexChanged += new System.EventHandler(this.ModelNamePart_Changed);
            // 
            // lblNetwork
            // 
            this.lblNetwork.AutoSize = true;
            this.lblNetwork.Location = new System.Drawing.Point(12, 218);
            this.lblNetwork.Name = "lblNetwork";
            this.lblNetwork.TabIndex = 14;
            this.lblNetwork.Text = "Network";
            // 
            // cbNetwork
            // 
            this.cbNetwork.DisplayMember = "Description";
            this.cbNetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNetwork.FormattingEnabled = true;
            this.cbNetwork.Location = new System.Drawing.Point(160, 215);
            this.cbNetwork.Name = "cbNetwork";
            this.cbNetwork.Size = new System.Drawing.Size(405, 21);
            this.cbNetwork.TabIndex = 15;
            this.cbNetwork.SelectedIndexChanged += new System.EventHandler(this.ModelNamePart_Changed);
            // 
            // lblGeneration
            // 
            this.lblGeneration.AutoSize = true;
            this.lblGeneration.Location = new System.Drawing.Point(12, 247);
            this.lblGeneration.Name = "lblGeneration";
            this.lblGeneration.TabIndex = 16;
            this.lblGeneration.Text = "Generation";
            // 
            // cbGeneration
            // 
            this.cbGeneration.DisplayMember = "Description";
            this.cbGeneration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGeneration.FormattingEnabled = true;
            this.cbGeneration.Location = new System.Drawing.Point(160, 244);
            this.cbGeneration.Name = "cbGeneration";
            this.cbGeneration.Size = new System.Drawing.Size(405, 21);
            this.cbGeneration.TabIndex = 17;
            this.cbGeneration.SelectedIndexChanged += new System.EventHandler(this.ModelNamePart_Changed);
            // 
            // lblCustomization
            // 
            this.lblCustomization.AutoSize = true;
            this.lblCustomization.Location = new System.Drawing.Point(12, 276);
            this.lblCustomization.Name = "lblCustomization";
            this.lblCustomization.TabIndex = 18;
            this.lblCustomization.Text = "Customization";
            // 
            // tbCustomization
            // 
            this.tbCustomization.Location = new System.Drawing.Point(160, 273);
            this.tbCustomization.Name = "tbCustomization";
            this.tbCustomization.Size = new System.Drawing.Size(60, 20);
            this.tbCustomization.TabIndex = 19;
            this.tbCustomization.TextChanged += new System.EventHandler(this.ModelNamePart_Changed);
            // 
            // lblModelName
            // 
            this.lblModelName.AutoSize = true;
            this.lblModelName.Location = new System.Drawing.Point(12, 305);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.TabIndex = 20;
            this.lblModelName.Text = "Model name";
            // 
            // lblModelNameValue
            // 
            this.lblModelNameValue.AutoSize = true;
            this.lblModelNameValue.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblModelNameValue.Location = new System.Drawing.Point(157, 305);
            this.lblModelNameValue.Name = "lblModelNameValue";
            this.lblModelNameValue.TabIndex = 21;
            // 
            // lblImageType
            // 
            this.lblImageType.AutoSize = true;
            this.lblImageType.Location = new System.Drawing.Point(12, 334);
            this.lblImageType.Name = "lblImageType";
            this.lblImageType.TabIndex = 22;
            this.lblImageType.Text = "Image type";
            // 
            // cbImageType
            // 
            this.cbImageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbImageType.FormattingEnabled = true;
            this.cbImageType.Location = new System.Drawing.Point(160, 331);
            this.cbImageType.Name = "cbImageType";
            this.cbImageType.Size = new System.Drawing.Size(405, 21);
            this.cbImageType.TabIndex = 23;
            // 
            // lblImagePath
            // 
            this.lblImagePath.AutoSize = true;
            this.lblImagePath.Location = new System.Drawing.Point(12, 363);
            this.lblImagePath.Name = "lblImagePath";
            this.lblImagePath.TabIndex = 24;
            this.lblImagePath.Text = "Image file";
            // 
            // tbImagePath
            // 
            this.tbImagePath.Location = new System.Drawing.Point(160, 360);
            this.tbImagePath.Name = "tbImagePath";
            this.tbImagePath.Size = new System.Drawing.Size(324, 20);
            this.tbImagePath.TabIndex = 25;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(490, 359);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 26;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnBuild
            // 
            this.btnBuild.Location = new System.Drawing.Point(160, 395);
            this.btnBuild.Name = "btnBuild";
            this.btnBuild.Size = new System.Drawing.Size(75, 23);
            this.btnBuild.TabIndex = 27;
            this.btnBuild.Text = "Build";
            this.btnBuild.UseVisualStyleBackColor = true;
            this.btnBuild.Click += new System.EventHandler(this.btnBuild_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(241, 400);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 28;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 430);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnBuild);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.tbImagePath);
            this.Controls.Add(this.lblImagePath);
            this.Controls.Add(this.cbImageType);
            this.Controls.Add(this.lblImageType);
            this.Controls.Add(this.lblModelNameValue);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.tbCustomization);
            this.Controls.Add(this.lblCustomization);
            this.Controls.Add(this.cbGeneration);
            this.Controls.Add(this.lblGeneration);
            this.Controls.Add(this.cbNetwork);
            this.Controls.Add(this.lblNetwork);
            this.Controls.Add(this.cbConnector3);
            this.Controls.Add(this.lblConnector3);
            this.Controls.Add(this.cbConnector2);
            this.Controls.Add(this.lblConnector2);
            this.Controls.Add(this.cbConnector1);
            this.Controls.Add(this.lblConnector1);
            this.Controls.Add(this.cbRatedPower);
            this.Controls.Add(this.lblRatedPower);
            this.Controls.Add(this.cbSafetyRegulation);
            this.Controls.Add(this.lblSafetyRegulation);
            this.Controls.Add(this.cbInputConfig);
            this.Controls.Add(this.lblInputConfig);
            this.Controls.Add(this.cbMajorType);
            this.Controls.Add(this.lblMajorType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Firmware Header Builder";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMajorType;
        private System.Windows.Forms.ComboBox cbMajorType;
        private System.Windows.Forms.Label lblInputConfig;
        private System.Windows.Forms.ComboBox cbInputConfig;
        private System.Windows.Forms.Label lblSafetyRegulation;
        private System.Windows.Forms.ComboBox cbSafetyRegulation;
        private System.Windows.Forms.Label lblRatedPower;
        private System.Windows.Forms.ComboBox cbRatedPower;
        private System.Windows.Forms.Label lblConnector1;
        private System.Windows.Forms.ComboBox cbConnector1;
        private System.Windows.Forms.Label lblConnector2;
        private System.Windows.Forms.ComboBox cbConnector2;
        private System.Windows.Forms.Label lblConnector3;
        private System.Windows.Forms.ComboBox cbConnector3;
        private System.Windows.Forms.Label lblNetwork;
        private System.Windows.Forms.ComboBox cbNetwork;
        private System.Windows.Forms.Label lblGeneration;
        private System.Windows.Forms.ComboBox cbGeneration;
        private System.Windows.Forms.Label lblCustomization;
        private System.Windows.Forms.TextBox tbCustomization;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblModelNameValue;
        private System.Windows.Forms.Label lblImageType;
        private System.Windows.Forms.ComboBox cbImageType;
        private System.Windows.Forms.Label lblImagePath;
        private System.Windows.Forms.TextBox tbImagePath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnBuild;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
