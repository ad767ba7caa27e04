#define RELEASE

#define BETA_CODE

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
#if XNA_GENERATOR || XNA_GAME || XNA_GAME_NOTE_EDITOR
using Microsoft.Xna.Framework.Audio;
#endif

namespace calleTo
{
	public partial class FormInstrument : Form
    {
        #region Wave Combiner Overlay - Easy Sliders
        private void lbWCEasySliders_SelectedIndexChanged(object sender, EventArgs e)
        {
            string pics_path = "";

            // Reset controls
			cbWCEasySliders.Checked = false;

			lWCEasySlider1.Visible = false;
			lWCEasySlider2.Visible = false;
			lWCEasySlider3.Visible = false;
			lWCEasySlider4.Visible = false;
			lWCEasySlider5.Visible = false;
			lWCEasySlider6.Visible = false;
			lWCEasySlider7.Visible = false;
			tbWCEasySlider1.Visible = false;
			tbWCEasySlider2.Visible = false;
			tbWCEasySlider3.Visible = false;
			tbWCEasySlider4.Visible = false;
			tbWCEasySlider5.Visible = false;
			tbWCEasySlider6.Visible = false;
			tbWCEasySlider7.Visible = false;

			pics_path = Path.GetDirectoryName(Application.ExecutablePath);
			pics_path = pics_path + Path.DirectorySeparatorChar;
			switch (lbWCEasySliders.SelectedIndex)
			{
				// AD
				case 0:
					lWCEasySlider1.Text = "A";
					lWCEasySlider2.Text = "D";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySlidersAD.png";
					break;
				// AHD, ADHR
				case 1:
				case 17:
					lWCEasySlider1.Text = "A";
					lWCEasySlider2.Text = "H";
					lWCEasySlider3.Text = "D";
					lWCEasySlider4.Text = "L";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					lWCEasySlider3.Visible = true;
					lWCEasySlider4.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					tbWCEasySlider3.Visible = true;
					tbWCEasySlider4.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySlidersAHD.png";
					break;
				// 2 levels
				case 2:
					lWCEasySlider1.Text = "1";
					lWCEasySlider2.Text = "2";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySliders2Levels.png";
					break;
				// 2 levels with T
				case 3:
					lWCEasySlider1.Text = "1";
					lWCEasySlider2.Text = "2";
					lWCEasySlider3.Text = "T";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					lWCEasySlider3.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					tbWCEasySlider3.Visible = true;
					tbWCEasySlider1.Value = 250;
					tbWCEasySlider2.Value = 750;
					tbWCEasySlider3.Value = 500;
					pbWCEasySliders.ImageLocation = pics_path + "EasySliders2Levels2.png";
					break;
				// 3 levels
				case 4:
					lWCEasySlider1.Text = "1";
					lWCEasySlider2.Text = "T";
					lWCEasySlider3.Text = "2";
					lWCEasySlider4.Text = "3";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					lWCEasySlider3.Visible = true;
					lWCEasySlider4.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					tbWCEasySlider3.Visible = true;
					tbWCEasySlider4.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySliders3Levels.png";
					break;
				// 3 levels with T
				case 5:
					lWCEasySlider1.Text = "1";
					lWCEasySlider2.Text = "2";
					lWCEasySlider3.Text = "3";
					lWCEasySlider4.Text = "A";
					lWCEasySlider5.Text = "B";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					lWCEasySlider3.Visible = true;
					lWCEasySlider4.Visible = true;
					lWCEasySlider5.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					tbWCEasySlider3.Visible = true;
					tbWCEasySlider4.Visible = true;
					tbWCEasySlider5.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySliders3Levels2.png";
					tbWCEasySlider1.Value = 500;
					tbWCEasySlider2.Value = 750;
					tbWCEasySlider3.Value = 250;
					tbWCEasySlider4.Value = 333;
					tbWCEasySlider5.Value = 333;
					break;
				// 4 levels
				case 6:
					lWCEasySlider1.Text = "1";
					lWCEasySlider2.Text = "2";
					lWCEasySlider3.Text = "3";
					lWCEasySlider4.Text = "4";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					lWCEasySlider3.Visible = true;
					lWCEasySlider4.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					tbWCEasySlider3.Visible = true;
					tbWCEasySlider4.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySliders4Levels.png";
					break;
				// 4 levels with T
				case 7:
					lWCEasySlider1.Text = "1";
					lWCEasySlider2.Text = "2";
					lWCEasySlider3.Text = "3";
					lWCEasySlider4.Text = "4";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					lWCEasySlider3.Visible = true;
					lWCEasySlider4.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					tbWCEasySlider3.Visible = true;
					tbWCEasySlider4.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySliders4Levels2.png";
					break;
				// 5 levels
				case 8:
					lWCEasySlider1.Text = "1";
					lWCEasySlider2.Text = "2";
					lWCEasySlider3.Text = "3";
					lWCEasySlider4.Text = "4";
					lWCEasySlider5.Text = "5";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					lWCEasySlider3.Visible = true;
					lWCEasySlider4.Visible = true;
					lWCEasySlider5.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					tbWCEasySlider3.Visible = true;
					tbWCEasySlider4.Visible = true;
					tbWCEasySlider5.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySliders5Levels.png";
					break;
				// 6 levels
				case 9:
					lWCEasySlider1.Text = "1";
					lWCEasySlider2.Text = "2";
					lWCEasySlider3.Text = "3";
					lWCEasySlider4.Text = "4";
					lWCEasySlider5.Text = "5";
					lWCEasySlider6.Text = "6";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					lWCEasySlider3.Visible = true;
					lWCEasySlider4.Visible = true;
					lWCEasySlider5.Visible = true;
					lWCEasySlider6.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					tbWCEasySlider3.Visible = true;
					tbWCEasySlider4.Visible = true;
					tbWCEasySlider5.Visible = true;
					tbWCEasySlider6.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySliders6Levels.png";
					break;
				// 7 levels
				case 10:
					lWCEasySlider1.Text = "1";
					lWCEasySlider2.Text = "2";
					lWCEasySlider3.Text = "3";
					lWCEasySlider4.Text = "4";
					lWCEasySlider5.Text = "5";
					lWCEasySlider6.Text = "6";
					lWCEasySlider7.Text = "7";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					lWCEasySlider3.Visible = true;
					lWCEasySlider4.Visible = true;
					lWCEasySlider5.Visible = true;
					lWCEasySlider6.Visible = true;
					lWCEasySlider7.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					tbWCEasySlider3.Visible = true;
					tbWCEasySlider4.Visible = true;
					tbWCEasySlider5.Visible = true;
					tbWCEasySlider6.Visible = true;
					tbWCEasySlider7.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySliders7Levels.png";
					break;
				// 2 x AD
				case 11:
					lWCEasySlider1.Text = "A";
					lWCEasySlider2.Text = "D";
					lWCEasySlider3.Text = "1";
					lWCEasySlider4.Text = "2";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					lWCEasySlider3.Visible = true;
					lWCEasySlider4.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					tbWCEasySlider3.Visible = true;
					tbWCEasySlider4.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySliders2xAD.png";
					break;
				// 2 x Ramp Down
				case 12:
					lWCEasySlider1.Text = "1";
					lWCEasySlider2.Text = "D";
					lWCEasySlider3.Text = "2";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					lWCEasySlider3.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					tbWCEasySlider3.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySliders2xRampDown.png";
					break;
				// 2 x Ramp Up
				case 13:
					lWCEasySlider1.Text = "A";
					lWCEasySlider2.Text = "1";
					lWCEasySlider3.Text = "2";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					lWCEasySlider3.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					tbWCEasySlider3.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySliders2xRampUp.png";
					break;
				// 3 x AD
				case 14:
					lWCEasySlider1.Text = "A";
					lWCEasySlider2.Text = "D";
					lWCEasySlider3.Text = "1";
					lWCEasySlider4.Text = "2";
					lWCEasySlider5.Text = "3";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					lWCEasySlider3.Visible = true;
					lWCEasySlider4.Visible = true;
					lWCEasySlider5.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					tbWCEasySlider3.Visible = true;
					tbWCEasySlider4.Visible = true;
					tbWCEasySlider5.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySliders3xAD.png";
					break;
				// Delayed AD
				case 15:
					lWCEasySlider1.Text = "T";
					lWCEasySlider2.Text = "A";
					lWCEasySlider3.Text = "D";
					lWCEasySlider4.Text = "L";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					lWCEasySlider3.Visible = true;
					lWCEasySlider4.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					tbWCEasySlider3.Visible = true;
					tbWCEasySlider4.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySlidersDelayedAD.png";
					break;
				// 2 levels Ramp Down with T
				case 16:
					lWCEasySlider1.Text = "1";
					lWCEasySlider2.Text = "D";
					lWCEasySlider3.Text = "T";
					lWCEasySlider4.Text = "2";
					lWCEasySlider1.Visible = true;
					lWCEasySlider2.Visible = true;
					lWCEasySlider3.Visible = true;
					lWCEasySlider4.Visible = true;
					tbWCEasySlider1.Visible = true;
					tbWCEasySlider2.Visible = true;
					tbWCEasySlider3.Visible = true;
					tbWCEasySlider4.Visible = true;
					pbWCEasySliders.ImageLocation = pics_path + "EasySlidersRampDownTimeRampDown.png";
					break;
				case -1:
				default:
					pbWCEasySliders.ImageLocation = pics_path + "EasySlidersNone.png";
					break;
			}
        }

