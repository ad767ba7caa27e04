#region Using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace calleTo
{
    partial class FormSelectNote
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btC1 = new System.Windows.Forms.Button();
            this.btD1 = new System.Windows.Forms.Button();
            this.btE1 = new System.Windows.Forms.Button();
            this.btF1 = new System.Windows.Forms.Button();
            this.btG1 = new System.Windows.Forms.Button();
            this.btA1 = new System.Windows.Forms.Button();
            this.btB1 = new System.Windows.Forms.Button();
            this.btGb1 = new System.Windows.Forms.Button();
            this.btAb1 = new System.Windows.Forms.Button();
            this.btBb1 = new System.Windows.Forms.Button();
            this.btEb1 = new System.Windows.Forms.Button();
            this.btDb1 = new System.Windows.Forms.Button();
            this.btEb2 = new System.Windows.Forms.Button();
            this.btDb2 = new System.Windows.Forms.Button();
            this.btBb2 = new System.Windows.Forms.Button();
            this.btAb2 = new System.Windows.Forms.Button();
            this.btGb2 = new System.Windows.Forms.Button();
            this.btB2 = new System.Windows.Forms.Button();
            this.btA2 = new System.Windows.Forms.Button();
            this.btG2 = new System.Windows.Forms.Button();
            this.btF2 = new System.Windows.Forms.Button();
            this.btE2 = new System.Windows.Forms.Button();
            this.btD2 = new System.Windows.Forms.Button();
            this.btC2 = new System.Windows.Forms.Button();
            this.btC3 = new System.Windows.Forms.Button();
            this.lInfo = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.btHoldNote = new System.Windows.Forms.Button();
            this.btSilence = new System.Windows.Forms.Button();
            this.lNumber1 = new System.Windows.Forms.Label();
            this.lNumber2 = new System.Windows.Forms.Label();
            this.btDeleteLast = new System.Windows.Forms.Button();
            this.btDeleteAll = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.tbHold = new System.Windows.Forms.TextBox();
            this.tbSilence = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            // btC1
            //
            this.btC1.Location = new System.Drawing.Point(12, 83);
            this.btC1.Name = "btC1";
            this.btC1.Size = new System.Drawing.Size(34, 59);
            this.btC1.TabIndex = 0;
            this.btC1.Text = "C";
            this.btC1.UseVisualStyleBackColor = true;
            this.btC1.Click += new System.EventHandler(this.btC1_Click);
            //
            // btD1
            //
            this.btD1.Location = new System.Drawing.Point(52, 83);
            this.btD1.Name = "btD1";
            this.btD1.Size = new System.Drawing.Size(34, 59);
            this.btD1.TabIndex = 2;
            this.btD1.Text = "D";
            this.btD1.UseVisualStyleBackColor = true;
            this.btD1.Click += new System.EventHandler(this.btD1_Click);
            //
            // btE1
            //
            this.btE1.Location = new System.Drawing.Point(92, 83);
            this.btE1.Name = "btE1";
            this.btE1.Size = new System.Drawing.Size(34, 59);
            this.btE1.TabIndex = 4;
            this.btE1.Text = "E";
            this.btE1.UseVisualStyleBackColor = true;
            this.btE1.Click += new System.EventHandler(this.btE1_Click);
            //
            // btF1
            //
            this.btF1.Location = new System.Drawing.Point(132, 83);
            this.btF1.Name = "btF1";
            this.btF1.Size = new System.Drawing.Size(34, 59);
            this.btF1.TabIndex = 5;
            this.btF1.Text = "F";
            this.btF1.UseVisualStyleBackColor = true;
            this.btF1.Click += new System.EventHandler(this.btF1_Click);
            //
            // btG1
            //
            this.btG1.Location = new System.Drawing.Point(172, 83);
            this.btG1.Name = "btG1";
            this.btG1.Size = new System.Drawing.Size(34, 59);
            this.btG1.TabIndex = 7;
            this.btG1.Text = "G";
            this.btG1.UseVisualStyleBackColor = true;
            this.btG1.Click += new System.EventHandler(this.btG1_Click);
            //
            // btA1
            //
            this.btA1.Location = new System.Drawing.Point(212, 83);
            this.btA1.Name = "btA1";
            this.btA1.Size = new System.Drawing.Size(34, 59);
            this.btA1.TabIndex = 9;
            this.btA1.Text = "A";
            this.btA1.UseVisualStyleBackColor = true;
            this.btA1.Click += new System.EventHandler(this.btA1_Click);
            //
            // btB1
            //
            this.btB1.Location = new System.Drawing.Point(252, 83);
            this.btB1.Name = "btB1";
            this.btB1.Size = new System.Drawing.Size(34, 59);
            this.btB1.TabIndex = 11;
            this.btB1.Text = "B";
            this.btB1.UseVisualStyleBackColor = true;
            this.btB1.Click += new System.EventHandler(this.btB1_Click);
            //
            // btGb1
            //
            this.btGb1.Location = new System.Drawing.Point(146, 18);
            this.btGb1.Name = "btGb1";
            this.btGb1.Size = new System.Drawing.Size(34, 59);
            this.btGb1.TabIndex = 6;
            this.btGb1.Text = "F# Gb";
            this.btGb1.UseVisualStyleBackColor = true;
            this.btGb1.Click += new System.EventHandler(this.btGb1_Click);
            //
            // btAb1
            //
            this.btAb1.Location = new System.Drawing.Point(192, 18);
            this.btAb1.Name = "btAb1";
            this.btAb1.Size = new System.Drawing.Size(34, 59);
            this.btAb1.TabIndex = 8;
            this.btAb1.Text = "G# Ab";
            this.btAb1.UseVisualStyleBackColor = true;
            this.btAb1.Click += new System.EventHandler(this.btAb1_Click);
            //
            // btBb1
            //
            this.btBb1.Location = new System.Drawing.Point(238, 18);
            this.btBb1.Name = "btBb1";
            this.btBb1.Size = new System.Drawing.Size(34, 59);
            this.btBb1.TabIndex = 10;
            this.btBb1.Text = "A# Bb";
            this.btBb1.UseVisualStyleBackColor = true;
            this.btBb1.Click += new System.EventHandler(this.btBb1_Click);
            //
            // btEb1
            //
            this.btEb1.Location = new System.Drawing.Point(75, 18);
            this.btEb1.Name = "btEb1";
            this.btEb1.Size = new System.Drawing.Size(34, 59);
            this.btEb1.TabIndex = 3;
            this.btEb1.Text = "D# Eb";
            this.btEb1.UseVisualStyleBackColor = true;
            this.btEb1.Click += new System.EventHandler(this.btEb1_Click);
            //
            // btDb1
            //
            this.btDb1.Location = new System.Drawing.Point(29, 18);
            this.btDb1.Name = "btDb1";
            this.btDb1.Size = new System.Drawing.Size(34, 59);
            this.btDb1.TabIndex = 1;
            this.btDb1.Text = "C# Db";
            this.btDb1.UseVisualStyleBackColor = true;
            this.btDb1.Click += new System.EventHandler(this.btDb1_Click);
            //
            // btEb2
            //
            this.btEb2.Location = new System.Drawing.Point(355, 18);
            this.btEb2.Name = "btEb2";
            this.btEb2.Size = new System.Drawing.Size(34, 59);
            this.btEb2.TabIndex = 15;
            this.btEb2.Text = "D# Eb";
            this.btEb2.UseVisualStyleBackColor = true;
            this.btEb2.Click += new System.EventHandler(this.btEb2_Click);
            //
            // btDb2
            //
            this.btDb2.Location = new System.Drawing.Point(309, 18);
            this.btDb2.Name = "btDb2";
            this.btDb2.Size = new System.Drawing.Size(34, 59);
            this.btDb2.TabIndex = 13;
            this.btDb2.Text = "C# Db";
            this.btDb2.UseVisualStyleBackColor = true;
            this.btDb2.Click += new System.EventHandler(this.btDb2_Click);
            //
            // btBb2
            //
            this.btBb2.Location = new System.Drawing.Point(518, 18);
            this.btBb2.Name = "btBb2";
            this.btBb2.Size = new System.Drawing.Size(34, 59);
            this.btBb2.TabIndex = 22;
            this.btBb2.Text = "A# Bb";
            this.btBb2.UseVisualStyleBackColor = true;
            this.btBb2.Click += new System.EventHandler(this.btBb2_Click);
            //
            // btAb2
            //
            this.btAb2.Location = new System.Drawing.Point(472, 18);
            this.btAb2.Name = "btAb2";
            this.btAb2.Size = new System.Drawing.Size(34, 59);
            this.btAb2.TabIndex = 20;
            this.btAb2.Text = "G# Ab";
            this.btAb2.UseVisualStyleBackColor = true;
            this.btAb2.Click += new System.EventHandler(this.btAb2_Click);
            //
            // btGb2
            //
            this.btGb2.Location = new System.Drawing.Point(426, 18);
            this.btGb2.Name = "btGb2";
            this.btGb2.Size = new System.Drawing.Size(34, 59);
            this.btGb2.TabIndex = 18;
            this.btGb2.Text = "F# Gb";
            this.btGb2.UseVisualStyleBackColor = true;
            this.btGb2.Click += new System.EventHandler(this.btGb2_Click);
            //
            // btB2
            //
            this.btB2.Location = new System.Drawing.Point(532, 83);
            this.btB2.Name = "btB2";
            this.btB2.Size = new System.Drawing.Size(34, 59);
            this.btB2.TabIndex = 23;
            this.btB2.Text = "B";
            this.btB2.UseVisualStyleBackColor = true;
            this.btB2.Click += new System.EventHandler(this.btB2_Click);
            //
            // btA2
            //
            this.btA2.Location = new System.Drawing.Point(492, 83);
            this.btA2.Name = "btA2";
            this.btA2.Size = new System.Drawing.Size(34, 59);
            this.btA2.TabIndex = 21;
            this.btA2.Text = "A";
            this.btA2.UseVisualStyleBackColor = true;
            this.btA2.Click += new System.EventHandler(this.btA2_Click);
            //
            // btG2
            //
            this.btG2.Location = new System.Drawing.Point(452, 83);
            this.btG2.Name = "btG2";
            this.btG2.Size = new System.Drawing.Size(34, 59);
            this.btG2.TabIndex = 19;
            this.btG2.Text = "G";
            this.btG2.UseVisualStyleBackColor = true;
            this.btG2.Click += new System.EventHandler(this.btG2_Click);
            //
            // btF2
            //
            this.btF2.Location = new System.Drawing.Point(412, 83);
            this.btF2.Name = "btF2";
            this.btF2.Size = new System.Drawing.Size(34, 59);
            this.btF2.TabIndex = 17;
            this.btF2.Text = "F";
            this.btF2.UseVisualStyleBackColor = true;
            this.btF2.Click += new System.EventHandler(this.btF2_Click);
            //
            // btE2
            //
            this.btE2.Location = new System.Drawing.Point(372, 83);
            this.btE2.Name = "btE2";
            this.btE2.Size = new System.Drawing.Size(34, 59);
            this.btE2.TabIndex = 16;
            this.btE2.Text = "E";
            this.btE2.UseVisualStyleBackColor = true;
            this.btE2.Click += new System.EventHandler(this.btE2_Click);
            //
            // btD2
            //
            this.btD2.Location = new System.Drawing.Point(332, 83);
            this.btD2.Name = "btD2";
            this.btD2.Size = new System.Drawing.Size(34, 59);
            this.btD2.TabIndex = 14;
            this.btD2.Text = "D";
            this.btD2.UseVisualStyleBackColor = true;
            this.btD2.Click += new System.EventHandler(this.btD2_Click);
            //
            // btC2
            //
            this.btC2.Location = new System.Drawing.Point(292, 83);
            this.btC2.Name = "btC2";
            this.btC2.Size = new System.Drawing.Size(34, 59);
            this.btC2.TabIndex = 12;
            this.btC2.Text = "C";
            this.btC2.UseVisualStyleBackColor = true;
            this.btC2.Click += new System.EventHandler(this.btC2_Click);
            //
            // btC3
            //
            this.btC3.Location = new System.Drawing.Point(572, 83);
            this.btC3.Name = "btC3";
            this.btC3.Size = new System.Drawing.Size(34, 59);
            this.btC3.TabIndex = 24;
            this.btC3.Text = "C";
            this.btC3.UseVisualStyleBackColor = true;
            this.btC3.Click += new System.EventHandler(this.btC3_Click);
            //
            // lInfo
            //
            this.lInfo.AutoSize = true;
            this.lInfo.Location = new System.Drawing.Point(12, 195);
            this.lInfo.Name = "lInfo";
            this.lInfo.Size = new System.Drawing.Size(304, 13);
            this.lInfo.TabIndex = 25;
            this.lInfo.Text = "It is assumed that the sample has the same frequency as the C.";
            //
            // btOK
            //
            this.btOK.Location = new System.Drawing.Point(476, 184);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(62, 26);
            this.btOK.TabIndex = 31;
            this.btOK.Text = " OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            //
            // btHoldNote
            //
            this.btHoldNote.Location = new System.Drawing.Point(52, 157);
            this.btHoldNote.Name = "btHoldNote";
            this.btHoldNote.Size = new System.Drawing.Size(62, 26);
            this.btHoldNote.TabIndex = 26;
            this.btHoldNote.Text = "Hold note";
            this.btHoldNote.UseVisualStyleBackColor = true;
            this.btHoldNote.Click += new System.EventHandler(this.btHoldNote_Click);
            //
            // btSilence
            //
            this.btSilence.Location = new System.Drawing.Point(172, 157);
            this.btSilence.Name = "btSilence";
            this.btSilence.Size = new System.Drawing.Size(62, 26);
            this.btSilence.TabIndex = 28;
            this.btSilence.Text = "Silence";
            this.btSilence.UseVisualStyleBackColor = true;
            this.btSilence.Click += new System.EventHandler(this.btSilence_Click);
            //
            // lNumber1
            //
            this.lNumber1.AutoSize = true;
            this.lNumber1.Location = new System.Drawing.Point(454, 157);
            this.lNumber1.Name = "lNumber1";
            this.lNumber1.Size = new System.Drawing.Size(112, 13);
            this.lNumber1.TabIndex = 29;
            this.lNumber1.Text = "Number of items in list:";
            //
            // lNumber2
            //
            this.lNumber2.AutoSize = true;
            this.lNumber2.Location = new System.Drawing.Point(569, 157);
            this.lNumber2.Name = "lNumber2";
            this.lNumber2.Size = new System.Drawing.Size(25, 13);
            this.lNumber2.TabIndex = 30;
            this.lNumber2.Text = "???";
            //
            // btDeleteLast
            //
            this.btDeleteLast.Location = new System.Drawing.Point(252, 157);
            this.btDeleteLast.Name = "btDeleteLast";
            this.btDeleteLast.Size = new System.Drawing.Size(74, 26);
            this.btDeleteLast.TabIndex = 29;
            this.btDeleteLast.Text = "Delete last";
            this.btDeleteLast.UseVisualStyleBackColor = true;
            this.btDeleteLast.Click += new System.EventHandler(this.btDeleteLast_Click);
            //
            // btDeleteAll
            //
            this.btDeleteAll.Location = new System.Drawing.Point(332, 157);
            this.btDeleteAll.Name = "btDeleteAll";
            this.btDeleteAll.Size = new System.Drawing.Size(72, 26);
            this.btDeleteAll.TabIndex = 30;
            this.btDeleteAll.Text = "Delete all";
            this.btDeleteAll.UseVisualStyleBackColor = true;
            this.btDeleteAll.Click += new System.EventHandler(this.btDeleteAll_Click);
            //
            // btCancel
            //
            this.btCancel.Location = new System.Drawing.Point(544, 184);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(62, 26);
            this.btCancel.TabIndex = 32;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            //
            // tbHold
            //
            this.tbHold.Location = new System.Drawing.Point(12, 161);
            this.tbHold.Name = "tbHold";
            this.tbHold.Size = new System.Drawing.Size(34, 20);
            this.tbHold.TabIndex = 25;
            this.tbHold.Text = "1";
            //
            // tbSilence
            //
            this.tbSilence.Location = new System.Drawing.Point(132, 161);
            this.tbSilence.Name = "tbSilence";
            this.tbSilence.Size = new System.Drawing.Size(34, 20);
            this.tbSilence.TabIndex = 27;
            this.tbSilence.Text = "1";
            //
            // FormSelectNote
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 222);
            this.Controls.Add(this.tbSilence);
            this.Controls.Add(this.tbHold);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btDeleteAll);
            this.Controls.Add(this.btDeleteLast);
            this.Controls.Add(this.lNumber2);
            this.Controls.Add(this.lNumber1);
            this.Controls.Add(this.btSilence);
            this.Controls.Add(this.btHoldNote);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.lInfo);
            this.Controls.Add(this.btC3);
            this.Controls.Add(this.btEb2);
            this.Controls.Add(this.btDb2);
            this.Controls.Add(this.btBb2);
            this.Controls.Add(this.btAb2);
            this.Controls.Add(this.btGb2);
            this.Controls.Add(this.btB2);
            this.Controls.Add(this.btA2);
            this.Controls.Add(this.btG2);
            this.Controls.Add(this.btF2);
            this.Controls.Add(this.btE2);
            this.Controls.Add(this.btD2);
            this.Controls.Add(this.btC2);
            this.Controls.Add(this.btEb1);
            this.Controls.Add(this.btDb1);
            this.Controls.Add(this.btBb1);
            this.Controls.Add(this.btAb1);
            this.Controls.Add(this.btGb1);
            this.Controls.Add(this.btB1);
            this.Controls.Add(this.btA1);
            this.Controls.Add(this.btG1);
            this.Controls.Add(this.btF1);
            this.Controls.Add(this.btE1);
            this.Controls.Add(this.btD1);
            this.Controls.Add(this.btC1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "FormSelectNote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select note";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSelectNote_FormClosing);
            this.Shown += new System.EventHandler(this.FormSelectNote_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelectNote_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btC1;
        private System.Windows.Forms.Button btD1;
        private System.Windows.Forms.Button btE1;
        private System.Windows.Forms.Button btF1;
        private System.Windows.Forms.Button btG1;
        private System.Windows.Forms.Button btA1;
        private System.Windows.Forms.Button btB1;
        private System.Windows.Forms.Button btGb1;
        private System.Windows.Forms.Button btAb1;
        private System.Windows.Forms.Button btBb1;
        private System.Windows.Forms.Button btEb1;
        private System.Windows.Forms.Button btDb1;
        private System.Windows.Forms.Button btEb2;
        private System.Windows.Forms.Button btDb2;
        private System.Windows.Forms.Button btBb2;
        private System.Windows.Forms.Button btAb2;
        private System.Windows.Forms.Button btGb2;
        private System.Windows.Forms.Button btB2;
        private System.Windows.Forms.Button btA2;
        private System.Windows.Forms.Button btG2;
        private System.Windows.Forms.Button btF2;
        private System.Windows.Forms.Button btE2;
        private System.Windows.Forms.Button btD2;
        private System.Windows.Forms.Button btC2;
        private System.Windows.Forms.Button btC3;
        private System.Windows.Forms.Label lInfo;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btHoldNote;
        private System.Windows.Forms.Button btSilence;
        private System.Windows.Forms.Label lNumber1;
        private System.Windows.Forms.Label lNumber2;
        private System.Windows.Forms.Button btDeleteLast;
        private System.Windows.Forms.Button btDeleteAll;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.TextBox tbHold;
        private System.Windows.Forms.TextBox tbSilence;
    }
}
