namespace calleTo
{
    partial class FormToms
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
            this.lNumberOfToms = new System.Windows.Forms.Label();
            this.lRackToms = new System.Windows.Forms.Label();
            this.cbRackToms = new System.Windows.Forms.ComboBox();
            this.lFloorToms = new System.Windows.Forms.Label();
            this.cbFloorToms = new System.Windows.Forms.ComboBox();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.lZones = new System.Windows.Forms.Label();
            this.cbZones = new System.Windows.Forms.ComboBox();
            this.cbInstrument = new System.Windows.Forms.ComboBox();
            this.lInstrument = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lNumberOfToms
            // 
            this.lNumberOfToms.AutoSize = true;
            this.lNumberOfToms.Location = new System.Drawing.Point(12, 9);
            this.lNumberOfToms.Name = "lNumberOfToms";
            this.lNumberOfToms.Size = new System.Drawing.Size(150, 13);
            this.lNumberOfToms.TabIndex = 0;
            this.lNumberOfToms.Text = "How many toms do you have?";
            // 
            // lRackToms
            // 
            this.lRackToms.AutoSize = true;
            this.lRackToms.Location = new System.Drawing.Point(12, 44);
            this.lRackToms.Name = "lRackToms";
            this.lRackToms.Size = new System.Drawing.Size(58, 13);
            this.lRackToms.TabIndex = 1;
            this.lRackToms.Text = "Rack toms";
            // 
            // cbRackToms
            // 
            this.cbRackToms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRackToms.FormattingEnabled = true;
            this.cbRackToms.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.cbRackToms.Location = new System.Drawing.Point(76, 41);
            this.cbRackToms.Name = "cbRackToms";
            this.cbRackToms.Size = new System.Drawing.Size(52, 21);
            this.cbRackToms.TabIndex = 2;
            // 
            // lFloorToms
            // 
            this.lFloorToms.AutoSize = true;
            this.lFloorToms.Location = new System.Drawing.Point(154, 44);
            this.lFloorToms.Name = "lFloorToms";
            this.lFloorToms.Size = new System.Drawing.Size(55, 13);
            this.lFloorToms.TabIndex = 3;
            this.lFloorToms.Text = "Floor toms";
            // 
            // cbFloorToms
            // 
            this.cbFloorToms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFloorToms.FormattingEnabled = true;
            this.cbFloorToms.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cbFloorToms.Location = new System.Drawing.Point(215, 41);
            this.cbFloorToms.Name = "cbFloorToms";
            this.cbFloorToms.Size = new System.Drawing.Size(52, 21);
            this.cbFloorToms.TabIndex = 4;
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.Location = new System.Drawing.Point(263, 200);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(57, 25);
            this.btCancel.TabIndex = 55;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.Location = new System.Drawing.Point(200, 200);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(57, 25);
            this.btOK.TabIndex = 54;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // lZones
            // 
            this.lZones.AutoSize = true;
            this.lZones.Location = new System.Drawing.Point(12, 89);
            this.lZones.Name = "lZones";
            this.lZones.Size = new System.Drawing.Size(194, 13);
            this.lZones.TabIndex = 56;
            this.lZones.Text = "Do the toms have more than one zone?";
            // 
            // cbZones
            // 
            this.cbZones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZones.FormattingEnabled = true;
            this.cbZones.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cbZones.Location = new System.Drawing.Point(215, 86);
            this.cbZones.Name = "cbZones";
            this.cbZones.Size = new System.Drawing.Size(52, 21);
            this.cbZones.TabIndex = 57;
            this.cbZones.SelectedIndexChanged += new System.EventHandler(this.cbZones_SelectedIndexChanged);
            // 
            // cbInstrument
            // 
            this.cbInstrument.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInstrument.FormattingEnabled = true;
            this.cbInstrument.Items.AddRange(new object[] {
            "The same tom sound",
            "Higher tom sound",
            "Cymbal",
            "Percussion"});
            this.cbInstrument.Location = new System.Drawing.Point(15, 146);
            this.cbInstrument.Name = "cbInstrument";
            this.cbInstrument.Size = new System.Drawing.Size(252, 21);
            this.cbInstrument.TabIndex = 59;
            // 
            // lInstrument
            // 
            this.lInstrument.AutoSize = true;
            this.lInstrument.Location = new System.Drawing.Point(12, 130);
            this.lInstrument.Name = "lInstrument";
            this.lInstrument.Size = new System.Drawing.Size(309, 13);
            this.lInstrument.TabIndex = 58;
            this.lInstrument.Text = "Which instrument would you like to hear when you hit the edge?";
            // 
            // FormToms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 237);
            this.Controls.Add(this.cbInstrument);
            this.Controls.Add(this.lInstrument);
            this.Controls.Add(this.cbZones);
            this.Controls.Add(this.lZones);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.cbFloorToms);
            this.Controls.Add(this.lFloorToms);
            this.Controls.Add(this.cbRackToms);
            this.Controls.Add(this.lRackToms);
            this.Controls.Add(this.lNumberOfToms);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormToms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Toms";
            this.Shown += new System.EventHandler(this.FormToms_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lNumberOfToms;
        private System.Windows.Forms.Label lRackToms;
        private System.Windows.Forms.ComboBox cbRackToms;
        private System.Windows.Forms.Label lFloorToms;
        private System.Windows.Forms.ComboBox cbFloorToms;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Label lZones;
        private System.Windows.Forms.ComboBox cbZones;
        private System.Windows.Forms.ComboBox cbInstrument;
        private System.Windows.Forms.Label lInstrument;
    }
}
