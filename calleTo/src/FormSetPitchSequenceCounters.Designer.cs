using System.Windows.Forms;
namespace calleTo
{
    partial class FormSetPitchSequenceCounters
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btApply;
        private System.Windows.Forms.DataGridView dgvCounters;
        private System.Windows.Forms.ComboBox cbSequence;
        private System.Windows.Forms.TextBox tbValue;
        private System.Windows.Forms.Button btUpdate;
        private System.Windows.Forms.Button btIncreaseAll;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        
        private void InitializeComponent()
        {
            this.btClose = new System.Windows.Forms.Button();
            this.btApply = new System.Windows.Forms.Button();
            this.dgvCounters = new System.Windows.Forms.DataGridView();
            this.cbSequence = new System.Windows.Forms.ComboBox();
            this.tbValue = new System.Windows.Forms.TextBox();
            this.btUpdate = new System.Windows.Forms.Button();
            this.btIncreaseAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCounters)).BeginInit();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.Location = new System.Drawing.Point(606, 157);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(57, 25);
            this.btClose.TabIndex = 5;
            this.btClose.Text = "Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btApply
            // 
            this.btApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btApply.Location = new System.Drawing.Point(193, 157);
            this.btApply.Name = "btApply";
            this.btApply.Size = new System.Drawing.Size(57, 25);
            this.btApply.TabIndex = 3;
            this.btApply.Text = "Apply";
            this.btApply.UseVisualStyleBackColor = true;
            this.btApply.Click += new System.EventHandler(this.btApply_Click);
            // 
            // dgvCounters
            // 
            this.dgvCounters.AllowUserToAddRows = false;
            this.dgvCounters.AllowUserToDeleteRows = false;
            this.dgvCounters.AllowUserToResizeRows = false;
            this.dgvCounters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCounters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCounters.Location = new System.Drawing.Point(12, 12);
            this.dgvCounters.MultiSelect = false;
            this.dgvCounters.Name = "dgvCounters";
            this.dgvCounters.ReadOnly = true;
            this.dgvCounters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCounters.Size = new System.Drawing.Size(651, 132);
            this.dgvCounters.TabIndex = 0;
            // 
            // cbSequence
            // 
            this.cbSequence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSequence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSequence.FormattingEnabled = true;
            this.cbSequence.Location = new System.Drawing.Point(12, 160);
            this.cbSequence.Name = "cbSequence";
            this.cbSequence.Size = new System.Drawing.Size(107, 21);
            this.cbSequence.TabIndex = 1;
            // 
            // tbValue
            // 
            this.tbValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbValue.Location = new System.Drawing.Point(125, 160);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(62, 20);
            this.tbValue.TabIndex = 2;
            this.tbValue.Text = "1";
            // 
            // btUpdate
            // 
            this.btUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUpdate.Location = new System.Drawing.Point(543, 157);
            this.btUpdate.Name = "btUpdate";
            this.btUpdate.Size = new System.Drawing.Size(57, 25);
            this.btUpdate.TabIndex = 4;
            this.btUpdate.Text = "Update";
            this.btUpdate.UseVisualStyleBackColor = true;
            this.btUpdate.Click += new System.EventHandler(this.btUpdate_Click);
            // 
            // btIncreaseAll
            // 
            this.btIncreaseAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btIncreaseAll.Location = new System.Drawing.Point(285, 157);
            this.btIncreaseAll.Name = "btIncreaseAll";
            this.btIncreaseAll.Size = new System.Drawing.Size(77, 25);
            this.btIncreaseAll.TabIndex = 6;
            this.btIncreaseAll.Text = "Increase all";
            this.btIncreaseAll.UseVisualStyleBackColor = true;
            this.btIncreaseAll.Click += new System.EventHandler(this.btIncreaseAll_Click);
            // 
            // FormSetPitchSequenceCounters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 194);
            this.Controls.Add(this.btIncreaseAll);
            this.Controls.Add(this.btUpdate);
            this.Controls.Add(this.tbValue);
            this.Controls.Add(this.cbSequence);
            this.Controls.Add(this.dgvCounters);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btApply);
            this.MinimumSize = new System.Drawing.Size(539, 233);
            this.Name = "FormSetPitchSequenceCounters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set pitch sequence counters";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSetPitchSequenceCounters_FormClosing);
            this.Shown += new System.EventHandler(this.FromSetPitchSequenceCounters_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCounters)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
