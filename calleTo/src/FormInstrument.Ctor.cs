using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace calleTo
{
    public partial class FormInstrument : Form
    {
        /// <summary>
        /// The editor's working copies. Shown fills them from the instrument being edited (or
        /// from the defaults for a new one) and btOK writes them back. They are fields because
        /// the copy and init methods take them by ref.
        /// </summary>
        private WaveformSettings WavSettings;
        private Envelope Vol_EG;
        private Envelope Filter1Env;
        private Envelope Filter2Env;
        private DelaySettings Delay1Settings;
        private DelaySettings Delay2Settings;
        private ChorusSettings Chorus;
        private MultiCombFilterSettings MCF_settings;
        private DistortionFilters DistFilters;
        private byte[] distortionBits;

        /// <summary>
        /// Zoom factor of the waveform preview; 1 shows the whole wave.
        /// </summary>
        private double WaveZoom;

        /// <summary>
        /// True from construction until Shown has set every control.
        /// </summary>
        private bool FormLoading;

        /// <summary>
        /// Snapshot of the wave combiner envelope rows 8 to 20 of the 12 operators, taken by
        /// SaveWaveCombinerEnvelopes, so the easy pages can restore them.
        /// </summary>
        private List<int> BackupL1;
        private List<int> BackupT2;
        private List<int> BackupL2;
        private List<int> BackupT3;
        private List<int> BackupL3;
        private List<int> BackupT4;
        private List<int> BackupL4;
        private List<int> BackupT5;
        private List<int> BackupL5;
        private List<int> BackupT6;
        private List<int> BackupL6;
        private List<int> BackupT7;
        private List<int> BackupL7;

        public FormInstrument()
        {
            FormLoading = true;

            InitializeComponent();

            // The draw areas are made after InitializeComponent because they take their sizes from
            // the picture boxes it creates.
            DrawAreaWaveform = new Bitmap(pbWaveform.Size.Width, pbWaveform.Size.Height);
            pbWaveform.Image = DrawAreaWaveform;
            DrawAreaVolume = new Bitmap(pbVelocityCurve.Size.Width, pbVelocityCurve.Size.Height);
            pbVelocityCurve.Image = DrawAreaVolume;
            DrawAreaPitch = new Bitmap(pbPitch.Size.Width, pbPitch.Size.Height);
            pbPitch.Image = DrawAreaPitch;
            DrawAreaVol_EG = new Bitmap(pbVol_Envelope.Size.Width, pbVol_Envelope.Size.Height);
            pbVol_Envelope.Image = DrawAreaVol_EG;
            DrawAreaFilter_EG = new Bitmap(pbFilter_Envelope.Size.Width, pbFilter_Envelope.Size.Height);
            pbFilter_Envelope.Image = DrawAreaFilter_EG;
            DrawAreaDistortion = new Bitmap(pbDistortion.Size.Width, pbDistortion.Size.Height);
            pbDistortion.Image = DrawAreaDistortion;
            DrawAreaEnvelopeCurve = new Bitmap(pbEnvelopeCurve.Size.Width, pbEnvelopeCurve.Size.Height);
            pbEnvelopeCurve.Image = DrawAreaEnvelopeCurve;
            DrawAreaWCEG = new Bitmap(pbWCEG.Size.Width, pbWCEG.Size.Height);
            pbWCEG.Image = DrawAreaWCEG;
            DrawAreaWCEGs1 = new Bitmap(pbWCEGs1.Size.Width, pbWCEGs1.Size.Height);
            pbWCEGs1.Image = DrawAreaWCEGs1;
            DrawAreaWCEGs2 = new Bitmap(pbWCEGs2.Size.Width, pbWCEGs2.Size.Height);
            pbWCEGs2.Image = DrawAreaWCEGs2;
            DrawAreaWCEGs3 = new Bitmap(pbWCEGs3.Size.Width, pbWCEGs3.Size.Height);
            pbWCEGs3.Image = DrawAreaWCEGs3;
            DrawAreaWCEGs4 = new Bitmap(pbWCEGs4.Size.Width, pbWCEGs4.Size.Height);
            pbWCEGs4.Image = DrawAreaWCEGs4;
            DrawAreaWCEGs5 = new Bitmap(pbWCEGs5.Size.Width, pbWCEGs5.Size.Height);
            pbWCEGs5.Image = DrawAreaWCEGs5;
            DrawAreaWCEGs6 = new Bitmap(pbWCEGs6.Size.Width, pbWCEGs6.Size.Height);
            pbWCEGs6.Image = DrawAreaWCEGs6;
            DrawAreaWCEGs7 = new Bitmap(pbWCEGs7.Size.Width, pbWCEGs7.Size.Height);
            pbWCEGs7.Image = DrawAreaWCEGs7;
            DrawAreaWCEGs8 = new Bitmap(pbWCEGs8.Size.Width, pbWCEGs8.Size.Height);
            pbWCEGs8.Image = DrawAreaWCEGs8;
            DrawAreaWCEGs9 = new Bitmap(pbWCEGs9.Size.Width, pbWCEGs9.Size.Height);
            pbWCEGs9.Image = DrawAreaWCEGs9;
            DrawAreaWCEGs10 = new Bitmap(pbWCEGs10.Size.Width, pbWCEGs10.Size.Height);
            pbWCEGs10.Image = DrawAreaWCEGs10;
            DrawAreaWCEGs11 = new Bitmap(pbWCEGs11.Size.Width, pbWCEGs11.Size.Height);
            pbWCEGs11.Image = DrawAreaWCEGs11;
            DrawAreaWCEGs12 = new Bitmap(pbWCEGs12.Size.Width, pbWCEGs12.Size.Height);
            pbWCEGs12.Image = DrawAreaWCEGs12;

            // The 16 user curves with their grid and snap settings, as in the Instrument
            // constructor. Shown and btOK index them 0 to 15.
            for (int CurveNo = 0; CurveNo < 16; CurveNo++)
            {
                userCurves.Add(new List<CurvePoint>());
                List<CurvePoint> Curve = userCurves[userCurves.Count - 1];
                CurvePoint.Init(ref Curve);
                userCurvesGrid.Add(1);
                userCurvesGridMode.Add(1);
                userCurvesSnap.Add(0);
                userCurvesSnapMode.Add(0);
            }

            WavSettings = new WaveformSettings();
            Vol_EG = new Envelope();
            Filter1Env = new Envelope();
            Filter2Env = new Envelope();
            DistFilters = new DistortionFilters();
            distortionBits = new byte[9];
            BitDistortion.Init(ref distortionBits);
            Chorus = new ChorusSettings();
            Delay1Settings = new DelaySettings();
            Delay2Settings = new DelaySettings();
            MCF_settings = new MultiCombFilterSettings();
            EasyDrumSynth = new EasySynthSettings();

            BackupL1 = new List<int>();
            BackupT2 = new List<int>();
            BackupL2 = new List<int>();
            BackupT3 = new List<int>();
            BackupL3 = new List<int>();
            BackupT4 = new List<int>();
            BackupL4 = new List<int>();
            BackupT5 = new List<int>();
            BackupL5 = new List<int>();
            BackupT6 = new List<int>();
            BackupL6 = new List<int>();
            BackupT7 = new List<int>();
            BackupL7 = new List<int>();

            WaveZoom = 1;

            // Mouse moves anywhere in the program restart the idle timer and the backup timer,
            // which stop after a minute without mouse movement. FormClosing removes the filter.
            gmh = new GlobalMouseHandler();
            gmh.TheMouseMoved += new MouseMovedEvent(gmh_TheMouseMoved);
            Application.AddMessageFilter(gmh);
        }

        private void gmh_TheMouseMoved()
        {
            // Before Shown the timers are not started yet; Shown starts them.
            if (!FormLoading)
            {
                timerMouseNotMoved.Stop();
                timerMouseNotMoved.Start();
                if (StopBackup)
                {
                    StopBackup = false;
                    timerBackup.Start();
                }
            }
        }
    }
}
