namespace calleTo
{
    partial class FormSplashCymbal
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
            this.cbSplashCymbal = new System.Windows.Forms.ComboBox();
            this.lSplashCymbal = new System.Windows.Forms.Label();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbSplashCymbal
            // 
            this.cbSplashCymbal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSplashCymbal.FormattingEnabled = true;
            this.cbSplashCymbal.Items.AddRange(new object[] {
            "Splash cymbal",
            "Ride cymbal 1",
            "Ride cymbal 2",
            "Ride bell",
            "Crash cymbal 2",
            "Cowbell",
            "Claves",
            "Edge = Crash cymbal 2, Bow = Splash cymbal",
            "Edge = Ride cymbal 1, Bow = Ride cymbal 2",
            "Edge = Ride cymbal 1, Bow = Ride bell",
            "Edge = Crash cymbal 2, Bow = Ride cymbal 1",
            "Edge = Claves, Bow = Cowbell",
            "Normal hit = Splash cymbal, Hard hit = Crash cymbal 2",
            "Normal hit = Ride cymbal 1, Hard hit = Splash cymbal"});
            this.cbSplashCymbal.Location = new System.Drawing.Point(12, 39);
            this.cbSplashCymbal.Name = "cbSplashCymbal";
            this.cbSplashCymbal.Size = new System.Drawing.Size(360, 21);
            this.cbSplashCymbal.TabIndex = 61;
            // 
            // lSplashCymbal
            // 
            this.lSplashCymbal.AutoSize = true;
            this.lSplashCymbal.Location = new System.Drawing.Point(12, 10);
            this.lSplashCymbal.Name = "lSplashCymbal";
            this.lSplashCymbal.Size = new System.Drawing.Size(362, 13);
            this.lSplashCymbal.TabIndex = 60;
            this.lSplashCymbal.Text = "Which instrument(s) would you like to hear when you hit the splash cymbal?";
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(315, 77);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(57, 25);
            this.btCancel.TabIndex = 59;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.Location = new System.Drawing.Point(252, 77);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(57, 25);
            this.btOK.TabIndex = 58;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // FormSplashCymbal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 113);
            this.Controls.Add(this.cbSplashCymbal);
            this.Controls.Add(this.lSplashCymbal);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormSplashCymbal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash cymbal";
            this.Shown += new System.EventHandler(this.FormSplashCymbal_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ComboBox cbSplashCymbal;
        private System.Windows.Forms.Label lSplashCymbal;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOK;
    }
}
