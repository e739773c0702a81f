namespace TemperatureConvertor
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.valueTextBox = new System.Windows.Forms.TextBox();
            this.fromLabel = new System.Windows.Forms.Label();
            this.fromComboBox = new System.Windows.Forms.ComboBox();
            this.toLabel = new System.Windows.Forms.Label();
            this.toComboBox = new System.Windows.Forms.ComboBox();
            this.convertButton = new System.Windows.Forms.Button();
            this.resultLabel = new System.Windows.Forms.Label();
            this.proxySettingsButton = new System.Windows.Forms.Button();
            this.checkUpdatesButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // valueTextBox
            // 
            this.valueTextBox.Location = new System.Drawing.Point(12, 12);
            this.valueTextBox.Name = "valueTextBox";
            this.valueTextBox.Size = new System.Drawing.Size(80, 20);
            // 
            // fromLabel
            // 
            this.fromLabel.AutoSize = true;
            this.fromLabel.Location = new System.Drawing.Point(100, 15);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Text = "From";
            // 
            // fromComboBox
            // 
            this.fromComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fromComboBox.Location = new System.Drawing.Point(140, 12);
            this.fromComboBox.Name = "fromComboBox";
            this.fromComboBox.Size = new System.Drawing.Size(90, 21);
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(240, 15);
            this.toLabel.Name = "toLabel";
            this.toLabel.Text = "To";
            // 
            // toComboBox
            // 
            this.toComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toComboBox.Location = new System.Drawing.Point(265, 12);
            this.toComboBox.Name = "toComboBox";
            this.toComboBox.Size = new System.Drawing.Size(90, 21);
            // 
            // convertButton
            // 
            this.convertButton.Location = new System.Drawing.Point(365, 10);
            this.convertButton.Name = "convertButton";
            this.convertButton.Size = new System.Drawing.Size(75, 23);
            this.convertButton.Text = "Convert";
            this.convertButton.Click += new System.EventHandler(this.convertButton_Click);
            // 
            // resultLabel
            // 
            this.resultLabel.AutoSize = true;
            this.resultLabel.Location = new System.Drawing.Point(12, 45);
            this.resultLabel.Name = "resultLabel";
            // 
            // proxySettingsButton
            // 
            this.proxySettingsButton.Location = new System.Drawing.Point(12, 75);
            this.proxySettingsButton.Name = "proxySettingsButton";
            this.proxySettingsButton.Size = new System.Drawing.Size(120, 23);
            this.proxySettingsButton.Text = "Proxy settings...";
            this.proxySettingsButton.Click += new System.EventHandler(this.proxySettingsButton_Click);
            // 
            // checkUpdatesButton
            // 
            this.checkUpdatesButton.Location = new System.Drawing.Point(140, 75);
            this.checkUpdatesButton.Name = "checkUpdatesButton";
            this.checkUpdatesButton.Size = new System.Drawing.Size(120, 23);
            this.checkUpdatesButton.Text = "Check for updates";
            this.checkUpdatesButton.Click += new System.EventHandler(this.checkUpdatesButton_Click);
            // 
            // MainForm
            // 
            this.AcceptButton = this.convertButton;
            this.ClientSize = new System.Drawing.Size(452, 110);
            this.Controls.Add(this.valueTextBox);
            this.Controls.Add(this.fromLabel);
            this.Controls.Add(this.fromComboBox);
            this.Controls.Add(this.toLabel);
            this.Controls.Add(this.toComboBox);
            this.Controls.Add(this.convertButton);
            this.Controls.Add(this.resultLabel);
            this.Controls.Add(this.proxySettingsButton);
            this.Controls.Add(this.checkUpdatesButton);
            this.Name = "MainForm";
            this.Text = "Temperature Convertor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox valueTextBox;
        private System.Windows.Forms.Label fromLabel;
        private System.Windows.Forms.ComboBox fromComboBox;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.ComboBox toComboBox;
        private System.Windows.Forms.Button convertButton;
        private System.Windows.Forms.Label resultLabel;
        private System.Windows.Forms.Button proxySettingsButton;
        private System.Windows.Forms.Button checkUpdatesButton;
    }
}