		private void btWCEGsModifyNone_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < clbWCEGsModify.Items.Count; i++)
			{
				clbWCEGsModify.SetItemChecked(i, false);
			}
			
		}

		private void btWCEGsModifyAll_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < clbWCEGsModify.Items.Count; i++)
			{
				clbWCEGsModify.SetItemChecked(i, true);
			}		
		}

		private void btWCEGsRefresh_Click(object sender, EventArgs e)
		{
			Update_WC_Envelopes();
		}

		private void clbWCEGsModify_MouseUp(object sender, MouseEventArgs e)
		{
		}

		private void clbWCEGsModify_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			List<string> names = new List<string>();

			// Get checked items
			foreach (var itemChecked in clbWCEGsModify.CheckedItems)
			{
				names.Add(itemChecked.ToString());
			}
			// Check / uncheck item that changed and update env count
			if (e.NewValue == CheckState.Checked)
			{
				names.Add(clbWCEGsModify.Items[e.Index].ToString());
			}
			else
			{
				names.Remove(clbWCEGsModify.Items[e.Index].ToString());
			}

			lWCEGsModify.Text = "Modify (" + (names.Count).ToString() + " selected)";
		}
		#endregion

		#region Duckmixer Overlay - Distortion
		private void tbDistortionDriveP_ValueChanged(object sender, EventArgs e)
        {
            UpdateDistortionDriveP();
        }

        private void cbDistortionCurveP_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDistortionCurve();
            UpdateDistortionParamsVisible();
        }

        private void tbDistortionDriveN_ValueChanged(object sender, EventArgs e)
        {
            UpdateDistortionDriveN();
        }

        private void btDistortionCopyPos_Click(object sender, EventArgs e)
        {
					if (!UpdatingDistortion)
					{
						UpdatingDistortion = true;
						tbDistortionDriveN.Value = tbDistortionDriveP.Value;
						cbDistortionCurveN.SelectedIndex = cbDistortionCurveP.SelectedIndex;
						sliderDistortionParamN.Value = sliderDistortionParamP.Value;
						UpdatingDistortion = false;
					}
        }

        private void btDistortionCopyNeg_Click(object sender, EventArgs e)
        {
					if (!UpdatingDistortion)
					{
						UpdatingDistortion = true;
						tbDistortionDriveP.Value = tbDistortionDriveN.Value;
						cbDistortionCurveP.SelectedIndex = cbDistortionCurveN.SelectedIndex;
						sliderDistortionParamP.Value = sliderDistortionParamN.Value;
						UpdatingDistortion = false;
					}
        }

        private void cbDistortionCurveN_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateDistortionCurve();
            UpdateDistortionParamsVisible();
        }
        #endregion

		#region Waveform - Waveform cont.
		private void sliderMixOsc1Osc2_ValueChanged(object sender, EventArgs e)
		{
			lWaveformMixOsc1Osc2Perc.Text = sliderMixOsc1Osc2.Value.ToString() + "%";
			UpdateWaveform();
		}

		private void sliderWaveformMaxLevel_ValueChanged(object sender, EventArgs e)
		{
			lWaveformMaxLevelPerc.Text = sliderWaveformMaxLevel.Value.ToString() + "%";
			UpdateWaveform();
		}

		private void sliderOsc1DutyCycle_ValueChanged(object sender, EventArgs e)
		{
			lOsc1DutyCyclePercent.Text = sliderOsc1DutyCycle.Value.ToString() + "%";
			UpdateWaveform();
		}

		private void sliderOsc2DutyCycle_ValueChanged(object sender, EventArgs e)
		{
			lOsc2DutyCyclePercent.Text = sliderOsc2DutyCycle.Value.ToString() + "%";
			UpdateWaveform();
		}

		private void sliderOsc1Phase_ValueChanged(object sender, EventArgs e)
		{
			lOsc1PhasePerc.Text = sliderOsc1Phase.Value.ToString() + "%";
			UpdateWaveform();
		}
		#endregion

		#region Wave Combiner Overlay - Easy Vol
		private void tbEasyVol1_ValueChanged(object sender, EventArgs e)
		{
			lEasyVol1.Text = (tbEasyVol1.Value / 10f).ToString(System.Globalization.CultureInfo.InvariantCulture);
			ChangeVolume(1);		
		}

		private void tbEasyVol2_ValueChanged(object sender, EventArgs e)
		{
			lEasyVol2.Text = (tbEasyVol2.Value / 10f).ToString(System.Globalization.CultureInfo.InvariantCulture);
			ChangeVolume(2);
		}

		private void tbEasyVol3_ValueChanged(object sender, EventArgs e)
		{
			lEasyVol3.Text = (tbEasyVol3.Value / 10f).ToString(System.Globalization.CultureInfo.InvariantCulture);
			ChangeVolume(3);
		}

		private void tbEasyVol4_ValueChanged(object sender, EventArgs e)
		{
			lEasyVol4.Text = (tbEasyVol4.Value / 10f).ToString(System.Globalization.CultureInfo.InvariantCulture);
			ChangeVolume(4);
		}

		private void tbEasyVol5_ValueChanged(object sender, EventArgs e)
		{
			lEasyVol5.Text = (tbEasyVol5.Value / 10f).ToString(System.Globalization.CultureInfo.InvariantCulture);
			ChangeVolume(5);
		}

		private void tbEasyVol6_ValueChanged(object sender, EventArgs e)
		{
			lEasyVol6.Text = (tbEasyVol6.Value / 10f).ToString(System.Globalization.CultureInfo.InvariantCulture);
			ChangeVolume(6);
		}

		private void tbEasyVol7_ValueChanged(object sender, EventArgs e)
		{
			lEasyVol7.Text = (tbEasyVol7.Value / 10f).ToString(System.Globalization.CultureInfo.InvariantCulture);
			ChangeVolume(7);
		}

		private void tbEasyVol8_ValueChanged(object sender, EventArgs e)
		{
			lEasyVol8.Text = (tbEasyVol8.Value / 10f).ToString(System.Globalization.CultureInfo.InvariantCulture);
			ChangeVolume(8);
		}

		private void tbEasyVol9_ValueChanged(object sender, EventArgs e)
		{
			lEasyVol9.Text = (tbEasyVol9.Value / 10f).ToString(System.Globalization.CultureInfo.InvariantCulture);
			ChangeVolume(9);
		}

		private void tbEasyVol10_ValueChanged(object sender, EventArgs e)
		{
			lEasyVol10.Text = (tbEasyVol10.Value / 10f).ToString(System.Globalization.CultureInfo.InvariantCulture);
			ChangeVolume(10);
		}

		private void tbEasyVol11_ValueChanged(object sender, EventArgs e)
		{
			lEasyVol11.Text = (tbEasyVol11.Value / 10f).ToString(System.Globalization.CultureInfo.InvariantCulture);
			ChangeVolume(11);
		}

		private void tbEasyVol12_ValueChanged(object sender, EventArgs e)
		{
			lEasyVol12.Text = (tbEasyVol12.Value / 10f).ToString(System.Globalization.CultureInfo.InvariantCulture);
			ChangeVolume(12);
		}

		private void cbWC_Volume_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Deactivate checkboxes
			cbWC_EasyVolModify.Checked = false;
			// Update sliders
			UpdateWaveCombinerEasyVolSliders();
		}

		private void cbIgnoreVol1_CheckedChanged(object sender, EventArgs e)
		{
			ChangeVolume(1);
		}

		private void cbIgnoreVol2_CheckedChanged(object sender, EventArgs e)
		{
			ChangeVolume(2);
		}

		private void cbIgnoreVol3_CheckedChanged(object sender, EventArgs e)
		{
			ChangeVolume(3);
		}

		private void cbIgnoreVol4_CheckedChanged(object sender, EventArgs e)
		{
			ChangeVolume(4);
		}

		private void cbIgnoreVol5_CheckedChanged(object sender, EventArgs e)
		{
			ChangeVolume(5);
		}

		private void cbIgnoreVol6_CheckedChanged(object sender, EventArgs e)
		{
			ChangeVolume(6);
		}

		private void cbIgnoreVol7_CheckedChanged(object sender, EventArgs e)
		{
			ChangeVolume(7);
		}

		private void cbIgnoreVol8_CheckedChanged(object sender, EventArgs e)
		{
			ChangeVolume(8);
		}

		private void cbIgnoreVol9_CheckedChanged(object sender, EventArgs e)
		{
			ChangeVolume(9);
		}

		private void cbIgnoreVol10_CheckedChanged(object sender, EventArgs e)
		{
			ChangeVolume(10);
		}

		private void cbIgnoreVol11_CheckedChanged(object sender, EventArgs e)
		{
			ChangeVolume(11);
		}

		private void cbIgnoreVol12_CheckedChanged(object sender, EventArgs e)
		{
			ChangeVolume(12);
		}

		private void cbWC_EasyVolModifyAll_Click(object sender, EventArgs e)
		{
			cbWC_EasyVolRange1.SelectedIndex = 0;
			cbWC_EasyVolRange2.SelectedIndex = 11;
		}

		private void btWC_EasyVolModify1_6_Click(object sender, EventArgs e)
		{
			cbWC_EasyVolRange1.SelectedIndex = 0;
			cbWC_EasyVolRange2.SelectedIndex = 5;
		}

		private void btWC_EasyVolModify7_12_Click(object sender, EventArgs e)
		{
			cbWC_EasyVolRange1.SelectedIndex = 6;
			cbWC_EasyVolRange2.SelectedIndex = 11;
		}

		private void tbWC_EasyVolP1_ValueChanged(object sender, EventArgs e)
		{
			SetEasyVolSliders(1);
		}

		private void tbWC_EasyVolP2_ValueChanged(object sender, EventArgs e)
		{
			SetEasyVolSliders(2);
		}

		private void tbWC_EasyVolP3_ValueChanged(object sender, EventArgs e)
		{
			SetEasyVolSliders(3);
		}

		private void tbWC_EasyVolP4_ValueChanged(object sender, EventArgs e)
		{
			SetEasyVolSliders(4);
		}

		private void lbWC_EasyVolPreset_SelectedIndexChanged(object sender, EventArgs e)
		{
			string pics_path = "";

			cbWC_EasyVolModify.Checked = false;

			lWC_EasyVolP1.Visible = false;
			lWC_EasyVolP2.Visible = false;
			lWC_EasyVolP3.Visible = false;
			lWC_EasyVolP4.Visible = false;
			tbWC_EasyVolP1.Visible = false;
			tbWC_EasyVolP2.Visible = false;
			tbWC_EasyVolP3.Visible = false;
			tbWC_EasyVolP4.Visible = false;
			cbWC_EasyVolCurve.Visible = false;

			pics_path = Path.GetDirectoryName(Application.ExecutablePath);
			pics_path = pics_path + Path.DirectorySeparatorChar;
			switch (lbWC_EasyVolPreset.SelectedIndex)
			{
				// 1 level
				case 0:
					lWC_EasyVolP1.Text = "L";
					lWC_EasyVolP1.Visible = true;
					tbWC_EasyVolP1.Visible = true;
					pbWC_EasyVolPreset.ImageLocation = pics_path + "EasySliders1Level.png";
					break;
				// 2 levels
				case 1:
					lWC_EasyVolP1.Text = "1";
					lWC_EasyVolP1.Visible = true;
					tbWC_EasyVolP1.Visible = true;
					lWC_EasyVolP2.Text = "2";
					lWC_EasyVolP2.Visible = true;
					tbWC_EasyVolP2.Visible = true;
					cbWC_EasyVolCurve.Visible = true;
					pbWC_EasyVolPreset.ImageLocation = pics_path + "EasySliders2Levels.png";
					break;
				// Harmonic
				case 2:
					lWC_EasyVolP1.Text = "L";
					lWC_EasyVolP1.Visible = true;
					tbWC_EasyVolP1.Visible = true;
					lWC_EasyVolP2.Text = "E";
					lWC_EasyVolP2.Visible = true;
					tbWC_EasyVolP2.Visible = true;
					lWC_EasyVolP3.Text = "O";
					lWC_EasyVolP3.Visible = true;
					tbWC_EasyVolP3.Visible = true;
					pbWC_EasyVolPreset.ImageLocation = pics_path + "EasySlidersHarmonic.png";
					break;
				// Scale
				case 3:
					lWC_EasyVolP1.Text = "L";
					lWC_EasyVolP1.Visible = true;
					tbWC_EasyVolP1.Visible = true;
					pbWC_EasyVolPreset.ImageLocation = pics_path + "EasySlidersScale.png";
					break;
				case -1:
				default:
					pbWC_EasyVolPreset.ImageLocation = pics_path + "EasySlidersNone.png";
					break;
			}
		}

		private void btWC_IgnoreAll_Click(object sender, EventArgs e)
		{
			if (cbWC_Volume.SelectedIndex > 0) 
			{
				cbIgnoreVol1.Checked = true;
				cbIgnoreVol2.Checked = true;
				cbIgnoreVol3.Checked = true;
				cbIgnoreVol4.Checked = true;
				cbIgnoreVol5.Checked = true;
				cbIgnoreVol6.Checked = true;
				cbIgnoreVol7.Checked = true;
				cbIgnoreVol8.Checked = true;
				cbIgnoreVol9.Checked = true;
				cbIgnoreVol10.Checked = true;
				cbIgnoreVol11.Checked = true;
				cbIgnoreVol12.Checked = true;
			}
		}

		private void btWC_IgnoreNone_Click(object sender, EventArgs e)
		{
			if (cbWC_Volume.SelectedIndex > 0)
			{
				cbIgnoreVol1.Checked = false;
				cbIgnoreVol2.Checked = false;
				cbIgnoreVol3.Checked = false;
				cbIgnoreVol4.Checked = false;
				cbIgnoreVol5.Checked = false;
				cbIgnoreVol6.Checked = false;
				cbIgnoreVol7.Checked = false;
				cbIgnoreVol8.Checked = false;
				cbIgnoreVol9.Checked = false;
				cbIgnoreVol10.Checked = false;
				cbIgnoreVol11.Checked = false;
				cbIgnoreVol12.Checked = false;
			}
		}

		private void btWC_EasyVolReverse_Click(object sender, EventArgs e)
		{
			int ini = 0;
			int end = 0;
			int index = 0;
			List<int> values = new List<int>();

			// From which slider to which
			if (cbWC_EasyVolRange1.SelectedIndex <= cbWC_EasyVolRange2.SelectedIndex)
			{
				ini = cbWC_EasyVolRange1.SelectedIndex + 1;
				end = cbWC_EasyVolRange2.SelectedIndex + 1;
			}
			else
			{
				ini = cbWC_EasyVolRange2.SelectedIndex + 1;
				end = cbWC_EasyVolRange1.SelectedIndex + 1;
			}
			// If range is ok
			if ((end - ini + 1) > 1)
			{
				// Get values
				values.Clear();
				for (int i = ini; i <= end; i++)
				{
					values.Add(GetEasyVolSlider(i));
				}
				// Set values reversed
				index = values.Count - 1;
				for (int i = ini; i <= end; i++)
				{
					SetEasyVolSlider(i, values[index]);
					index--;
				}
			}
		}

		private void pbVectorControl_Paint(object sender, PaintEventArgs e)
		{
            Pen blackPen = new Pen(Brushes.Black);
            Pen grayPen = new Pen(Brushes.LightGray);

            e.Graphics.FillEllipse(Brushes.DarkGray, 
                                   pbVectorControl.ClientRectangle.Left, 
                                   pbVectorControl.ClientRectangle.Top, 
                                   pbVectorControl.ClientRectangle.Width, 
                                   pbVectorControl.ClientRectangle.Height);

            // Draw lines
            e.Graphics.DrawLine(grayPen, 
                                pbVectorControl.ClientRectangle.Left, 
                                pbVectorControl.ClientRectangle.Top + pbVectorControl.ClientRectangle.Height / 2, 
                                pbVectorControl.ClientRectangle.Right, 
                                pbVectorControl.ClientRectangle.Top + pbVectorControl.ClientRectangle.Height / 2);
            e.Graphics.DrawLine(grayPen, 
                                pbVectorControl.ClientRectangle.Left + pbVectorControl.ClientRectangle.Width / 2, 
                                pbVectorControl.ClientRectangle.Top, 
                                pbVectorControl.ClientRectangle.Left + pbVectorControl.ClientRectangle.Width / 2, 
                                pbVectorControl.ClientRectangle.Bottom);

            // Draw pointer
            e.Graphics.DrawLine(blackPen, VectorControlX - 5, VectorControlY, VectorControlX + 5, VectorControlY);
			e.Graphics.DrawLine(blackPen, VectorControlX, VectorControlY - 5, VectorControlX, VectorControlY + 5);
            blackPen.Dispose();
            grayPen.Dispose();
		}

		private void pbVectorControl_MouseDown(object sender, MouseEventArgs e)
		{
			int X1 = 0;
			int Y1 = 0;

            X1 = pbVectorControl.ClientRectangle.Width / 2 + pbVectorControl.ClientRectangle.Left;
            Y1 = pbVectorControl.ClientRectangle.Height / 2 + pbVectorControl.ClientRectangle.Top;
            if (Glob.dist(X1, Y1, e.X, e.Y) <= pbVectorControl.ClientRectangle.Width/2)
            {
                VectorControlX = e.X;
				VectorControlY = e.Y;
				pbVectorControl.Refresh();
				ApplyVectorControl();
            }
        }

		private void btVectorControlCenter_Click(object sender, EventArgs e)
		{
            VectorControlX = pbVectorControl.ClientRectangle.Width / 2 + pbVectorControl.ClientRectangle.Left;
            VectorControlY = pbVectorControl.ClientRectangle.Height / 2 + pbVectorControl.ClientRectangle.Top;
			pbVectorControl.Refresh();
			ApplyVectorControl();
		}

		private void btVectorControl1_4_Click(object sender, EventArgs e)
		{
			cbVectorControlA.SelectedIndex = 1;	
			cbVectorControlB.SelectedIndex = 2;	
			cbVectorControlC.SelectedIndex = 3;	
			cbVectorControlD.SelectedIndex = 4;	
		}

		private void btVectorControl7_10_Click(object sender, EventArgs e)
		{
			cbVectorControlA.SelectedIndex = 7;
			cbVectorControlB.SelectedIndex = 8;
			cbVectorControlC.SelectedIndex = 9;
			cbVectorControlD.SelectedIndex = 10;
		}

		private void btVectorControl9_12_Click(object sender, EventArgs e)
		{
			cbVectorControlA.SelectedIndex = 9;
			cbVectorControlB.SelectedIndex = 10;
			cbVectorControlC.SelectedIndex = 11;
			cbVectorControlD.SelectedIndex = 12;
		}

		private void btWC_EasyVolRestore_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Restore all envelopes to the moment you entered this page?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				cbWC_EasyVolModify.Checked = false;
				LoadWaveCombinerEnvelopes();
				UpdateWaveCombinerEasyVolSliders();
			}
		}
        #endregion
    }
}
