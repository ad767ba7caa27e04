/*
 * Shows the MIDI input devices as a checklist and writes the user's choice back into the shared
 * Glob.MidiInputIds list. The caller sets NumberOfMidiDevices before showing the form, because the
 * Shown handler builds one item per device id from that count and pre-checks the ids already in
 * the shared list. OK replaces the shared list with the checked positions. Cancel has no handler,
 * so it leaves the list as it was. With KeyPreview on, Enter and Escape act as the two buttons.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;

using System.Windows.Forms;

namespace calleTo
{
    public class FormSelectMidiDevices : Form
    {
        // Variables

        IContainer components = null;

        /// <summary>
        /// Number of device ids listed, 0 to N-1; with 0 the list stays empty.
        /// </summary>
        public int NumberOfMidiDevices;

        // Constructor

        public FormSelectMidiDevices()
        {
            InitializeComponent();
        }

        // Events

        void btOK_Click(object sender, EventArgs e)
        {
            // Clearing first makes the shared list end up holding exactly the checked indices,
            // with no leftovers from earlier runs.
            Glob.MidiInputIds.Clear();

            for (int idObj = 0; idObj < cblMidiDevices.CheckedIndices.Count; idObj++)
            {
                // A checked index is also a device id, because items are added in id order after a
                // clear.
                Glob.MidiInputIds.Add(cblMidiDevices.CheckedIndices[idObj]);
            }

            DialogResult = DialogResult.OK;
        }

        void FormSelectMidiDevices_Shown(object sender, EventArgs e)
        {
            Boolean isChecked = false;

            String deviceName = "";
            String itemName = "";

            cblMidiDevices.Items.Clear();

            for (Int32 id = 0; id < NumberOfMidiDevices; id++)
            {
                itemName = "Device " + (id + 1).ToString();

                // An empty name keeps the plain label, so id 2 shows "Device 3" rather than
                // "Device 3 ()".
                deviceName = InputPort.DeviceName(id);

                if (deviceName != "")
                {
                    itemName = itemName + " (" + deviceName + ")";
                }

                cblMidiDevices.Items.Add(itemName);

                isChecked = Glob.MidiInputIds.Contains(id);

                // Index id is valid here because the item for id was just added at that position.
                cblMidiDevices.SetItemChecked(id, isChecked);
            }

            cblMidiDevices.Focus();
        }

        void btSelectAll_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < cblMidiDevices.Items.Count; index++)
            {
                cblMidiDevices.SetItemChecked(index, true);
            }
            cblMidiDevices.Focus();
        }

        /// <summary>
        /// Fires even when a child control has focus, because KeyPreview is set in
        /// InitializeComponent.
        /// </summary>
        void FormSelectMidiDevices_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    btOK.PerformClick();
                    break;
                case Keys.Escape:
                    btCancel.PerformClick();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.btCancel = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.cblMidiDevices = new System.Windows.Forms.CheckedListBox();
            this.btSelectAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btCancel
            // 
            this.btCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(298, 207);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(57, 25);
            this.btCancel.TabIndex = 4;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btOK
            // 
            this.btOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btOK.Location = new System.Drawing.Point(235, 207);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(57, 25);
            this.btOK.TabIndex = 3;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // cblMidiDevices
            // 
            this.cblMidiDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cblMidiDevices.CheckOnClick = true;
            this.cblMidiDevices.FormattingEnabled = true;
            this.cblMidiDevices.Location = new System.Drawing.Point(12, 12);
            this.cblMidiDevices.Name = "cblMidiDevices";
            this.cblMidiDevices.Size = new System.Drawing.Size(343, 169);
            this.cblMidiDevices.TabIndex = 1;
            // 
            // btSelectAll
            // 
            this.btSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btSelectAll.Location = new System.Drawing.Point(12, 207);
            this.btSelectAll.Name = "btSelectAll";
            this.btSelectAll.Size = new System.Drawing.Size(69, 25);
            this.btSelectAll.TabIndex = 2;
            this.btSelectAll.Text = "Select All";
            this.btSelectAll.UseVisualStyleBackColor = true;
            this.btSelectAll.Click += new System.EventHandler(this.btSelectAll_Click);
            // 
            // FormSelectMidiDevices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 244);
            this.Controls.Add(this.btSelectAll);
            this.Controls.Add(this.cblMidiDevices);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(383, 283);
            this.Name = "FormSelectMidiDevices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select MIDI devices";
            this.Shown += new System.EventHandler(this.FormSelectMidiDevices_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelectMidiDevices_KeyDown);
            this.ResumeLayout(false);

        }

        private Button btCancel;
        private Button btOK;
        private CheckedListBox cblMidiDevices;
        private Button btSelectAll;
    }
}
