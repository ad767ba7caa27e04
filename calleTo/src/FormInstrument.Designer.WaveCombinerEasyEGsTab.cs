/*
 * Sets control positions, sizes, slider ranges (0 to 1000, starting at 500) and event handlers for
 * the envelope and easy-level tabs.
 */
using CustomControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Timers;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Xml.Serialization;
namespace calleTo
{
    public partial class FormInstrument : Form
    {
        /// <summary>
        /// Every control used here must already be constructed before this method runs.
        /// </summary>
        private void InitializeComponentPart7()
        {
            sliderWC_EGs_T7.ValueChanged += new System.EventHandler(sliderWC_EGs_T7_ValueChanged);
            sliderWC_EGs_T6.BackColor = System.Drawing.SystemColors.Control;
            sliderWC_EGs_T6.Color1 = System.Drawing.SystemColors.Highlight;
            sliderWC_EGs_T6.Color2 = System.Drawing.Color.DarkGray;
            sliderWC_EGs_T6.DefaultValue = 500;
            sliderWC_EGs_T6.ForeColor = System.Drawing.SystemColors.ControlText;
            sliderWC_EGs_T6.LargeChange = 10;
            sliderWC_EGs_T6.Location = new System.Drawing.Point(6, 352);
            sliderWC_EGs_T6.Maximum = 1000;
            sliderWC_EGs_T6.Minimum = 0;
            sliderWC_EGs_T6.Name = "sliderWC_EGs_T6";
            sliderWC_EGs_T6.Size = new System.Drawing.Size(201, 22);
            sliderWC_EGs_T6.SmallChange = 1;
            sliderWC_EGs_T6.TabIndex = 54;
            sliderWC_EGs_T6.Value = 500;
            sliderWC_EGs_T6.Vertical = false;
            sliderWC_EGs_T6.MouseDown += new System.EventHandler(this.sliderWC_EGs_T6_MouseDown);
            sliderWC_EGs_T6.ValueChanged += new System.EventHandler(this.sliderWC_EGs_T6_ValueChanged);
            // 
            // gbEnvelopeCurve
            // 
            this.gbEnvelopeCurve.Controls.Add(this.lWC_EGs_Param);
            this.gbEnvelopeCurve.Controls.Add(this.sliderWC_EGs_Param);
            this.gbEnvelopeCurve.Controls.Add(this.pbEnvelopeCurve);
            this.gbEnvelopeCurve.Controls.Add(this.cbWC_EGs_Curve);
            this.gbEnvelopeCurve.Location = new System.Drawing.Point(499, 33);
            this.gbEnvelopeCurve.Name = "gbEnvelopeCurve";
            this.gbEnvelopeCurve.Size = new System.Drawing.Size(151, 155);
            this.gbEnvelopeCurve.TabIndex = 40;
            this.gbEnvelopeCurve.TabStop = false;
            this.gbEnvelopeCurve.Text = "Envelope curve";
            // 
            // lWC_EGs_Param
            // 
            this.lWC_EGs_Param.ForeColor = System.Drawing.Color.Blue;
            this.lWC_EGs_Param.Location = new System.Drawing.Point(113, 16);
            this.lWC_EGs_Param.Name = "lWC_EGs_Param";
            this.lWC_EGs_Param.Size = new System.Drawing.Size(32, 16);
            this.lWC_EGs_Param.TabIndex = 42;
            this.lWC_EGs_Param.Text = "100";
            this.lWC_EGs_Param.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lWC_EGs_Param.Click += new System.EventHandler(this.lWC_EGs_Param_Click);
            // 
            // sliderWC_EGs_Param
            // 
            sliderWC_EGs_Param.BackColor = System.Drawing.SystemColors.Control;
            sliderWC_EGs_Param.Color1 = System.Drawing.SystemColors.Highlight;
            sliderWC_EGs_Param.Color2 = System.Drawing.Color.DarkGray;
            sliderWC_EGs_Param.DefaultValue = 500;
            sliderWC_EGs_Param.ForeColor = System.Drawing.SystemColors.ControlText;
            sliderWC_EGs_Param.LargeChange = 10;
            sliderWC_EGs_Param.Location = new System.Drawing.Point(116, 35);
            sliderWC_EGs_Param.Maximum = 1000;
            sliderWC_EGs_Param.Minimum = 0;
            sliderWC_EGs_Param.Name = "sliderWC_EGs_Param";
            sliderWC_EGs_Param.Size = new System.Drawing.Size(26, 112);
            sliderWC_EGs_Param.SmallChange = 1;
            sliderWC_EGs_Param.TabIndex = 43;
            sliderWC_EGs_Param.Value = 500;
            sliderWC_EGs_Param.Vertical = true;
            sliderWC_EGs_Param.ValueChanged += new System.EventHandler(this.sliderWC_EGs_Param_ValueChanged);
            // 
            // pbEnvelopeCurve
            // 
            this.pbEnvelopeCurve.Location = new System.Drawing.Point(6, 19);
            this.pbEnvelopeCurve.Name = "pbEnvelopeCurve";
            this.pbEnvelopeCurve.Size = new System.Drawing.Size(101, 101);
            this.pbEnvelopeCurve.TabIndex = 161;
            this.pbEnvelopeCurve.TabStop = false;
            this.pbEnvelopeCurve.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbEnvelopeCurve_MouseDown);
            // 
            // cbWC_EGs_Curve
            // 
            this.cbWC_EGs_Curve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWC_EGs_Curve.FormattingEnabled = true;
            this.cbWC_EGs_Curve.Location = new System.Drawing.Point(5, 126);
            this.cbWC_EGs_Curve.Name = "cbWC_EGs_Curve";
            this.cbWC_EGs_Curve.Size = new System.Drawing.Size(101, 21);
            this.cbWC_EGs_Curve.TabIndex = 41;
            this.cbWC_EGs_Curve.SelectedIndexChanged += new System.EventHandler(this.cbWC_EGs_Curve_SelectedIndexChanged);
            // 
            // cbWC_EGs_Next
            // 
            this.cbWC_EGs_Next.Location = new System.Drawing.Point(166, 6);
            this.cbWC_EGs_Next.Name = "cbWC_EGs_Next";
            this.cbWC_EGs_Next.Size = new System.Drawing.Size(41, 21);
            this.cbWC_EGs_Next.TabIndex = 4;
            this.cbWC_EGs_Next.Text = "Next";
            this.cbWC_EGs_Next.UseVisualStyleBackColor = true;
            this.cbWC_EGs_Next.Click += new System.EventHandler(this.cbWC_EGs_Next_Click);
            // 
            // cbWC_EGs_Previous
            // 
            this.cbWC_EGs_Previous.Location = new System.Drawing.Point(105, 6);
            this.cbWC_EGs_Previous.Name = "cbWC_EGs_Previous";
            this.cbWC_EGs_Previous.Size = new System.Drawing.Size(59, 21);
            this.cbWC_EGs_Previous.TabIndex = 3;
            this.cbWC_EGs_Previous.Text = "Previous";
            this.cbWC_EGs_Previous.UseVisualStyleBackColor = true;
            this.cbWC_EGs_Previous.Click += new System.EventHandler(this.cbWC_EGs_Previous_Click);
            // 
            // btWC_EGs_Preset
            // 
            this.btWC_EGs_Preset.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btWC_EGs_Preset.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.btWC_EGs_Preset.Location = new System.Drawing.Point(836, 357);
            this.btWC_EGs_Preset.Name = "btWC_EGs_Preset";
            this.btWC_EGs_Preset.Size = new System.Drawing.Size(50, 23);
            this.btWC_EGs_Preset.TabIndex = 101;
            this.btWC_EGs_Preset.Text = "Load";
            this.btWC_EGs_Preset.UseVisualStyleBackColor = true;
            this.btWC_EGs_Preset.Click += new System.EventHandler(this.btWC_EGs_Preset_Click);
            // 
            // pbWC_EGs_Preset
            // 
            this.pbWC_EGs_Preset.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbWC_EGs_Preset.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.pbWC_EGs_Preset.Location = new System.Drawing.Point(785, 6);
            this.pbWC_EGs_Preset.Name = "pbWC_EGs_Preset";
            this.pbWC_EGs_Preset.Size = new System.Drawing.Size(101, 101);
            this.pbWC_EGs_Preset.TabIndex = 160;
            this.pbWC_EGs_Preset.TabStop = false;
            // 
            // lbWC_EGs_Preset
            // 
            this.lbWC_EGs_Preset.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbWC_EGs_Preset.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            this.lbWC_EGs_Preset.FormattingEnabled = true;
            this.lbWC_EGs_Preset.Items.AddRange(new object[] {
            "Preset 1",
            "Preset 2",
            "Preset 3",
            "Preset 4",
            "Preset 5",
            "Preset 6",
            "Preset 7",
            "Preset 8",
            "Preset 9",
            "Preset 10",
            "Preset 11",
            "Preset 12",
            "Preset 13",
            "Preset 14",
            "Preset 15"});
            this.lbWC_EGs_Preset.Location = new System.Drawing.Point(785, 113);
            this.lbWC_EGs_Preset.Name = "lbWC_EGs_Preset";
            this.lbWC_EGs_Preset.Size = new System.Drawing.Size(101, 238);
            this.lbWC_EGs_Preset.TabIndex = 100;
            this.lbWC_EGs_Preset.SelectedIndexChanged += new System.EventHandler(this.lbWC_EGs_Preset_SelectedIndexChanged);
            // 
            // lWC_EGs_T5
            // 
            this.lWC_EGs_T5.AutoSize = true;
            this.lWC_EGs_T5.ContextMenuStrip = this.menuEnvTimes;
            this.lWC_EGs_T5.ForeColor = System.Drawing.Color.Blue;
            this.lWC_EGs_T5.Location = new System.Drawing.Point(213, 328);
            this.lWC_EGs_T5.Name = "lWC_EGs_T5";
            this.lWC_EGs_T5.Size = new System.Drawing.Size(25, 13);
            this.lWC_EGs_T5.TabIndex = 63;
            this.lWC_EGs_T5.Text = "100";
            this.lWC_EGs_T5.Click += new System.EventHandler(this.lWC_EGs_T5_Click);
            this.lWC_EGs_T5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lWC_EGs_T5_MouseDown);
            this.lWC_EGs_T5.MouseHover += new System.EventHandler(this.lWC_EGs_T5_MouseHover);
            // 
            // sliderWC_EGs_T5
            // 
            sliderWC_EGs_T5.BackColor = System.Drawing.SystemColors.Control;
            sliderWC_EGs_T5.Color1 = System.Drawing.SystemColors.Highlight;
            sliderWC_EGs_T5.Color2 = System.Drawing.Color.DarkGray;
            sliderWC_EGs_T5.DefaultValue = 500;
            sliderWC_EGs_T5.ForeColor = System.Drawing.SystemColors.ControlText;
            sliderWC_EGs_T5.LargeChange = 10;
            sliderWC_EGs_T5.Location = new System.Drawing.Point(6, 324);
            sliderWC_EGs_T5.Maximum = 1000;
            sliderWC_EGs_T5.Minimum = 0;
            sliderWC_EGs_T5.Name = "sliderWC_EGs_T5";
            sliderWC_EGs_T5.Size = new System.Drawing.Size(201, 22);
            sliderWC_EGs_T5.SmallChange = 1;
            sliderWC_EGs_T5.TabIndex = 53;
            sliderWC_EGs_T5.Value = 500;
            sliderWC_EGs_T5.Vertical = false;
            sliderWC_EGs_T5.MouseDown += new System.EventHandler(this.sliderWC_EGs_T5_MouseDown);
            sliderWC_EGs_T5.ValueChanged += new System.EventHandler(this.sliderWC_EGs_T5_ValueChanged);
            // 
            // lWC_EGs_T4
            // 
            this.lWC_EGs_T4.AutoSize = true;
            this.lWC_EGs_T4.ContextMenuStrip = this.menuEnvTimes;
            this.lWC_EGs_T4.ForeColor = System.Drawing.Color.Blue;
            this.lWC_EGs_T4.Location = new System.Drawing.Point(213, 300);
            this.lWC_EGs_T4.Name = "lWC_EGs_T4";
            this.lWC_EGs_T4.Size = new System.Drawing.Size(25, 13);
            this.lWC_EGs_T4.TabIndex = 62;
            this.lWC_EGs_T4.Text = "100";
            this.lWC_EGs_T4.Click += new System.EventHandler(this.lWC_EGs_T4_Click);
            this.lWC_EGs_T4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lWC_EGs_T4_MouseDown);
            this.lWC_EGs_T4.MouseHover += new System.EventHandler(this.lWC_EGs_T4_MouseHover);
            // 
            // sliderWC_EGs_T4
            // 
            sliderWC_EGs_T4.BackColor = System.Drawing.SystemColors.Control;
            sliderWC_EGs_T4.Color1 = System.Drawing.SystemColors.Highlight;
            sliderWC_EGs_T4.Color2 = System.Drawing.Color.DarkGray;
            sliderWC_EGs_T4.DefaultValue = 500;
            sliderWC_EGs_T4.ForeColor = System.Drawing.SystemColors.ControlText;
            sliderWC_EGs_T4.LargeChange = 10;
            sliderWC_EGs_T4.Location = new System.Drawing.Point(6, 296);
            sliderWC_EGs_T4.Maximum = 1000;
            sliderWC_EGs_T4.Minimum = 0;
            sliderWC_EGs_T4.Name = "sliderWC_EGs_T4";
            sliderWC_EGs_T4.Size = new System.Drawing.Size(201, 22);
            sliderWC_EGs_T4.SmallChange = 1;
            sliderWC_EGs_T4.TabIndex = 52;
            sliderWC_EGs_T4.Value = 500;
            sliderWC_EGs_T4.Vertical = false;
            sliderWC_EGs_T4.MouseDown += new System.EventHandler(this.sliderWC_EGs_T4_MouseDown);
            sliderWC_EGs_T4.ValueChanged += new System.EventHandler(this.sliderWC_EGs_T4_ValueChanged);
            // 
            // lWC_EGs_T3
            // 
            this.lWC_EGs_T3.AutoSize = true;
            this.lWC_EGs_T3.ContextMenuStrip = this.menuEnvTimes;
            this.lWC_EGs_T3.ForeColor = System.Drawing.Color.Blue;
            this.lWC_EGs_T3.Location = new System.Drawing.Point(213, 272);
            this.lWC_EGs_T3.Name = "lWC_EGs_T3";
            this.lWC_EGs_T3.Size = new System.Drawing.Size(25, 13);
            this.lWC_EGs_T3.TabIndex = 61;
            this.lWC_EGs_T3.Text = "100";
            this.lWC_EGs_T3.Click += new System.EventHandler(this.lWC_EGs_T3_Click);
            this.lWC_EGs_T3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lWC_EGs_T3_MouseDown);
            this.lWC_EGs_T3.MouseHover += new System.EventHandler(this.lWC_EGs_T3_MouseHover);
            // 
            // sliderWC_EGs_T3
            // 
            sliderWC_EGs_T3.BackColor = System.Drawing.SystemColors.Control;
            sliderWC_EGs_T3.Color1 = System.Drawing.SystemColors.Highlight;
            sliderWC_EGs_T3.Color2 = System.Drawing.Color.DarkGray;
            sliderWC_EGs_T3.DefaultValue = 500;
            sliderWC_EGs_T3.ForeColor = System.Drawing.SystemColors.ControlText;
            sliderWC_EGs_T3.LargeChange = 10;
            sliderWC_EGs_T3.Location = new System.Drawing.Point(6, 268);
            sliderWC_EGs_T3.Maximum = 1000;
            sliderWC_EGs_T3.Minimum = 0;
            sliderWC_EGs_T3.Name = "sliderWC_EGs_T3";
            sliderWC_EGs_T3.Size = new System.Drawing.Size(201, 22);
            sliderWC_EGs_T3.SmallChange = 1;
            sliderWC_EGs_T3.TabIndex = 51;
            sliderWC_EGs_T3.Value = 500;
            sliderWC_EGs_T3.Vertical = false;
            sliderWC_EGs_T3.MouseDown += new System.EventHandler(this.sliderWC_EGs_T3_MouseDown);
            sliderWC_EGs_T3.ValueChanged += new System.EventHandler(this.sliderWC_EGs_T3_ValueChanged);
            // 
            // lWC_EGs_T2
            // 
            this.lWC_EGs_T2.AutoSize = true;
            this.lWC_EGs_T2.ContextMenuStrip = this.menuEnvTimes;
            this.lWC_EGs_T2.ForeColor = System.Drawing.Color.Blue;
            this.lWC_EGs_T2.Location = new System.Drawing.Point(213, 244);
            this.lWC_EGs_T2.Name = "lWC_EGs_T2";
            this.lWC_EGs_T2.Size = new System.Drawing.Size(25, 13);
            this.lWC_EGs_T2.TabIndex = 60;
            this.lWC_EGs_T2.Text = "100";
            this.lWC_EGs_T2.Click += new System.EventHandler(this.lWC_EGs_T2_Click);
            this.lWC_EGs_T2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lWC_EGs_T2_MouseDown);
            this.lWC_EGs_T2.MouseHover += new System.EventHandler(this.lWC_EGs_T2_MouseHover);
            // 
            // sliderWC_EGs_T2
            // 
            sliderWC_EGs_T2.BackColor = System.Drawing.SystemColors.Control;
            sliderWC_EGs_T2.Color1 = System.Drawing.SystemColors.Highlight;
            sliderWC_EGs_T2.Color2 = System.Drawing.Color.DarkGray;
            sliderWC_EGs_T2.DefaultValue = 500;
            sliderWC_EGs_T2.ForeColor = System.Drawing.SystemColors.ControlText;
            sliderWC_EGs_T2.LargeChange = 10;
            sliderWC_EGs_T2.Location = new System.Drawing.Point(6, 240);
            sliderWC_EGs_T2.Maximum = 1000;
            sliderWC_EGs_T2.Minimum = 0;
            sliderWC_EGs_T2.Name = "sliderWC_EGs_T2";
            sliderWC_EGs_T2.Size = new System.Drawing.Size(201, 22);
            sliderWC_EGs_T2.SmallChange = 1;
            sliderWC_EGs_T2.TabIndex = 50;
            sliderWC_EGs_T2.Value = 500;
            sliderWC_EGs_T2.Vertical = false;
            sliderWC_EGs_T2.MouseDown += new System.EventHandler(this.sliderWC_EGs_T2_MouseDown);
            sliderWC_EGs_T2.ValueChanged += new System.EventHandler(this.sliderWC_EGs_T2_ValueChanged);
            // 
            // lWC_EGs_L5
            // 
            this.lWC_EGs_L5.ForeColor = System.Drawing.Color.Blue;
            this.lWC_EGs_L5.Location = new System.Drawing.Point(365, 53);
            this.lWC_EGs_L5.Name = "lWC_EGs_L5";
            this.lWC_EGs_L5.Size = new System.Drawing.Size(32, 16);
            this.lWC_EGs_L5.TabIndex = 24;
            this.lWC_EGs_L5.Text = "100";
            this.lWC_EGs_L5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lWC_EGs_L5.Click += new System.EventHandler(this.lWC_EGs_L5_Click);
            // 
            // cbWC_EGs_L5
            // 
            this.cbWC_EGs_L5.AutoSize = true;
            this.cbWC_EGs_L5.Location = new System.Drawing.Point(365, 33);
            this.cbWC_EGs_L5.Name = "cbWC_EGs_L5";
            this.cbWC_EGs_L5.Size = new System.Drawing.Size(32, 17);
            this.cbWC_EGs_L5.TabIndex = 13;
            this.cbWC_EGs_L5.Text = "5";
            this.cbWC_EGs_L5.UseVisualStyleBackColor = true;
            this.cbWC_EGs_L5.CheckedChanged += new System.EventHandler(this.cbWC_EGs_L5_CheckedChanged);
            // 
            // sliderWC_EGs_L5
            // 
            sliderWC_EGs_L5.BackColor = System.Drawing.SystemColors.Control;
            sliderWC_EGs_L5.Color1 = System.Drawing.SystemColors.Highlight;
            sliderWC_EGs_L5.Color2 = System.Drawing.Color.DarkGray;
            sliderWC_EGs_L5.DefaultValue = 500;
            sliderWC_EGs_L5.ForeColor = System.Drawing.SystemColors.ControlText;
            sliderWC_EGs_L5.LargeChange = 10;
            sliderWC_EGs_L5.Location = new System.Drawing.Point(365, 72);
            sliderWC_EGs_L5.Maximum = 1000;
            sliderWC_EGs_L5.Minimum = 0;
            sliderWC_EGs_L5.Name = "sliderWC_EGs_L5";
            sliderWC_EGs_L5.Size = new System.Drawing.Size(32, 162);
            sliderWC_EGs_L5.SmallChange = 1;
            sliderWC_EGs_L5.TabIndex = 34;
            sliderWC_EGs_L5.Value = 500;
            sliderWC_EGs_L5.Vertical = true;
            sliderWC_EGs_L5.ValueChanged += new System.EventHandler(this.sliderWC_EGs_L5_ValueChanged);
            // 
            // lWC_EGs_L4
            // 
            this.lWC_EGs_L4.ForeColor = System.Drawing.Color.Blue;
            this.lWC_EGs_L4.Location = new System.Drawing.Point(327, 53);
            this.lWC_EGs_L4.Name = "lWC_EGs_L4";
            this.lWC_EGs_L4.Size = new System.Drawing.Size(32, 16);
            this.lWC_EGs_L4.TabIndex = 23;
            this.lWC_EGs_L4.Text = "100";
            this.lWC_EGs_L4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lWC_EGs_L4.Click += new System.EventHandler(this.lWC_EGs_L4_Click);
            // 
            // cbWC_EGs_L4
            // 
            this.cbWC_EGs_L4.AutoSize = true;
            this.cbWC_EGs_L4.Location = new System.Drawing.Point(327, 33);
            this.cbWC_EGs_L4.Name = "cbWC_EGs_L4";
            this.cbWC_EGs_L4.Size = new System.Drawing.Size(32, 17);
            this.cbWC_EGs_L4.TabIndex = 12;
            this.cbWC_EGs_L4.Text = "4";
            this.cbWC_EGs_L4.UseVisualStyleBackColor = true;
            this.cbWC_EGs_L4.CheckedChanged += new System.EventHandler(this.cbWC_EGs_L4_CheckedChanged);
            // 
            // sliderWC_EGs_L4
            // 
            sliderWC_EGs_L4.BackColor = System.Drawing.SystemColors.Control;
            sliderWC_EGs_L4.Color1 = System.Drawing.SystemColors.Highlight;
            sliderWC_EGs_L4.Color2 = System.Drawing.Color.DarkGray;
            sliderWC_EGs_L4.DefaultValue = 500;
            sliderWC_EGs_L4.ForeColor = System.Drawing.SystemColors.ControlText;
            sliderWC_EGs_L4.LargeChange = 10;
            sliderWC_EGs_L4.Location = new System.Drawing.Point(327, 72);
            sliderWC_EGs_L4.Maximum = 1000;
            sliderWC_EGs_L4.Minimum = 0;
            sliderWC_EGs_L4.Name = "sliderWC_EGs_L4";
            sliderWC_EGs_L4.Size = new System.Drawing.Size(32, 162);
            sliderWC_EGs_L4.SmallChange = 1;
            sliderWC_EGs_L4.TabIndex = 33;
            sliderWC_EGs_L4.Value = 500;
            sliderWC_EGs_L4.Vertical = true;
            sliderWC_EGs_L4.ValueChanged += new System.EventHandler(this.sliderWC_EGs_L4_ValueChanged);
            // 
            // lWC_EGs_L3
            // 
            this.lWC_EGs_L3.ForeColor = System.Drawing.Color.Blue;
            this.lWC_EGs_L3.Location = new System.Drawing.Point(289, 53);
            this.lWC_EGs_L3.Name = "lWC_EGs_L3";
            this.lWC_EGs_L3.Size = new System.Drawing.Size(32, 16);
            this.lWC_EGs_L3.TabIndex = 22;
            this.lWC_EGs_L3.Text = "100";
            this.lWC_EGs_L3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lWC_EGs_L3.Click += new System.EventHandler(this.lWC_EGs_L3_Click);
            // 
            // cbWC_EGs_L3
            // 
            this.cbWC_EGs_L3.AutoSize = true;
            this.cbWC_EGs_L3.Location = new System.Drawing.Point(289, 33);
            this.cbWC_EGs_L3.Name = "cbWC_EGs_L3";
            this.cbWC_EGs_L3.Size = new System.Drawing.Size(32, 17);
            this.cbWC_EGs_L3.TabIndex = 11;
            this.cbWC_EGs_L3.Text = "3";
            this.cbWC_EGs_L3.UseVisualStyleBackColor = true;
            this.cbWC_EGs_L3.CheckedChanged += new System.EventHandler(this.cbWC_EGs_L3_CheckedChanged);
            // 
            // sliderWC_EGs_L3
            // 
            sliderWC_EGs_L3.BackColor = System.Drawing.SystemColors.Control;
            sliderWC_EGs_L3.Color1 = System.Drawing.SystemColors.Highlight;
            sliderWC_EGs_L3.Color2 = System.Drawing.Color.DarkGray;
            sliderWC_EGs_L3.DefaultValue = 500;
            sliderWC_EGs_L3.ForeColor = System.Drawing.SystemColors.ControlText;
            sliderWC_EGs_L3.LargeChange = 10;
            sliderWC_EGs_L3.Location = new System.Drawing.Point(289, 72);
            sliderWC_EGs_L3.Maximum = 1000;
            sliderWC_EGs_L3.Minimum = 0;
            sliderWC_EGs_L3.Name = "sliderWC_EGs_L3";
            sliderWC_EGs_L3.Size = new System.Drawing.Size(32, 162);
            sliderWC_EGs_L3.SmallChange = 1;
            sliderWC_EGs_L3.TabIndex = 32;
            sliderWC_EGs_L3.Value = 500;
            sliderWC_EGs_L3.Vertical = true;
            sliderWC_EGs_L3.ValueChanged += new System.EventHandler(this.sliderWC_EGs_L3_ValueChanged);
            // 
            // lWC_EGs_L2
            // 
            this.lWC_EGs_L2.ForeColor = System.Drawing.Color.Blue;
            this.lWC_EGs_L2.Location = new System.Drawing.Point(251, 53);
            this.lWC_EGs_L2.Name = "lWC_EGs_L2";
            this.lWC_EGs_L2.Size = new System.Drawing.Size(32, 16);
            this.lWC_EGs_L2.TabIndex = 21;
            this.lWC_EGs_L2.Text = "100";
            this.lWC_EGs_L2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lWC_EGs_L2.Click += new System.EventHandler(this.lWC_EGs_L2_Click);
            // 
            // cbWC_EGs_L2
            // 
            this.cbWC_EGs_L2.AutoSize = true;
            this.cbWC_EGs_L2.Location = new System.Drawing.Point(251, 33);
            this.cbWC_EGs_L2.Name = "cbWC_EGs_L2";
            this.cbWC_EGs_L2.Size = new System.Drawing.Size(32, 17);
            this.cbWC_EGs_L2.TabIndex = 10;
            this.cbWC_EGs_L2.Text = "2";
            this.cbWC_EGs_L2.UseVisualStyleBackColor = true;
            this.cbWC_EGs_L2.CheckedChanged += new System.EventHandler(this.cbWC_EGs_L2_CheckedChanged);
            // 
            // sliderWC_EGs_L2
            // 
            sliderWC_EGs_L2.BackColor = System.Drawing.SystemColors.Control;
            sliderWC_EGs_L2.Color1 = System.Drawing.SystemColors.Highlight;
            sliderWC_EGs_L2.Color2 = System.Drawing.Color.DarkGray;
            sliderWC_EGs_L2.DefaultValue = 500;
            sliderWC_EGs_L2.ForeColor = System.Drawing.SystemColors.ControlText;
            sliderWC_EGs_L2.LargeChange = 10;
            sliderWC_EGs_L2.Location = new System.Drawing.Point(251, 72);
            sliderWC_EGs_L2.Maximum = 1000;
            sliderWC_EGs_L2.Minimum = 0;
            sliderWC_EGs_L2.Name = "sliderWC_EGs_L2";
            sliderWC_EGs_L2.Size = new System.Drawing.Size(32, 162);
            sliderWC_EGs_L2.SmallChange = 1;
            sliderWC_EGs_L2.TabIndex = 31;
            sliderWC_EGs_L2.Value = 500;
            sliderWC_EGs_L2.Vertical = true;
            sliderWC_EGs_L2.ValueChanged += new System.EventHandler(this.sliderWC_EGs_L2_ValueChanged);
            // 
            // lWC_EGs_L1
            // 
            this.lWC_EGs_L1.ForeColor = System.Drawing.Color.Blue;
            this.lWC_EGs_L1.Location = new System.Drawing.Point(213, 53);
            this.lWC_EGs_L1.Name = "lWC_EGs_L1";
            this.lWC_EGs_L1.Size = new System.Drawing.Size(32, 16);
            this.lWC_EGs_L1.TabIndex = 20;
            this.lWC_EGs_L1.Text = "100";
            this.lWC_EGs_L1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lWC_EGs_L1.Click += new System.EventHandler(this.lWC_EGs_L1_Click);
            // 
            // sliderWC_EGs_L1
            // 
            sliderWC_EGs_L1.BackColor = System.Drawing.SystemColors.Control;
            sliderWC_EGs_L1.Color1 = System.Drawing.SystemColors.Highlight;
            sliderWC_EGs_L1.Color2 = System.Drawing.Color.DarkGray;
            sliderWC_EGs_L1.DefaultValue = 500;
            sliderWC_EGs_L1.ForeColor = System.Drawing.SystemColors.ControlText;
            sliderWC_EGs_L1.LargeChange = 10;
            sliderWC_EGs_L1.Location = new System.Drawing.Point(213, 72);
            sliderWC_EGs_L1.Maximum = 1000;
            sliderWC_EGs_L1.Minimum = 0;
            sliderWC_EGs_L1.Name = "sliderWC_EGs_L1";
            sliderWC_EGs_L1.Size = new System.Drawing.Size(32, 162);
            sliderWC_EGs_L1.SmallChange = 1;
            sliderWC_EGs_L1.TabIndex = 30;
            sliderWC_EGs_L1.Value = 500;
            sliderWC_EGs_L1.Vertical = true;
            sliderWC_EGs_L1.ValueChanged += new System.EventHandler(this.sliderWC_EGs_L1_ValueChanged);
            // 
            // lWC_EGs_Oscillator
            // 
            this.lWC_EGs_Oscillator.AutoSize = true;
            this.lWC_EGs_Oscillator.Location = new System.Drawing.Point(6, 9);
            this.lWC_EGs_Oscillator.Name = "lWC_EGs_Oscillator";
            this.lWC_EGs_Oscillator.Size = new System.Drawing.Size(50, 13);
            this.lWC_EGs_Oscillator.TabIndex = 1;
            this.lWC_EGs_Oscillator.Text = "Oscillator";
            // 
            // cbWC_EGs_Oscillator
            // 
            this.cbWC_EGs_Oscillator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWC_EGs_Oscillator.FormattingEnabled = true;
            this.cbWC_EGs_Oscillator.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cbWC_EGs_Oscillator.Location = new System.Drawing.Point(62, 6);
            this.cbWC_EGs_Oscillator.Name = "cbWC_EGs_Oscillator";
            this.cbWC_EGs_Oscillator.Size = new System.Drawing.Size(37, 21);
            this.cbWC_EGs_Oscillator.TabIndex = 2;
            this.cbWC_EGs_Oscillator.SelectedIndexChanged += new System.EventHandler(this.cbWC_EGs_Oscillator_SelectedIndexChanged);
            // 
            // pbWCEG
            // 
            this.pbWCEG.Location = new System.Drawing.Point(6, 33);
            this.pbWCEG.Name = "pbWCEG";
            this.pbWCEG.Size = new System.Drawing.Size(201, 201);
            this.pbWCEG.TabIndex = 133;
            this.pbWCEG.TabStop = false;
            // 
            // tpWaveCombinerEasyEGs
            // 
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEasySlider7);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.tbWCEasySlider7);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEasySlider6);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.tbWCEasySlider6);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEasySlider5);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.tbWCEasySlider5);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.cbCopyEnvelope2);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lCopyEnvelope2);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lCopyEnvelope1);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.cbCopyEnvelope1);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.btCopyEnvelope);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.btWCEGsRestore);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.btWCEGsRefresh);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEGs12);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEGs6);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.pbWCEGs12);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.pbWCEGs6);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEGs11);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEGs5);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.pbWCEGs11);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.pbWCEGs5);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEGs10);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEGs4);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.pbWCEGs10);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.pbWCEGs4);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEGs9);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEGs3);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.pbWCEGs9);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.pbWCEGs3);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEGs8);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEGs2);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.pbWCEGs8);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.pbWCEGs2);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEGs7);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEGs1);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.pbWCEGs7);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.pbWCEGs1);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.btWCEGsModifyAll);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.btWCEGsModifyNone);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.cbWCEasySliders);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEGsModify);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.clbWCEGsModify);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEasySlider1);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.tbWCEasySlider1);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.pbWCEasySliders);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEasySlider2);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lbWCEasySliders);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.tbWCEasySlider2);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.tbWCEasySlider4);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEasySlider3);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.lWCEasySlider4);
            this.tpWaveCombinerEasyEGs.Controls.Add(this.tbWCEasySlider3);
            this.tpWaveCombinerEasyEGs.Location = new System.Drawing.Point(4, 22);
            this.tpWaveCombinerEasyEGs.Name = "tpWaveCombinerEasyEGs";
            this.tpWaveCombinerEasyEGs.Padding = new System.Windows.Forms.Padding(3);
            this.tpWaveCombinerEasyEGs.Size = new System.Drawing.Size(892, 419);
            this.tpWaveCombinerEasyEGs.TabIndex = 9;
            this.tpWaveCombinerEasyEGs.Text = "WC Easy EGs";
            this.tpWaveCombinerEasyEGs.UseVisualStyleBackColor = true;
            // 
            // lWCEasySlider7
            // 
            this.lWCEasySlider7.Location = new System.Drawing.Point(421, 389);
            this.lWCEasySlider7.Name = "lWCEasySlider7";
            this.lWCEasySlider7.Size = new System.Drawing.Size(45, 18);
            this.lWCEasySlider7.TabIndex = 34;
            this.lWCEasySlider7.Text = "0";
            this.lWCEasySlider7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbWCEasySlider7
            // 
            this.tbWCEasySlider7.LargeChange = 10;
            this.tbWCEasySlider7.Location = new System.Drawing.Point(424, 258);
            this.tbWCEasySlider7.Maximum = 1000;
            this.tbWCEasySlider7.Name = "tbWCEasySlider7";
            this.tbWCEasySlider7.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbWCEasySlider7.Size = new System.Drawing.Size(45, 128);
            this.tbWCEasySlider7.TabIndex = 33;
            this.tbWCEasySlider7.TickFrequency = 100;
            this.tbWCEasySlider7.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbWCEasySlider7.ValueChanged += new System.EventHandler(this.tbWCEasySlider7_ValueChanged);
            // 
            // lWCEasySlider6
            // 
            this.lWCEasySlider6.Location = new System.Drawing.Point(370, 389);
            this.lWCEasySlider6.Name = "lWCEasySlider6";
            this.lWCEasySlider6.Size = new System.Drawing.Size(45, 18);
            this.lWCEasySlider6.TabIndex = 32;
            this.lWCEasySlider6.Text = "0";
            this.lWCEasySlider6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbWCEasySlider6
            // 
            this.tbWCEasySlider6.LargeChange = 10;
            this.tbWCEasySlider6.Location = new System.Drawing.Point(373, 258);
            this.tbWCEasySlider6.Maximum = 1000;
            this.tbWCEasySlider6.Name = "tbWCEasySlider6";
            this.tbWCEasySlider6.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbWCEasySlider6.Size = new System.Drawing.Size(45, 128);
            this.tbWCEasySlider6.TabIndex = 31;
            this.tbWCEasySlider6.TickFrequency = 100;
            this.tbWCEasySlider6.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbWCEasySlider6.ValueChanged += new System.EventHandler(this.tbWCEasySlider6_ValueChanged);
            // 
            // lWCEasySlider5
            // 
            this.lWCEasySlider5.Location = new System.Drawing.Point(319, 389);
            this.lWCEasySlider5.Name = "lWCEasySlider5";
            this.lWCEasySlider5.Size = new System.Drawing.Size(45, 18);
            this.lWCEasySlider5.TabIndex = 30;
            this.lWCEasySlider5.Text = "0";
            this.lWCEasySlider5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbWCEasySlider5
            // 
            this.tbWCEasySlider5.LargeChange = 10;
            this.tbWCEasySlider5.Location = new System.Drawing.Point(322, 258);
            this.tbWCEasySlider5.Maximum = 1000;
            this.tbWCEasySlider5.Name = "tbWCEasySlider5";
            this.tbWCEasySlider5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbWCEasySlider5.Size = new System.Drawing.Size(45, 128);
            this.tbWCEasySlider5.TabIndex = 29;
            this.tbWCEasySlider5.TickFrequency = 100;
            this.tbWCEasySlider5.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbWCEasySlider5.ValueChanged += new System.EventHandler(this.tbWCEasySlider5_ValueChanged);
            this.tbWCEasySlider5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbWCEasySlider5_MouseDown);
            // 
            // cbCopyEnvelope2
            // 
            this.cbCopyEnvelope2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCopyEnvelope2.FormattingEnabled = true;
            this.cbCopyEnvelope2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cbCopyEnvelope2.Location = new System.Drawing.Point(827, 364);
            this.cbCopyEnvelope2.Name = "cbCopyEnvelope2";
            this.cbCopyEnvelope2.Size = new System.Drawing.Size(51, 21);
            this.cbCopyEnvelope2.TabIndex = 44;
            // 
            // lCopyEnvelope2
            // 
            this.lCopyEnvelope2.AutoSize = true;
            this.lCopyEnvelope2.Location = new System.Drawing.Point(784, 367);
            this.lCopyEnvelope2.Name = "lCopyEnvelope2";
            this.lCopyEnvelope2.Size = new System.Drawing.Size(37, 13);
            this.lCopyEnvelope2.TabIndex = 43;
            this.lCopyEnvelope2.Text = "to env";
            // 
            // lCopyEnvelope1
            // 
            this.lCopyEnvelope1.AutoSize = true;
            this.lCopyEnvelope1.Location = new System.Drawing.Point(796, 340);
            this.lCopyEnvelope1.Name = "lCopyEnvelope1";
            this.lCopyEnvelope1.Size = new System.Drawing.Size(25, 13);
            this.lCopyEnvelope1.TabIndex = 41;
            this.lCopyEnvelope1.Text = "env";
            // 
            // cbCopyEnvelope1
            // 
            this.cbCopyEnvelope1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCopyEnvelope1.FormattingEnabled = true;
            this.cbCopyEnvelope1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cbCopyEnvelope1.Location = new System.Drawing.Point(827, 337);
            this.cbCopyEnvelope1.Name = "cbCopyEnvelope1";
            this.cbCopyEnvelope1.Size = new System.Drawing.Size(51, 21);
            this.cbCopyEnvelope1.TabIndex = 42;
            // 
            // btCopyEnvelope
            // 
            this.btCopyEnvelope.Location = new System.Drawing.Point(816, 307);
            this.btCopyEnvelope.Name = "btCopyEnvelope";
            this.btCopyEnvelope.Size = new System.Drawing.Size(62, 24);
            this.btCopyEnvelope.TabIndex = 40;
            this.btCopyEnvelope.Text = "Copy";
            this.btCopyEnvelope.UseVisualStyleBackColor = true;
            this.btCopyEnvelope.Click += new System.EventHandler(this.btCopyEnvelope_Click);
            // 
            // btWCEGsRestore
            // 
            this.btWCEGsRestore.Location = new System.Drawing.Point(816, 254);
            this.btWCEGsRestore.Name = "btWCEGsRestore";
            this.btWCEGsRestore.Size = new System.Drawing.Size(62, 24);
            this.btWCEGsRestore.TabIndex = 37;
            this.btWCEGsRestore.Text = "Restore";
            this.btWCEGsRestore.UseVisualStyleBackColor = true;
            this.btWCEGsRestore.Click += new System.EventHandler(this.btWCEGsRestore_Click);
            // 
            // btWCEGsRefresh
            // 
            this.btWCEGsRefresh.Location = new System.Drawing.Point(816, 224);
            this.btWCEGsRefresh.Name = "btWCEGsRefresh";
            this.btWCEGsRefresh.Size = new System.Drawing.Size(62, 24);
            this.btWCEGsRefresh.TabIndex = 38;
            this.btWCEGsRefresh.Text = "Refresh";
            this.btWCEGsRefresh.UseVisualStyleBackColor = true;
            this.btWCEGsRefresh.Click += new System.EventHandler(this.btWCEGsRefresh_Click);
            // 
            // lWCEGs12
            // 
            this.lWCEGs12.AutoSize = true;
            this.lWCEGs12.Location = new System.Drawing.Point(717, 113);
            this.lWCEGs12.Name = "lWCEGs12";
            this.lWCEGs12.Size = new System.Drawing.Size(19, 13);
            this.lWCEGs12.TabIndex = 12;
            this.lWCEGs12.Text = "12";
            // 
            // lWCEGs6
            // 
            this.lWCEGs6.AutoSize = true;
            this.lWCEGs6.Location = new System.Drawing.Point(723, 6);
            this.lWCEGs6.Name = "lWCEGs6";
            this.lWCEGs6.Size = new System.Drawing.Size(13, 13);
            this.lWCEGs6.TabIndex = 6;
            this.lWCEGs6.Text = "6";
            // 
            // pbWCEGs12
            // 
            this.pbWCEGs12.Location = new System.Drawing.Point(742, 113);
            this.pbWCEGs12.Name = "pbWCEGs12";
            this.pbWCEGs12.Size = new System.Drawing.Size(101, 101);
            this.pbWCEGs12.TabIndex = 153;
            this.pbWCEGs12.TabStop = false;
            // 
            // pbWCEGs6
            // 
            this.pbWCEGs6.Location = new System.Drawing.Point(742, 6);
            this.pbWCEGs6.Name = "pbWCEGs6";
            this.pbWCEGs6.Size = new System.Drawing.Size(101, 101);
            this.pbWCEGs6.TabIndex = 152;
            this.pbWCEGs6.TabStop = false;
            // 
            // lWCEGs11
            // 
            this.lWCEGs11.AutoSize = true;
            this.lWCEGs11.Location = new System.Drawing.Point(575, 113);
            this.lWCEGs11.Name = "lWCEGs11";
            this.lWCEGs11.Size = new System.Drawing.Size(19, 13);
            this.lWCEGs11.TabIndex = 11;
            this.lWCEGs11.Text = "11";
            // 
            // lWCEGs5
            // 
            this.lWCEGs5.AutoSize = true;
            this.lWCEGs5.Location = new System.Drawing.Point(581, 6);
            this.lWCEGs5.Name = "lWCEGs5";
            this.lWCEGs5.Size = new System.Drawing.Size(13, 13);
            this.lWCEGs5.TabIndex = 5;
            this.lWCEGs5.Text = "5";
            // 
            // pbWCEGs11
            // 
            this.pbWCEGs11.Location = new System.Drawing.Point(600, 113);
            this.pbWCEGs11.Name = "pbWCEGs11";
            this.pbWCEGs11.Size = new System.Drawing.Size(101, 101);
            this.pbWCEGs11.TabIndex = 149;
            this.pbWCEGs11.TabStop = false;
            // 
            // pbWCEGs5
            // 
            this.pbWCEGs5.Location = new System.Drawing.Point(600, 6);
            this.pbWCEGs5.Name = "pbWCEGs5";
            this.pbWCEGs5.Size = new System.Drawing.Size(101, 101);
            this.pbWCEGs5.TabIndex = 148;
            this.pbWCEGs5.TabStop = false;
            // 
            // lWCEGs10
            // 
            this.lWCEGs10.AutoSize = true;
            this.lWCEGs10.Location = new System.Drawing.Point(430, 113);
            this.lWCEGs10.Name = "lWCEGs10";
            this.lWCEGs10.Size = new System.Drawing.Size(19, 13);
            this.lWCEGs10.TabIndex = 10;
            this.lWCEGs10.Text = "10";
            // 
            // lWCEGs4
            // 
            this.lWCEGs4.AutoSize = true;
            this.lWCEGs4.Location = new System.Drawing.Point(436, 6);
            this.lWCEGs4.Name = "lWCEGs4";
            this.lWCEGs4.Size = new System.Drawing.Size(13, 13);
            this.lWCEGs4.TabIndex = 4;
            this.lWCEGs4.Text = "4";
            // 
            // pbWCEGs10
            // 
            this.pbWCEGs10.Location = new System.Drawing.Point(455, 113);
            this.pbWCEGs10.Name = "pbWCEGs10";
            this.pbWCEGs10.Size = new System.Drawing.Size(101, 101);
            this.pbWCEGs10.TabIndex = 145;
            this.pbWCEGs10.TabStop = false;
            // 
            // pbWCEGs4
            // 
            this.pbWCEGs4.Location = new System.Drawing.Point(455, 6);
            this.pbWCEGs4.Name = "pbWCEGs4";
            this.pbWCEGs4.Size = new System.Drawing.Size(101, 101);
            this.pbWCEGs4.TabIndex = 144;
            this.pbWCEGs4.TabStop = false;
            // 
            // lWCEGs9
            // 
            this.lWCEGs9.AutoSize = true;
            this.lWCEGs9.Location = new System.Drawing.Point(292, 113);
            this.lWCEGs9.Name = "lWCEGs9";
            this.lWCEGs9.Size = new System.Drawing.Size(13, 13);
            this.lWCEGs9.TabIndex = 9;
            this.lWCEGs9.Text = "9";
            // 
            // lWCEGs3
            // 
            this.lWCEGs3.AutoSize = true;
            this.lWCEGs3.Location = new System.Drawing.Point(292, 6);
            this.lWCEGs3.Name = "lWCEGs3";
            this.lWCEGs3.Size = new System.Drawing.Size(13, 13);
            this.lWCEGs3.TabIndex = 3;
            this.lWCEGs3.Text = "3";
            // 
            // pbWCEGs9
            // 
            this.pbWCEGs9.Location = new System.Drawing.Point(311, 113);
            this.pbWCEGs9.Name = "pbWCEGs9";
            this.pbWCEGs9.Size = new System.Drawing.Size(101, 101);
            this.pbWCEGs9.TabIndex = 141;
            this.pbWCEGs9.TabStop = false;
            // 
            // pbWCEGs3
            // 
            this.pbWCEGs3.Location = new System.Drawing.Point(311, 6);
            this.pbWCEGs3.Name = "pbWCEGs3";
            this.pbWCEGs3.Size = new System.Drawing.Size(101, 101);
            this.pbWCEGs3.TabIndex = 140;
            this.pbWCEGs3.TabStop = false;
            // 
            // lWCEGs8
            // 
            this.lWCEGs8.AutoSize = true;
            this.lWCEGs8.Location = new System.Drawing.Point(150, 113);
            this.lWCEGs8.Name = "lWCEGs8";
            this.lWCEGs8.Size = new System.Drawing.Size(13, 13);
            this.lWCEGs8.TabIndex = 8;
            this.lWCEGs8.Text = "8";
            // 
            // lWCEGs2
            // 
            this.lWCEGs2.AutoSize = true;
            this.lWCEGs2.Location = new System.Drawing.Point(150, 6);
            this.lWCEGs2.Name = "lWCEGs2";
            this.lWCEGs2.Size = new System.Drawing.Size(13, 13);
            this.lWCEGs2.TabIndex = 2;
            this.lWCEGs2.Text = "2";
            // 
            // pbWCEGs8
            // 
            this.pbWCEGs8.Location = new System.Drawing.Point(169, 113);
            this.pbWCEGs8.Name = "pbWCEGs8";
            this.pbWCEGs8.Size = new System.Drawing.Size(101, 101);
            this.pbWCEGs8.TabIndex = 137;
            this.pbWCEGs8.TabStop = false;
            // 
            // pbWCEGs2
            // 
            this.pbWCEGs2.Location = new System.Drawing.Point(169, 6);
            this.pbWCEGs2.Name = "pbWCEGs2";
            this.pbWCEGs2.Size = new System.Drawing.Size(101, 101);
            this.pbWCEGs2.TabIndex = 136;
            this.pbWCEGs2.TabStop = false;
            // 
            // lWCEGs7
            // 
            this.lWCEGs7.AutoSize = true;
            this.lWCEGs7.Location = new System.Drawing.Point(8, 113);
            this.lWCEGs7.Name = "lWCEGs7";
            this.lWCEGs7.Size = new System.Drawing.Size(13, 13);
            this.lWCEGs7.TabIndex = 7;
            this.lWCEGs7.Text = "7";
            // 
            // lWCEGs1
            // 
            this.lWCEGs1.AutoSize = true;
            this.lWCEGs1.Location = new System.Drawing.Point(8, 6);
            this.lWCEGs1.Name = "lWCEGs1";
            this.lWCEGs1.Size = new System.Drawing.Size(13, 13);
            this.lWCEGs1.TabIndex = 1;
            this.lWCEGs1.Text = "1";
            // 
            // pbWCEGs7
            // 
            this.pbWCEGs7.Location = new System.Drawing.Point(27, 113);
            this.pbWCEGs7.Name = "pbWCEGs7";
            this.pbWCEGs7.Size = new System.Drawing.Size(101, 101);
            this.pbWCEGs7.TabIndex = 133;
            this.pbWCEGs7.TabStop = false;
            // 
            // pbWCEGs1
            // 
            this.pbWCEGs1.Location = new System.Drawing.Point(27, 6);
            this.pbWCEGs1.Name = "pbWCEGs1";
            this.pbWCEGs1.Size = new System.Drawing.Size(101, 101);
            this.pbWCEGs1.TabIndex = 132;
            this.pbWCEGs1.TabStop = false;
            // 
            // btWCEGsModifyAll
            // 
            this.btWCEGsModifyAll.Location = new System.Drawing.Point(56, 392);
            this.btWCEGsModifyAll.Name = "btWCEGsModifyAll";
            this.btWCEGsModifyAll.Size = new System.Drawing.Size(44, 21);
            this.btWCEGsModifyAll.TabIndex = 18;
            this.btWCEGsModifyAll.Text = "All";
            this.btWCEGsModifyAll.UseVisualStyleBackColor = true;
            this.btWCEGsModifyAll.Click += new System.EventHandler(this.btWCEGsModifyAll_Click);
            // 
            // btWCEGsModifyNone
            // 
            this.btWCEGsModifyNone.Location = new System.Drawing.Point(6, 392);
            this.btWCEGsModifyNone.Name = "btWCEGsModifyNone";
            this.btWCEGsModifyNone.Size = new System.Drawing.Size(44, 21);
            this.btWCEGsModifyNone.TabIndex = 17;
            this.btWCEGsModifyNone.Text = "None";
            this.btWCEGsModifyNone.UseVisualStyleBackColor = true;
            this.btWCEGsModifyNone.Click += new System.EventHandler(this.btWCEGsModifyNone_Click);
            // 
            // cbWCEasySliders
            // 
            this.cbWCEasySliders.AutoSize = true;
            this.cbWCEasySliders.Location = new System.Drawing.Point(118, 227);
            this.cbWCEasySliders.Name = "cbWCEasySliders";
            this.cbWCEasySliders.Size = new System.Drawing.Size(65, 17);
            this.cbWCEasySliders.TabIndex = 20;
            this.cbWCEasySliders.Text = "Enabled";
            this.cbWCEasySliders.UseVisualStyleBackColor = true;
            // 
            // lWCEGsModify
            // 
            this.lWCEGsModify.AutoSize = true;
            this.lWCEGsModify.Location = new System.Drawing.Point(6, 224);
            this.lWCEGsModify.Name = "lWCEGsModify";
            this.lWCEGsModify.Size = new System.Drawing.Size(38, 13);
            this.lWCEGsModify.TabIndex = 15;
            this.lWCEGsModify.Text = "Modify";
            // 
            // clbWCEGsModify
            // 
            this.clbWCEGsModify.CheckOnClick = true;
            this.clbWCEGsModify.FormattingEnabled = true;
            this.clbWCEGsModify.Items.AddRange(new object[] {
            "EG Osc 1",
            "EG Osc 2",
            "EG Osc 3",
            "EG Osc 4",
            "EG Osc 5",
            "EG Osc 6",
            "EG Osc 7",
            "EG Osc 8",
            "EG Osc 9",
            "EG Osc 10",
            "EG Osc 11",
            "EG Osc 12"});
            this.clbWCEGsModify.Location = new System.Drawing.Point(6, 247);
            this.clbWCEGsModify.Name = "clbWCEGsModify";
            this.clbWCEGsModify.Size = new System.Drawing.Size(94, 139);
            this.clbWCEGsModify.TabIndex = 16;
            this.clbWCEGsModify.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbWCEGsModify_ItemCheck);
            this.clbWCEGsModify.MouseUp += new System.Windows.Forms.MouseEventHandler(this.clbWCEGsModify_MouseUp);
            // 
            // lWCEasySlider1
            // 
            this.lWCEasySlider1.Location = new System.Drawing.Point(115, 389);
            this.lWCEasySlider1.Name = "lWCEasySlider1";
            this.lWCEasySlider1.Size = new System.Drawing.Size(45, 18);
            this.lWCEasySlider1.TabIndex = 22;
            this.lWCEasySlider1.Text = "0";
            this.lWCEasySlider1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbWCEasySlider1
            // 
            this.tbWCEasySlider1.LargeChange = 10;
            this.tbWCEasySlider1.Location = new System.Drawing.Point(118, 258);
            this.tbWCEasySlider1.Maximum = 1000;
            this.tbWCEasySlider1.Name = "tbWCEasySlider1";
            this.tbWCEasySlider1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbWCEasySlider1.Size = new System.Drawing.Size(45, 128);
            this.tbWCEasySlider1.TabIndex = 21;
            this.tbWCEasySlider1.TickFrequency = 100;
            this.tbWCEasySlider1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbWCEasySlider1.ValueChanged += new System.EventHandler(this.tbWCEasySlider1_ValueChanged);
            this.tbWCEasySlider1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbWCEasySlider1_MouseDown);
            // 
            // pbWCEasySliders
            // 
            this.pbWCEasySliders.Location = new System.Drawing.Point(493, 224);
            this.pbWCEasySliders.Name = "pbWCEasySliders";
            this.pbWCEasySliders.Size = new System.Drawing.Size(101, 101);
            this.pbWCEasySliders.TabIndex = 125;
            this.pbWCEasySliders.TabStop = false;
            // 
            // lWCEasySlider2
            // 
            this.lWCEasySlider2.Location = new System.Drawing.Point(166, 389);
            this.lWCEasySlider2.Name = "lWCEasySlider2";
            this.lWCEasySlider2.Size = new System.Drawing.Size(45, 18);
            this.lWCEasySlider2.TabIndex = 24;
            this.lWCEasySlider2.Text = "0";
            this.lWCEasySlider2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbWCEasySliders
            // 
            this.lbWCEasySliders.FormattingEnabled = true;
            this.lbWCEasySliders.Items.AddRange(new object[] {
            "AD",
            "AHD",
            "2 levels",
            "2 levels 2",
            "3 levels",
            "3 levels 2",
            "4 levels",
            "4 levels 2",
            "5 levels",
            "6 levels",
            "7 levels",
            "2 x AD",
            "2 x ramp down",
            "2 x ramp up",
            "3 x AD",
            "Delayed AD",
            "Ramp down, time, ramp down",
            "Sequence"});
            this.lbWCEasySliders.Location = new System.Drawing.Point(600, 224);
            this.lbWCEasySliders.Name = "lbWCEasySliders";
            this.lbWCEasySliders.Size = new System.Drawing.Size(174, 186);
            this.lbWCEasySliders.TabIndex = 36;
            this.lbWCEasySliders.SelectedIndexChanged += new System.EventHandler(this.lbWCEasySliders_SelectedIndexChanged);
            // 
            // tbWCEasySlider2
            // 
            this.tbWCEasySlider2.LargeChange = 10;
            this.tbWCEasySlider2.Location = new System.Drawing.Point(169, 258);
            this.tbWCEasySlider2.Maximum = 1000;
            this.tbWCEasySlider2.Name = "tbWCEasySlider2";
            this.tbWCEasySlider2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbWCEasySlider2.Size = new System.Drawing.Size(45, 128);
            this.tbWCEasySlider2.TabIndex = 23;
            this.tbWCEasySlider2.TickFrequency = 100;
            this.tbWCEasySlider2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbWCEasySlider2.ValueChanged += new System.EventHandler(this.tbWCEasySlider2_ValueChanged);
            this.tbWCEasySlider2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbWCEasySlider2_MouseDown);
            // 
            // tbWCEasySlider4
            // 
            this.tbWCEasySlider4.LargeChange = 10;
            this.tbWCEasySlider4.Location = new System.Drawing.Point(271, 258);
            this.tbWCEasySlider4.Maximum = 1000;
            this.tbWCEasySlider4.Name = "tbWCEasySlider4";
            this.tbWCEasySlider4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbWCEasySlider4.Size = new System.Drawing.Size(45, 128);
            this.tbWCEasySlider4.TabIndex = 27;
            this.tbWCEasySlider4.TickFrequency = 100;
            this.tbWCEasySlider4.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbWCEasySlider4.ValueChanged += new System.EventHandler(this.tbWCEasySlider4_ValueChanged);
            this.tbWCEasySlider4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbWCEasySlider4_MouseDown);
            // 
            // lWCEasySlider3
            // 
            this.lWCEasySlider3.Location = new System.Drawing.Point(217, 389);
            this.lWCEasySlider3.Name = "lWCEasySlider3";
            this.lWCEasySlider3.Size = new System.Drawing.Size(45, 18);
            this.lWCEasySlider3.TabIndex = 26;
            this.lWCEasySlider3.Text = "0";
            this.lWCEasySlider3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lWCEasySlider4
            // 
            this.lWCEasySlider4.Location = new System.Drawing.Point(268, 389);
            this.lWCEasySlider4.Name = "lWCEasySlider4";
            this.lWCEasySlider4.Size = new System.Drawing.Size(45, 18);
            this.lWCEasySlider4.TabIndex = 28;
            this.lWCEasySlider4.Text = "0";
            this.lWCEasySlider4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tbWCEasySlider3
            // 
            this.tbWCEasySlider3.LargeChange = 10;
            this.tbWCEasySlider3.Location = new System.Drawing.Point(220, 258);
            this.tbWCEasySlider3.Maximum = 1000;
            this.tbWCEasySlider3.Name = "tbWCEasySlider3";
            this.tbWCEasySlider3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbWCEasySlider3.Size = new System.Drawing.Size(45, 128);
            this.tbWCEasySlider3.TabIndex = 25;
            this.tbWCEasySlider3.TickFrequency = 100;
            this.tbWCEasySlider3.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.tbWCEasySlider3.ValueChanged += new System.EventHandler(this.tbWCEasySlider3_ValueChanged);
            this.tbWCEasySlider3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbWCEasySlider3_MouseDown);
            // 
            // tpWaveCombinerEasyLevels
            // 
            this.tpWaveCombinerEasyLevels.Controls.Add(this.btWC_EasyVolModifyC);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.btWC_EasyVolModifyM);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.btWC_EasyVolRestore);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.gbVectorControl);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.btWC_EasyVolReverse);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.btWC_IgnoreNone);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.btWC_IgnoreAll);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.btWC_EasyVolModify7_12);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.btWC_EasyVolModify1_6);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbWC_EasyVolModifyAll);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lWC_EasyVolRange);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbWC_EasyVolRange2);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbWC_EasyVolRange1);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbWC_EasyVolModify);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lWC_EasyVolP1);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbWC_EasyVolCurve);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbWC_EasyVolP1);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.pbWC_EasyVolPreset);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lWC_EasyVolP2);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lbWC_EasyVolPreset);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbWC_EasyVolP2);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbWC_EasyVolP4);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lWC_EasyVolP3);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lWC_EasyVolP4);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbWC_EasyVolP3);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lWC_Volume);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lWC_Ignore);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbIgnoreVol12);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbIgnoreVol11);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbIgnoreVol10);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbIgnoreVol9);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbIgnoreVol8);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbIgnoreVol7);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbIgnoreVol6);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbIgnoreVol5);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbIgnoreVol4);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbIgnoreVol3);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbIgnoreVol2);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbIgnoreVol1);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.cbWC_Volume);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lEasyVol12);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbEasyVol12);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lEasyVol11);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbEasyVol11);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lEasyVol10);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbEasyVol10);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lEasyVol9);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbEasyVol9);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lEasyVol8);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbEasyVol8);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lEasyVol7);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbEasyVol7);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lEasyVol6);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbEasyVol6);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lEasyVol5);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbEasyVol5);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lEasyVol4);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbEasyVol4);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lEasyVol3);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbEasyVol3);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lEasyVol2);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbEasyVol2);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.lEasyVol1);
            this.tpWaveCombinerEasyLevels.Controls.Add(this.tbEasyVol1);
            this.tpWaveCombinerEasyLevels.Location = new System.Drawing.Point(4, 22);
            this.tpWaveCombinerEasyLevels.Name = "tpWaveCombinerEasyLevels";
            this.tpWaveCombinerEasyLevels.Padding = new System.Windows.Forms.Padding(3);
            this.tpWaveCombinerEasyLevels.Size = new System.Drawing.Size(892, 419);
            this.tpWaveCombinerEasyLevels.TabIndex = 10;
            this.tpWaveCombinerEasyLevels.Text = "WC Easy Levels";
            this.tpWaveCombinerEasyLevels.UseVisualStyleBackColor = true;
            // 
            // btWC_EasyVolModifyC
            // 
            this.btWC_EasyVolModifyC.Location = new System.Drawing.Point(370, 224);
            this.btWC_EasyVolModifyC.Name = "btWC_EasyVolModifyC";
            this.btWC_EasyVolModifyC.Size = new System.Drawing.Size(26, 23);
            this.btWC_EasyVolModifyC.TabIndex = 78;
            this.btWC_EasyVolModifyC.Text = "C";
            this.btWC_EasyVolModifyC.UseVisualStyleBackColor = true;
            this.btWC_EasyVolModifyC.Click += new System.EventHandler(this.btWC_EasyVolModifyC_Click);
            // 
            // btWC_EasyVolModifyM
            // 
            this.btWC_EasyVolModifyM.Location = new System.Drawing.Point(338, 224);
            this.btWC_EasyVolModifyM.Name = "btWC_EasyVolModifyM";
            this.btWC_EasyVolModifyM.Size = new System.Drawing.Size(26, 23);
            this.btWC_EasyVolModifyM.TabIndex = 77;
            this.btWC_EasyVolModifyM.Text = "M";
            this.btWC_EasyVolModifyM.UseVisualStyleBackColor = true;
            this.btWC_EasyVolModifyM.Click += new System.EventHandler(this.btWC_EasyVolModifyM_Click);
            // 
            // btWC_EasyVolRestore
            // 
            this.btWC_EasyVolRestore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btWC_EasyVolRestore.Location = new System.Drawing.Point(826, 6);
            this.btWC_EasyVolRestore.Name = "btWC_EasyVolRestore";
            this.btWC_EasyVolRestore.Size = new System.Drawing.Size(60, 23);
            this.btWC_EasyVolRestore.TabIndex = 120;
            this.btWC_EasyVolRestore.Text = "Restore";
            this.btWC_EasyVolRestore.UseVisualStyleBackColor = true;
            this.btWC_EasyVolRestore.Click += new System.EventHandler(this.btWC_EasyVolRestore_Click);
            // 
            // gbVectorControl
            // 
            this.gbVectorControl.Controls.Add(this.btVectorControl9_12);
        }
    }
}
