namespace calleTo
{
	partial class FormEditCell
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
			this.components = new System.ComponentModel.Container();
			this.tbValue = new System.Windows.Forms.TrackBar();
			this.btOK = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.tbCurrentValue = new System.Windows.Forms.TextBox();
			this.btMin = new System.Windows.Forms.Button();
			this.btMax = new System.Windows.Forms.Button();
			this.btPlus5 = new System.Windows.Forms.Button();
			this.btMinus5 = new System.Windows.Forms.Button();
			this.tbDecibel = new System.Windows.Forms.TextBox();
			this.btDecibel = new System.Windows.Forms.Button();
			this.cbIgnore = new System.Windows.Forms.CheckBox();
			this.cbFolding = new System.Windows.Forms.ComboBox();
			this.menuNotes = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.c0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.c1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.c2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.c3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.c4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.c5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.tbValue)).BeginInit();
			this.menuNotes.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbValue
			// 
			this.tbValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.tbValue.Location = new System.Drawing.Point(12, 12);
			this.tbValue.Maximum = 1000;
			this.tbValue.Name = "tbValue";
			this.tbValue.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbValue.Size = new System.Drawing.Size(45, 333);
			this.tbValue.TabIndex = 1;
			this.tbValue.TickFrequency = 100;
			this.tbValue.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.tbValue.ValueChanged += new System.EventHandler(this.tbValue_ValueChanged);
			// 
			// btOK
			// 
			this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btOK.Location = new System.Drawing.Point(12, 351);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(61, 22);
			this.btOK.TabIndex = 10;
			this.btOK.Text = "OK";
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// btCancel
			// 
			this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btCancel.Location = new System.Drawing.Point(82, 351);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(61, 22);
			this.btCancel.TabIndex = 11;
			this.btCancel.Text = "Cancel";
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// tbCurrentValue
			// 
			this.tbCurrentValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbCurrentValue.Location = new System.Drawing.Point(63, 12);
			this.tbCurrentValue.Name = "tbCurrentValue";
			this.tbCurrentValue.Size = new System.Drawing.Size(80, 20);
			this.tbCurrentValue.TabIndex = 2;
			this.tbCurrentValue.TextChanged += new System.EventHandler(this.tbCurrentValue_TextChanged);
			// 
			// btMin
			// 
			this.btMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btMin.Location = new System.Drawing.Point(63, 243);
			this.btMin.Name = "btMin";
			this.btMin.Size = new System.Drawing.Size(80, 22);
			this.btMin.TabIndex = 9;
			this.btMin.Text = "Min";
			this.btMin.UseVisualStyleBackColor = true;
			this.btMin.Click += new System.EventHandler(this.btMin_Click);
			// 
			// btMax
			// 
			this.btMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btMax.Location = new System.Drawing.Point(63, 215);
			this.btMax.Name = "btMax";
			this.btMax.Size = new System.Drawing.Size(80, 22);
			this.btMax.TabIndex = 7;
			this.btMax.Text = "Max";
			this.btMax.UseVisualStyleBackColor = true;
			this.btMax.Click += new System.EventHandler(this.btMax_Click);
			// 
			// btPlus5
			// 
			this.btPlus5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btPlus5.Location = new System.Drawing.Point(63, 134);
			this.btPlus5.Name = "btPlus5";
			this.btPlus5.Size = new System.Drawing.Size(80, 22);
			this.btPlus5.TabIndex = 5;
			this.btPlus5.Text = "+ 5";
			this.btPlus5.UseVisualStyleBackColor = true;
			this.btPlus5.Click += new System.EventHandler(this.btPlus5_Click);
			// 
			// btMinus5
			// 
			this.btMinus5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btMinus5.Location = new System.Drawing.Point(63, 162);
			this.btMinus5.Name = "btMinus5";
			this.btMinus5.Size = new System.Drawing.Size(80, 22);
			this.btMinus5.TabIndex = 6;
			this.btMinus5.Text = "- 5";
			this.btMinus5.UseVisualStyleBackColor = true;
			this.btMinus5.Click += new System.EventHandler(this.btMinus5_Click);
			// 
			// tbDecibel
			// 
			this.tbDecibel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbDecibel.Location = new System.Drawing.Point(63, 57);
			this.tbDecibel.Name = "tbDecibel";
			this.tbDecibel.Size = new System.Drawing.Size(80, 20);
			this.tbDecibel.TabIndex = 3;
			this.tbDecibel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDecibel_KeyDown);
			// 
			// btDecibel
			// 
			this.btDecibel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btDecibel.Location = new System.Drawing.Point(63, 83);
			this.btDecibel.Name = "btDecibel";
			this.btDecibel.Size = new System.Drawing.Size(80, 22);
			this.btDecibel.TabIndex = 4;
			this.btDecibel.Text = "Decibel";
			this.btDecibel.UseVisualStyleBackColor = true;
			this.btDecibel.Click += new System.EventHandler(this.btDecibel_Click);
			// 
			// cbIgnore
			// 
			this.cbIgnore.AutoSize = true;
			this.cbIgnore.Location = new System.Drawing.Point(87, 311);
			this.cbIgnore.Name = "cbIgnore";
			this.cbIgnore.Size = new System.Drawing.Size(56, 17);
			this.cbIgnore.TabIndex = 12;
			this.cbIgnore.Text = "Ignore";
			this.cbIgnore.UseVisualStyleBackColor = true;
			this.cbIgnore.CheckedChanged += new System.EventHandler(this.cbIgnore_CheckedChanged);
			// 
			// cbFolding
			// 
			this.cbFolding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFolding.FormattingEnabled = true;
			this.cbFolding.Items.AddRange(new object[] {
            "Fold",
            "Fold once",
            "Clip -> max",
            "Clip -> 0"});
			this.cbFolding.Location = new System.Drawing.Point(63, 38);
			this.cbFolding.Name = "cbFolding";
			this.cbFolding.Size = new System.Drawing.Size(80, 21);
			this.cbFolding.TabIndex = 13;
			// 
			// menuNotes
			// 
			this.menuNotes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c0ToolStripMenuItem,
            this.c1ToolStripMenuItem,
            this.c2ToolStripMenuItem,
            this.c3ToolStripMenuItem,
            this.c4ToolStripMenuItem,
            this.c5ToolStripMenuItem});
			this.menuNotes.Name = "menuNotes";
			this.menuNotes.Size = new System.Drawing.Size(89, 136);
			// 
			// c0ToolStripMenuItem
			// 
			this.c0ToolStripMenuItem.Name = "c0ToolStripMenuItem";
			this.c0ToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
			this.c0ToolStripMenuItem.Text = "C0";
			this.c0ToolStripMenuItem.Click += new System.EventHandler(this.c0ToolStripMenuItem_Click);
			// 
			// c1ToolStripMenuItem
			// 
			this.c1ToolStripMenuItem.Name = "c1ToolStripMenuItem";
			this.c1ToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
			this.c1ToolStripMenuItem.Text = "C1";
			this.c1ToolStripMenuItem.Click += new System.EventHandler(this.c1ToolStripMenuItem_Click);
			// 
			// c2ToolStripMenuItem
			// 
			this.c2ToolStripMenuItem.Name = "c2ToolStripMenuItem";
			this.c2ToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
			this.c2ToolStripMenuItem.Text = "C2";
			this.c2ToolStripMenuItem.Click += new System.EventHandler(this.c2ToolStripMenuItem_Click);
			// 
			// c3ToolStripMenuItem
			// 
			this.c3ToolStripMenuItem.Name = "c3ToolStripMenuItem";
			this.c3ToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
			this.c3ToolStripMenuItem.Text = "C3";
			this.c3ToolStripMenuItem.Click += new System.EventHandler(this.c3ToolStripMenuItem_Click);
			// 
			// c4ToolStripMenuItem
			// 
			this.c4ToolStripMenuItem.Name = "c4ToolStripMenuItem";
			this.c4ToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
			this.c4ToolStripMenuItem.Text = "C4";
			this.c4ToolStripMenuItem.Click += new System.EventHandler(this.c4ToolStripMenuItem_Click);
			// 
			// c5ToolStripMenuItem
			// 
			this.c5ToolStripMenuItem.Name = "c5ToolStripMenuItem";
			this.c5ToolStripMenuItem.Size = new System.Drawing.Size(88, 22);
			this.c5ToolStripMenuItem.Text = "C5";
			this.c5ToolStripMenuItem.Click += new System.EventHandler(this.c5ToolStripMenuItem_Click);
			// 
			// FormEditCell
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(155, 382);
			this.Controls.Add(this.cbFolding);
			this.Controls.Add(this.cbIgnore);
			this.Controls.Add(this.btDecibel);
			this.Controls.Add(this.tbDecibel);
			this.Controls.Add(this.btMinus5);
			this.Controls.Add(this.btPlus5);
			this.Controls.Add(this.btMax);
			this.Controls.Add(this.btMin);
			this.Controls.Add(this.tbCurrentValue);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.tbValue);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(171, 421);
			this.Name = "FormEditCell";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edit";
			this.Shown += new System.EventHandler(this.FormEditCell_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEditCell_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.tbValue)).EndInit();
			this.menuNotes.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

        #endregion

        private System.Windows.Forms.TrackBar tbValue;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.TextBox tbCurrentValue;
        private System.Windows.Forms.Button btMin;
        private System.Windows.Forms.Button btMax;
        private System.Windows.Forms.Button btPlus5;
        private System.Windows.Forms.Button btMinus5;
        private System.Windows.Forms.TextBox tbDecibel;
        private System.Windows.Forms.Button btDecibel;
        private System.Windows.Forms.CheckBox cbIgnore;
        private System.Windows.Forms.ComboBox cbFolding;
        private System.Windows.Forms.ContextMenuStrip menuNotes;
        private System.Windows.Forms.ToolStripMenuItem c0ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem c1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem c2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem c3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem c4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem c5ToolStripMenuItem;
    }
}
