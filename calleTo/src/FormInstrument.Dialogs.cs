using System;
using System.Windows.Forms;

namespace calleTo
{
    /// <summary>
    /// The handlers that open the editor's dialogs: note picker, pitch sequences, user pitch and
    /// volume curves, delay time, the instrument's user curves and the delay and distortion
    /// "More" / "Filters" dialogs.
    /// </summary>
    public partial class FormInstrument
    {
        #region Pitch and volume

        private void btNote_Click(object sender, EventArgs e)
        {
            FormSelectNote f = new FormSelectNote();

            f.MultiSelect = false;
            if (f.ShowDialog() == DialogResult.OK)
            {
                // tbPitch_TextChanged redraws the pitch curve.
                tbPitch.Text = Conversions.PitchToString(f.Value);
            }
            f.Dispose();
        }

        /// <summary>
        /// The sequences are auditioned with the sound being edited, so its settings must be
        /// valid first (as btUserAlgorithm_Click).
        /// </summary>
        private void btEditPitchSequences_Click(object sender, EventArgs e)
        {
            if (CheckSettings())
            {
                SaveSampleWaveform();
                FormPitchSequences f = new FormPitchSequences();
                CurrentSettingsToSoundSettings(f.soundSettings);
                f.ShowDialog();
                f.Dispose();
                UpdatePitchCurve(true);
            }
        }

        private void btEditUserPitchCurves_Click(object sender, EventArgs e)
        {
            FormUserPitchCurves f = new FormUserPitchCurves();

            f.ShowDialog();
            f.Dispose();
            UpdatePitchCurve(true);
        }

        private void btEditUserCurves_Click(object sender, EventArgs e)
        {
            FormUserVolumeCurves f = new FormUserVolumeCurves();

            f.ShowDialog();
            f.Dispose();
            UpdateVolumeCurve(true);
        }

        #endregion


        #region User curves

        /// <summary>
        /// The instrument's 16 user curves with their grid and snap settings go into the editor
        /// and come back only on OK.
        /// </summary>
        private void EditUserCurves()
        {
            FormUserCurves f = new FormUserCurves();

            FormUserCurves.CopyCurves(userCurves, f.UserCurves);
            FormUserCurves.CopyValues(userCurvesGrid, f.UserCurvesGrid);
            FormUserCurves.CopyValues(userCurvesGridMode, f.UserCurvesGridMode);
            FormUserCurves.CopyValues(userCurvesSnap, f.UserCurvesSnap);
            FormUserCurves.CopyValues(userCurvesSnapMode, f.UserCurvesSnapMode);
            if (f.ShowDialog() == DialogResult.OK)
            {
                FormUserCurves.CopyCurves(f.UserCurves, userCurves);
                FormUserCurves.CopyValues(f.UserCurvesGrid, userCurvesGrid);
                FormUserCurves.CopyValues(f.UserCurvesGridMode, userCurvesGridMode);
                FormUserCurves.CopyValues(f.UserCurvesSnap, userCurvesSnap);
                FormUserCurves.CopyValues(f.UserCurvesSnapMode, userCurvesSnapMode);
            }
            f.Dispose();
        }

        #endregion


        #region Wave combiner

        /// <summary>
        /// The double-click of the wave combiner grid's waveform row (row 1, a read-only name
        /// cell): FormSelectWaveform picks the operator waveform. As in FormEditCell.Edit, column
        /// 12 ("All") also sets every column that Glob.ColumnLocked does not lock.
        /// </summary>
        private void SelectWaveCombinerWaveform(int col)
        {
            FormSelectWaveform f = new FormSelectWaveform();
            string name;

            if (col < 0 || col > 12)
            {
                f.Dispose();
                return;
            }

            f.Waveform = Conversions.StringToOperatorWaveform(Convert.ToString(dgvWaveCombiner.Rows[1].Cells[col].Value));
            if (f.ShowDialog() == DialogResult.OK && f.Waveform >= 0)
            {
                name = Conversions.OperatorWaveformToString(f.Waveform);
                dgvWaveCombiner.Rows[1].Cells[col].Value = name;
                if (col == 12)
                {
                    for (int i = 0; i < 12; i++)
                    {
                        if (!Glob.ColumnLocked[i])
                        {
                            dgvWaveCombiner.Rows[1].Cells[i].Value = name;
                        }
                    }
                }
                UpdateWaveform();
            }
            f.Dispose();
        }

        #endregion


        #region Delay and distortion

        /// <summary>
        /// tbDelayTime is in tenths of ms (10..10010), the dialog in ms (1..1001).
        /// </summary>
        private void lDelayTime3_Click(object sender, EventArgs e)
        {
            FormEditDelayTime f = new FormEditDelayTime();

            f.Value = tbDelayTime.Value / 10.0;
            if (f.ShowDialog() == DialogResult.OK)
            {
                tbDelayTime.Value = (int)Math.Round(f.Value * 10);
            }
            f.Dispose();
        }

        /// <summary>
        /// Edits the "More" fields of the delay that cbDelay1orDelay2 shows.
        /// </summary>
        private void btDelayMore_Click(object sender, EventArgs e)
        {
            DelaySettings d = cbDelay1orDelay2.SelectedIndex == 1 ? Delay2Settings : Delay1Settings;
            FormDelayMore f = new FormDelayMore();

            DelaySettings.CopySettings(d, ref f.Settings);
            if (f.ShowDialog() == DialogResult.OK)
            {
                DelaySettings.CopySettings(f.Settings, ref d);
                UpdateWaveform();
            }
            f.Dispose();
        }

        private void btDistortionMore_Click(object sender, EventArgs e)
        {
            FormDistortionMore f = new FormDistortionMore();

            BitDistortion.Copy(distortionBits, ref f.DistortionBits);
            if (f.ShowDialog() == DialogResult.OK)
            {
                BitDistortion.Copy(f.DistortionBits, ref distortionBits);
                UpdateWaveform();
            }
            f.Dispose();
        }

        private void btDistortionFilters_Click(object sender, EventArgs e)
        {
            FormDistortionFilters f = new FormDistortionFilters();

            DistortionFilters.CopyFilters(DistFilters, ref f.DistFilters);
            if (f.ShowDialog() == DialogResult.OK)
            {
                DistortionFilters.CopyFilters(f.DistFilters, ref DistFilters);
                UpdateWaveform();
            }
            f.Dispose();
        }

        #endregion
    }
}
