/*
 * Holds the state of one Windows Forms dialog: a public Instrument field, a few private flags,
 * index and frequency constants, hint strings, two bitmaps, a Sound reference and a large set of
 * controls grouped by tab page. The class is partial, so every private field here is visible to
 * the other declarations of EasySynth and is shared with them as the state of a single object.
 * There are no methods here, so nothing here fixes an order of calls. At construction every
 * reference field is null and every bool is false until some code assigns them. The controls run
 * from the bass drum page through the chord and extra sounds pages, followed by the dialog
 * buttons, a hint timer and several context menus.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Xna.Framework.Audio;

namespace calleTo
{
	public partial class EasySynth : Form
	{
		/// <summary>
		/// A public field rather than a property, so any code holding the form can read or replace
		/// the Instrument directly, and no setter logic runs on assignment. It is null until
		/// something assigns it.
		/// </summary>
		public Instrument Data;
		/// <summary>
		/// The explicit false equals the bool default. Field initializers like this run before any
		/// constructor body of the class, so a constructor in another part of the partial class
		/// already sees false here.
		/// </summary>
		private bool NoMenu = false;
		/// <summary>
		/// These four constants take the consecutive values 0, 1, 2 and 3, so each is distinct and
		/// 3 is the last position of a four-slot sequence. Being const, they are inlined at each
		/// use at compile time and can serve as switch case labels.
		/// </summary>
		private const int cm1mRatio = 0;
		private const int cm1mLevel = 1;
		private const int cm1mUseDecay = 2;
		private const int cm1mDecay = 3;
		/// <summary>
		/// The two bounds give a ratio of 2500 / 100 = 25, which is about 4.64 octaves since
		/// log2(25) ≈ 4.64. The geometric midpoint is sqrt(100 × 2500) = 500, while the arithmetic
		/// midpoint is 1300, so a linear and a logarithmic spread across this range place their
		/// middle values far apart.
		/// </summary>
		private const double MarkTreeMinFreq = 100.0;
		/// <summary>
		/// Declared as a double, so ratio and comparison math against these bounds needs no integer
		/// conversion. For example, MarkTreeMaxFreq / MarkTreeMinFreq evaluates to exactly 25.0
		/// rather than going through integer division.
		/// </summary>
		private const double MarkTreeMaxFreq = 2500.0;
		
		#region Hints

		/// <summary>
		/// The hint texts are const strings, so each use gets the literal copied in at compile
		/// time. Editing a text here changes every place that uses it once the project is rebuilt.
		/// </summary>
		private const string hint02 = "Click to type the value (also musical note).";
		private const string hint03 = "Sweep curve";
		private const string hint04 = "Decay curve";
		/// <summary>
		/// This hint and the next describe a right-click action. In Windows Forms, a
		/// ContextMenuStrip assigned to a control's ContextMenuStrip property opens on right click
		/// with no handler code.
		/// </summary>
		private const string hint06 = "Click with the right mouse button to choose a frequency or a musical note.";
		private const string hint07 = "Click with the right mouse button to choose a musical note.";
		private const string hint09 = "Click with the right mouse button for some handy settings.";

		#endregion

		#region Drums

		/// <summary>
		/// This flag and the two below start false. They are plain fields, neither volatile nor
		/// locked, so their reads and writes are ordered only when they happen on one thread, as
		/// Windows Forms event handlers on the UI thread do.
		/// </summary>
		private bool IgnoreSliderCymbalMetal1ModValues = false;
		private bool SkipPlay = false;
		private bool SynthEnabled = false;
		/// <summary>
		/// A Bitmap wraps unmanaged GDI+ memory that Dispose releases. If the reference is replaced
		/// without disposing the old bitmap, that memory waits for the finalizer. A PictureBox
		/// shows the very Bitmap assigned to its Image property, so disposing a bitmap that is
		/// still shown makes the next paint of that box fail.
		/// </summary>
		private Bitmap DrawAreaCymbalNoiseFilterEnvelope;
		private Bitmap DrawAreaPiano;
		private Sound TestSound;
		/// <summary>
		/// An IContainer disposes every component added to it when the container itself is
		/// disposed. Components placed in it need no separate Dispose call.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// The declared type is TextBox, while most other fields starting with tb are TrackBar; the
		/// type, not the prefix, decides which members and events are available.
		/// </summary>
		private TextBox tbEasyDrumSynthInfo;
		/// <summary>
		/// SelectedIndex is -1 only when the control has no pages. The page fields below are
		/// declared in groups, in the order bass drum, snare drum, toms, cymbals, second cymbals
		/// page, metallic, clap, cowbell, the tpMarkTree page, chord and extra sounds.
		/// </summary>
		private TabControl tcEasyDrumSynthesizer;
		private TabPage tpBassDrum;
		/// <summary>
		/// ListBox.SelectedIndex is -1 when nothing is selected. Assigning it from code changes the
		/// selection and raises SelectedIndexChanged just as a user click does, so handlers cannot
		/// tell the two apart without extra state.
		/// </summary>
		private ListBox lbBassDrumPresets;
		private Label lBassDrumTone2;
		private Label lBassDrumTone1;
		/// <summary>
		/// TrackBar.Value does not clamp. Assigning a value below Minimum or above Maximum throws
		/// ArgumentOutOfRangeException, so any value computed elsewhere has to fall within the
		/// slider's range before it is assigned to this slider or any other here.
		/// </summary>
		private TrackBar tbBassDrumTone;
		private Label lBassDrumWaveform3;
		private Label lBassDrumWaveform2;
		private Label lBassDrumWaveform1;
		private TrackBar tbBassDrumWaveform;
		private Label lBassDrumHold2;
		private Label lBassDrumHold1;
		private TrackBar tbBassDrumHold;
		private Label lBassDrumClickLevel3;
		private Label lBassDrumClickLevel2;
		private Label lBassDrumClickLevel1;
		private TrackBar tbBassDrumClickLevel;
		/// <summary>
		/// ComboBox.SelectedIndex is -1 when no item is chosen. Assigning an index outside -1 to
		/// Items.Count - 1 throws ArgumentOutOfRangeException, so an empty Items list accepts only
		/// -1.
		/// </summary>
		private ComboBox cbBassDrumDecayCurve;
		private Label lBassDrumDistortion2;
		private Label lBassDrumDistortion1;
		private TrackBar tbBassDrumDistortion;
		private Label lBassDrumPitch3;
		private ComboBox cbBassDrumSweepCurve;
		private Label lBassDrumSweepTime3;
		private Label lBassDrumSweepDepth3;
		private Label lBassDrumDecay2;
		private Label lBassDrumPitch2;
		private Label lBassDrumSweepTime2;
		private Label lBassDrumSweepDepth2;
		private Label lBassDrumVolume2;
		private Label lBassDrumDecay1;
		private TrackBar tbBassDrumDecay;
		private Label lBassDrumPitch1;
		private TrackBar tbBassDrumPitch;
		private Label lBassDrumSweepTime1;
		private TrackBar tbBassDrumSweepTime;
		private Label lBassDrumSweepDepth1;
		private TrackBar tbBassDrumSweepDepth;
		private Label lBassDrumVolume1;
		/// <summary>
		/// Setting Value from code raises ValueChanged but not Scroll. Scroll fires only for user
		/// actions with the mouse or keyboard, so a handler hooked to ValueChanged also runs during
		/// programmatic updates.
		/// </summary>
		private TrackBar tbBassDrumVolume;
		private TabPage tpSnareDrum;
		private ListBox lbSnareDrumPresets;
		/// <summary>
		/// Setting Checked from code raises CheckedChanged the same way a click does, but only when
		/// the value actually changes. Assigning the current value raises nothing.
		/// </summary>
		private CheckBox cbSnareDrumLessSettings;
		private Label lSnareDrumClick3;
		private Label lSnareDrumOvertoneLevel3;
		private Label lSnareDrumOvertoneLevel2;
		private Label lSnareDrumOvertoneLevel1;
		private TrackBar tbSnareDrumOvertoneLevel;
		private Label lSnareDrumTone2;
		private Label lSnareDrumTone1;
		private TrackBar tbSnareDrumTone;
		private Label lSnareDrumNoiseResonance3;
		private Label lSnareDrumNoiseResonance2;
		private Label lSnareDrumNoiseResonance1;
		private TrackBar tbSnareDrumNoiseResonance;
		private Label lSnareDrumNoiseFilterType;
		private ComboBox cbSnareDrumNoiseFilterType;
		private Label lSnareDrumWaveform;
		private ComboBox cbSnareDrumWaveform;
		private ComboBox cbSnareDrumNoiseDecayCurve;
		private Label lSnareDrumReverb2;
		private Label lSnareDrumReverb1;
		private TrackBar tbSnareDrumReverb;
		private Label lSnareDrumClick2;
		private Label lSnareDrumClick1;
		private TrackBar tbSnareDrumClick;
		private Label lSnareDrumNoiseDecay3;
		private Label lSnareDrumNoiseDecay2;
		private Label lSnareDrumNoiseDecay1;
		private TrackBar tbSnareDrumNoiseDecay;
		private ComboBox cbSnareDrumDecayCurve;
		private Label lSnareDrumDistortion2;
		private Label lSnareDrumDistortion1;
		private TrackBar tbSnareDrumDistortion;
		private Label lSnareDrumNoiseTone3;
		private Label lSnareDrumNoiseTone2;
		private Label lSnareDrumNoiseTone1;
		private TrackBar tbSnareDrumNoiseTone;
		private Label lSnareDrumNoise3;
		private Label lSnareDrumPitch3;
		private ComboBox cbSnareDrumSweepCurve;
		private Label lSnareDrumNoise2;
		private Label lSnareDrumNoise1;
		private TrackBar tbSnareDrumNoise;
		private Label lSnareDrumSweepTime3;
		private Label lSnareDrumSweepDepth3;
		private Label lSnareDrumDecay2;
		private Label lSnareDrumPitch2;
		private Label lSnareDrumSweepTime2;
		private Label lSnareDrumSweepDepth2;
		private Label lSnareDrumVolume2;
		private Label lSnareDrumDecay1;
		private TrackBar tbSnareDrumDecay;
		private Label lSnareDrumPitch1;
		private TrackBar tbSnareDrumPitch;
		private Label lSnareDrumSweepTime1;
		private TrackBar tbSnareDrumSweepTime;
		private Label lSnareDrumSweepDepth1;
		private TrackBar tbSnareDrumSweepDepth;
		private Label lSnareDrumVolume1;
		private TrackBar tbSnareDrumVolume;
		private TabPage tpToms;
		private ListBox lbTomsPresets;
		/// <summary>
		/// Like the other CheckBox fields, this one's Checked state is a plain bool. Reading it
		/// needs no parsing and cannot hold an out-of-range value.
		/// </summary>
		private CheckBox cbTomsSweepInfluencesNoiseTone;
		private Label lTomsNoiseResonance3;
		private Label lTomsNoiseResonance2;
		private Label lTomsNoiseResonance1;
		private TrackBar tbTomsNoiseResonance;
		private Label lTomsWaveform;
		private ComboBox cbTomsWaveform;
		private Label lTomsDistortion2;
		private Label lTomsDistortion1;
		private TrackBar tbTomsDistortion;
		private Label lTomsFreq2Feedback3;
		private Label lTomsFreq2Feedback2;
		private Label lTomsFreq2Feedback1;
		private TrackBar tbTomsFreq2Feedback;
		private CheckBox cbTomsUseDecayForModulator;
		private Label lTomsDecay3;
		private Label lTomsFreq2Decay3;
		private Label lTomsFreq2Decay2;
		private Label lTomsFreq2Decay1;
		private TrackBar tbTomsFreq2Decay;
		private Label lTomsNoiseDecay3;
		private Label lTomsNoiseDecay2;
		private Label lTomsNoiseDecay1;
		private TrackBar tbTomsNoiseDecay;
		private Label lTomsClick3;
		private Label lTomsNoise3;
		private CheckBox cbTomsModulator;
		private Label lTomsFreq2_3;
		private Label lTomsFreq2Level3;
		private Label lTomsFreq2Level2;
		private Label lTomsFreq2Level1;
		private TrackBar tbTomsFreq2Level;
		private Label lTomsFreq2_2;
		private Label lTomsFreq2_1;
		private TrackBar tbTomsFreq2;
		private Label lTomsNoiseTone3;
		private Label lTomsNoiseTone2;
		private Label lTomsNoiseTone1;
		private TrackBar tbTomsNoiseTone;
		private Label lTomsNoise2;
		private Label lTomsNoise1;
		private TrackBar tbTomsNoise;
		private Label lTomsClick2;
		private Label lTomsClick1;
		private TrackBar tbTomsClick;
		private ComboBox cbToms;
		private Label lTomsFreq1_3;
		private ComboBox cbTomsSweepCurve;
		private Label lTomsSweepTime3;
		private Label lTomsSweepDepth3;
		private Label lTomsDecay2;
		private Label lTomsFreq1_2;
		private Label lTomsSweepTime2;
		private Label lTomsSweepDepth2;
		private Label lTomsVolume2;
		private Label lTomsDecay1;
		private TrackBar tbTomsDecay;
		private Label lTomsFreq1_1;
		private TrackBar tbTomsFreq1;
		private Label lTomsSweepTime1;
		private TrackBar tbTomsSweepTime;
		private Label lTomsSweepDepth1;
		private TrackBar tbTomsSweepDepth;
		private Label lTomsVolume1;
		private TrackBar tbTomsVolume;
		private TabPage tpCymbals;
		private ListBox lbCymbals1Presets;
		private ComboBox cbCymbalSet;
		/// <summary>
		/// This is a second TabControl, declared with the cymbal fields. The three TabPage fields
		/// that follow, tpMetal1, tpMetal2 and tpNoise, are declared with it, and its SelectedIndex
		/// is independent of the outer tcEasyDrumSynthesizer.
		/// </summary>
		private TabControl tcCymbals;
		private TabPage tpMetal1;
		private CheckBox cbCymbalsMetal1UseSquareWaves;
		private TrackBar tbCymbalMetal1ModValue;
		private CheckBox cbCymbalsMetal1UseDecayCarrier;
		/// <summary>
		/// Four text-box columns follow this grid. A DataGridViewTextBoxColumn cell holds null
		/// until it is set. Text typed into a cell is stored as a string unless the column's
		/// ValueType says otherwise, so numeric use of a cell has to handle null, empty and
		/// non-numeric values.
		/// </summary>
		private DataGridView dgvCymbalsMetal1Modulators;
		private DataGridViewTextBoxColumn colModulator1;
		private DataGridViewTextBoxColumn colModulator2;
		private DataGridViewTextBoxColumn colModulator3;
		private DataGridViewTextBoxColumn colAll;
		private GroupBox gbCymbalsMetal1Filter;
		private Label lCymbalsMetal1FilterResonance1;
		private TrackBar tbCymbalsMetal1FilterResonance;
		private Label lCymbalsMetal1FilterResonance2;
		private ComboBox cbCymbalsMetal1FilterType;
		private Label lCymbalsMetal1FilterFreq1;
		private TrackBar tbCymbalsMetal1FilterFreq;
		private Label lCymbalsMetal1FilterFreq2;
		private TrackBar tbCymbalsMetal1Decay;
		private Label lCymbalsMetal1Decay1;
		private TrackBar tbCymbalsMetal1Level;
		private Label lCymbalsMetal1Pitch2;
		private Label lCymbalsMetal1Level1;
		private Label lCymbalsMetal1Pitch1;
		private Label lCymbalsMetal1Level2;
		private TrackBar tbCymbalsMetal1Pitch;
		private Label lCymbalsMetal1Decay2;
		private TabPage tpMetal2;
		private Label lCymbalsMetal2Ratio;
		private ComboBox cbCymbalsMetal2Ratio;
		private TrackBar tbCymbalsMetal2Level;
		private Label lCymbalsMetal2Level1;
		private Label lCymbalsMetal2Level2;
		private TrackBar tbCymbalsMetal2Decay;
		private Label lCymbalsMetal2Decay1;
		private Label lCymbalsMetal2Decay2;
		private TrackBar tbCymbalsMetal2Pitch;
		private Label lCymbalsMetal2Pitch1;
		private Label lCymbalsMetal2Pitch2;
		private TabPage tpNoise;
		private GroupBox gbCymbalsNoiseFilter;
		private Label lCymbalsNoiseFilterEnvelopeDepth2;
		private Label lCymbalsNoiseFilterEnvelopeDepth1;
		private TrackBar tbCymbalsNoiseFilterEnvelopeDepth;
		private Label lCymbalsNoiseFilterResonance1;
		/// <summary>
		/// A PictureBox paints whatever Image is assigned to it, scaled by its SizeMode. With no
		/// image assigned, it paints only its background.
		/// </summary>
		private PictureBox pbCymbalNoiseFilterEnvelope;
		private TrackBar tbCymbalsNoiseFilterResonance;
		private Label lCymbalsNoiseFilterResonance2;
		private ComboBox cbCymbalsNoiseFilterType;
		private Label lCymbalsNoiseFilterFreq1;
		private TrackBar tbCymbalsNoiseFilterFreq;
		private Label lCymbalsNoiseFilterFreq2;
		private ComboBox cbCymbalsNoiseFilterEnvelope;
		private Label lCymbalsNoiseFilterEnvelope;
		private TrackBar tbCymbalsNoiseLevel;
		private Label lCymbalsNoiseLevel1;
		private Label lCymbalsNoiseLevel2;
		private TrackBar tbCymbalsNoiseDecay;
		private Label lCymbalsNoiseDecay1;
		private Label lCymbalsNoiseDecay2;
		private ComboBox cbCymbals;
		private Label lCymbalsVolume2;
		private Label lCymbalsVolume1;
		private TrackBar tbCymbalsVolume;
		private TabPage tpCymbals2;
		private Button btCymbals2Preset6;
		private Button btCymbals2Preset5;
		private CheckBox cbCymbals2MoreReverb;
		private Button btCymbals2Preset4;
		private Button btCymbals2Preset3;
		private Button btCymbals2Preset2;
		private ComboBox cbCymbals2;
		private Label lCymbals2Volume2;
		private Label lCymbals2Volume1;
		private TrackBar tbCymbals2Volume;
		private GroupBox gbCymbals2Noise;
		private ComboBox cbCymbals2NoiseCurve;
		private TrackBar tbCymbals2NoiseDecay;
		private Label lCymbals2NoiseDecay1;
		private Label lCymbals2NoiseDecay2;
		private TrackBar tbCymbals2NoisePercent;
		private Label lCymbals2NoisePercent1;
		private Label lCymbals2NoisePercent2;
		private GroupBox gbCymbals2Filter;
		private Label lCymbals2FilterResonance1;
		private TrackBar tbCymbals2FilterResonance;
		private Label lCymbals2FilterResonance2;
		private ComboBox cbCymbals2FilterType;
		private Label lCymbals2FilterFreq1;
		private TrackBar tbCymbals2FilterFreq;
		private Label lCymbals2FilterFreq2;
		private GroupBox gbCymbals2Metal;
		private Button btCymbals2RatioPreset4;
		private Button btCymbals2Decay100;
		/// <summary>
		/// Another TextBox with a tb prefix. Its Text is any string the user types, so turning it
		/// into a number has to cope with empty and non-numeric input.
		/// </summary>
		private TextBox tbCymbals2Folding;
		private Label lCymbals2Folding;
		private Label lCymbals2Waveform;
		private ComboBox cbCymbals2Waveform;
		private Button btCymbals2RatioPreset3;
		private Button btCymbals2Levels100;
		private Button btCymbals2RatioPreset2;
		private ComboBox cbCymbals2MetalCurve;
		private Button btCymbals2RatioPreset1;
		/// <summary>
		/// Six text-box columns, ColumnOsc1 to ColumnOsc6, follow this grid. Their cells have the
		/// same null and string behaviour as the four-column grid above.
		/// </summary>
		private DataGridView dgvCymbals2Metal;
		private DataGridViewTextBoxColumn ColumnOsc1;
		private DataGridViewTextBoxColumn ColumnOsc2;
		private DataGridViewTextBoxColumn ColumnOsc3;
		private DataGridViewTextBoxColumn ColumnOsc4;
		private DataGridViewTextBoxColumn ColumnOsc5;
		private DataGridViewTextBoxColumn ColumnOsc6;
		private TrackBar tbCymbals2MetalDecay;
		private Label lCymbals2MetalDecay1;
		private Label lCymbals2MetalDecay2;
		private Label lCymbals2MetalPitch2;
		private Label lCymbals2MetalPitch1;
		private TrackBar tbCymbals2MetalPitch;
		private Button btCymbals2Preset1;
		private TabPage tpMetallic;
		/// <summary>
		/// A Button, so it raises Click both on a user click and on a call to PerformClick, and
		/// holds no value of its own.
		/// </summary>
		private Button btMetallicPercussionRandomFreq;
		private GroupBox groupBox1;
		private ComboBox cbMetallicPercussionPresets;
		/// <summary>
		/// Eight preset buttons, numbered 1 to 8, are declared together. Each raises its own Click
		/// event, so each can have its own handler or share one handler that tells them apart by
		/// the sender argument.
		/// </summary>
		private Button btMetallicPercussionPreset1;
		private Button btMetallicPercussionPreset2;
		private Button btMetallicPercussionPreset3;
		private Button btMetallicPercussionPreset4;
		private Button btMetallicPercussionPreset5;
		private Button btMetallicPercussionPreset6;
		private Button btMetallicPercussionPreset7;
		private Button btMetallicPercussionPreset8;
		private CheckBox cbMetallicPercussionDecayFilters;
		private Label lMetallicPercussionFilterRouting;
		private Label lMetallicPercussionNoise2;
		private Label lMetallicPercussionNoise1;
		private TrackBar tbMetallicPercussionNoise;
		private ComboBox cbMetallicPercussionDecayCurve;
		private GroupBox gbMetallicPercussionFilter2;
		private ComboBox cbMetallicPercussionFilter2Type;
		private Label lMetallicPercussionFilter2Res2;
		private Label lMetallicPercussionFilter2Res1;
		private TrackBar tbMetallicPercussionFilter2Res;
		private Label lMetallicPercussionFilter2Cutoff2;
		private Label lMetallicPercussionFilter2Cutoff1;
		private TrackBar tbMetallicPercussionFilter2Cutoff;
		private CheckBox cbMetallicPercussionFilter2;
		private GroupBox gbMetallicPercussionFilter1;
		private ComboBox cbMetallicPercussionFilter1Type;
		private Label lMetallicPercussionFilter1Res2;
		private Label lMetallicPercussionFilter1Res1;
		private TrackBar tbMetallicPercussionFilter1Res;
		private Label lMetallicPercussionFilter1Cutoff2;
		private Label lMetallicPercussionFilter1Cutoff1;
		private TrackBar tbMetallicPercussionFilter1Cutoff;
		private CheckBox cbMetallicPercussionFilter1;
		/// <summary>
		/// Four check boxes numbered 1 to 4 are declared here, and four sliders with matching
		/// numbers follow among the labels below.
		/// </summary>
		private CheckBox cbMetallicPercussionFreq4;
		private CheckBox cbMetallicPercussionFreq3;
		private CheckBox cbMetallicPercussionFreq2;
		private CheckBox cbMetallicPercussionFreq1;
		private Label lMetallicPercussionDecay2;
		private Label lMetallicPercussionDecay1;
		private TrackBar tbMetallicPercussionDecay;
		private Label lMetallicPercussionFreq4;
		private TrackBar tbMetallicPercussionFreq4;
		private Label lMetallicPercussionFreq3;
		private TrackBar tbMetallicPercussionFreq3;
		private Label lMetallicPercussionFreq2;
		private TrackBar tbMetallicPercussionFreq2;
		private Label lMetallicPercussionFreq1;
		private TrackBar tbMetallicPercussionFreq1;
		private Label lMetallicPercussionVolume2;
		private Label lMetallicPercussionVolume1;
		private TrackBar tbMetallicPercussionVolume;
		private TabPage tpClap;
		private Label lClapFilterRes3;
		private Label lClapFilterRes2;
		private Label lClapFilterRes1;
		private TrackBar tbClapFilterRes;
		private Label lClapFilterFreq3;
		private ComboBox cbClapFilterType;
		private Label lClapFilter;
		private Label lClapClapCurve;
		private ComboBox cbClapClapCurve;
		private ListBox lbClapPresets;
		private Label lClapDistortion2;
		private Label lClapDistortion1;
		private TrackBar tbClapDistortion;
		private Label lClapDecayCurve;
		private ComboBox cbClapDecayCurve;
		private Label lClapDecay2;
		private Label lClapDecay1;
		private TrackBar tbClapDecay;
		private Label lClapReverb2;
		private Label lClapReverb1;
		private TrackBar tbClapReverb;
		/// <summary>
		/// Like every ComboBox here, its Items may be strings or other objects. SelectedItem
		/// returns the object stored at SelectedIndex, or null when the index is -1.
		/// </summary>
		private ComboBox cbClapRepetitions;
		private Label lClapRepetitions;
		private Label lClapFilterFreq2;
		private Label lClapFilterFreq1;
		private TrackBar tbClapFilterFreq;
		private Label lClapVolume2;
		private Label lClapVolume1;
		private TrackBar tbClapVolume;
		private TabPage tpCowbell;
		private ListBox lbCowbellPresets;
		private ComboBox cbCowbellDecayCurve;
		private Label lCowbellStroke;
		private ComboBox cbCowbellStroke;
		private Label lCowbellMixOsc2;
		private Label lCowbellMixOsc1;
		private TrackBar tbCowbellMixOsc;
		private Label lCowbellWaveform;
		private ComboBox cbCowbellWaveform;
		private Label lCowbellPitch3;
		private ComboBox cbCowbell;
		private Label lCowbellDecay2;
		private Label lCowbellPitch2;
		private Label lCowbellVolume2;
		private Label lCowbellDecay1;
		private TrackBar tbCowbellDecay;
		private Label lCowbellPitch1;
		private TrackBar tbCowbellPitch;
		private Label lCowbellVolume1;
		private TrackBar tbCowbellVolume;
		private TabPage tpMarkTree;
		private Label lMarkTreeWaveform;
		private ComboBox cbMarkTreeWaveform;
		private ComboBox cbMarkTreeCurve;
		private ListBox lbMarkTreePresets;
		private Label lMarkTreeOvertoneLevel3;
		private Label lMarkTreeOvertoneLevel2;
		private Label lMarkTreeOvertoneLevel1;
		private TrackBar tbMarkTreeOvertoneLevel;
		private ComboBox cbMarkTree;
		private Label lMarkTreeVolumeChange3;
		private Label lMarkTreeVolumeChange2;
		private Label lMarkTreeVolumeChange1;
		private TrackBar tbMarkTreeVolumeChange;
		private Label lMarkTreeScale1;
		private ComboBox cbMarkTreeScale;
		private Label lMarkTreeAttack3;
		private Label lMarkTreeAttack2;
		private Label lMarkTreeAttack1;
		private TrackBar tbMarkTreeAttack;
		private Label lNumberOfChimes;
		private ComboBox cbMarkTreeNumberOfChimes;
		private Label lMarkTreeDecay3;
		private Label lMarkTreeDecay2;
		private Label lMarkTreeDecay1;
		private TrackBar tbMarkTreeDecay;
		private Label lMarkTreeGlissando;
		private ComboBox cbMarkTreeGlissando;
		private Label lMarkTreeDuration2;
		private Label lMarkTreeDuration1;
		private TrackBar tbMarkTreeDuration;
		private Label lMarkTreePitch3;
		private Label lMarkTreePitch2;
		private Label lMarkTreeVolume2;
		private Label lMarkTreePitch1;
		private TrackBar tbMarkTreePitch;
		private Label lMarkTreeVolume1;
		private TrackBar tbMarkTreeVolume;
		private TabPage tpChord;
		private ComboBox cbChordSound;
		private Label lChordSound;
		private Label lChordReverb2;
		private Label lChordReverb1;
		private TrackBar tbChordReverb;
		private ComboBox cbChordOctave;
		private Label lChordOctave;
		private ComboBox cbChordPosition;
		private ComboBox cbChordNote;
		private Label lChordDecay2;
		private Label lChordDecay1;
		private TrackBar tbChordDecay;
		private ListBox lbChordPresets;
		private Label lChordVolume2;
		private Label lChordVolume1;
		private TrackBar tbChordVolume;
		private TabPage tpExtraSounds;
		private Button btExtraDeleteFavorites;
		private Label lExtraCount;
		private Button btExtraAddRemoveFavorites;
		private Label lExtraCategory;
		private ComboBox cbExtraCategory;
		private Button btRefreshExtra;
		private Button btLoadExtra;
		private ListBox lbExtra;
		private TextBox tbInfoExtraSounds;
		private Button btPlay;
		private Button btCancel;
		private Button btOK;
		private Label lHint;
		/// <summary>
		/// Fully qualified to the Windows Forms Timer, which raises Tick through the message loop
		/// on the UI thread. A Tick handler can update controls such as lHint directly, Tick does
		/// not fire while that thread is busy, and setting Interval to 0 or less throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private System.Windows.Forms.Timer timerHint;
		/// <summary>
		/// Thirteen menu items follow. Clicking an item raises its Click event on the UI thread,
		/// and the menu closes after the click unless something keeps it open.
		/// </summary>
		private ContextMenuStrip menuBassDrum;
		private ToolStripMenuItem c1ToolStripMenuItem1;
		private ToolStripMenuItem csh1ToolStripMenuItem1;
		private ToolStripMenuItem d1ToolStripMenuItem1;
		private ToolStripMenuItem dsh1ToolStripMenuItem1;
		private ToolStripMenuItem e1ToolStripMenuItem1;
		private ToolStripMenuItem f1ToolStripMenuItem1;
		private ToolStripMenuItem fsh1ToolStripMenuItem1;
		private ToolStripMenuItem g1ToolStripMenuItem1;
		private ToolStripMenuItem gsh1ToolStripMenuItem1;
		private ToolStripMenuItem a1ToolStripMenuItem1;
		private ToolStripMenuItem ash1ToolStripMenuItem1;
		private ToolStripMenuItem b1ToolStripMenuItem1;
		private ToolStripMenuItem c2ToolStripMenuItem1;
		/// <summary>
		/// Eight menu items follow for this menu.
		/// </summary>
		private ContextMenuStrip menuToms;
		private ToolStripMenuItem c3ToolStripMenuItem2;
		private ToolStripMenuItem csh3ToolStripMenuItem2;
		private ToolStripMenuItem d3ToolStripMenuItem2;
		private ToolStripMenuItem dsh3ToolStripMenuItem2;
		private ToolStripMenuItem e3ToolStripMenuItem2;
		private ToolStripMenuItem f3ToolStripMenuItem2;
		private ToolStripMenuItem fsh3ToolStripMenuItem2;
		private ToolStripMenuItem g3ToolStripMenuItem2;
		/// <summary>
		/// Eleven menu items follow: the first three have names starting with hz and the other
		/// eight do not.
		/// </summary>
		private ContextMenuStrip menuSnareDrum;
		private ToolStripMenuItem hz200ToolStripMenuItem;
		private ToolStripMenuItem hz250ToolStripMenuItem;
		private ToolStripMenuItem hz300ToolStripMenuItem;
		private ToolStripMenuItem e3ToolStripMenuItem;
		private ToolStripMenuItem f3ToolStripMenuItem;
		private ToolStripMenuItem fs3ToolStripMenuItem;
		private ToolStripMenuItem g3ToolStripMenuItem;
		private ToolStripMenuItem gs3ToolStripMenuItem;
		private ToolStripMenuItem a3ToolStripMenuItem;
		private ToolStripMenuItem as3ToolStripMenuItem;
		private ToolStripMenuItem b3ToolStripMenuItem;
		/// <summary>
		/// Four menu items follow, named Sine, Triangle, Square and Saw.
		/// </summary>
		private ContextMenuStrip menuBassDrumWaveform;
		private ToolStripMenuItem BassDrumWaveformSine;
		private ToolStripMenuItem BassDrumWaveformTriangle;
		private ToolStripMenuItem BassDrumWaveformSquare;
		private ToolStripMenuItem BassDrumWaveformSaw;
		/// <summary>
		/// Two menu items follow, one to load from a file and one to save to a file.
		/// </summary>
		private ContextMenuStrip menuLoadSave;
		private ToolStripMenuItem loadFromFileToolStripMenuItem;
		private ToolStripMenuItem saveToFileToolStripMenuItem;
		private ComboBox cbChordPattern;
		private Label lChordPattern;
		private GroupBox gbChord;
		private Label lPosition;
		private ListBox lbChordType;
		/// <summary>
		/// Of the two bitmaps declared above, DrawAreaPiano has the matching name. As with any
		/// PictureBox, whatever is assigned to Image here is shown as it is, without a copy.
		/// </summary>
		private PictureBox pbPiano;
		private ComboBox cbChordBass;
		private Label lChordBass;
		private Label lChordAttack2;
		private Label lChordAttack1;
		private TrackBar tbChordAttack;
		private Label lMarkTreeReverb2;
		private Label lMarkTreeReverb1;
		private TrackBar tbMarkTreeReverb;
		private ComboBox cbChordOmit;
		private Label lChordOmit;
		private ComboBox cbChordRhythm;
		private Label lChordRhythm;
		private ComboBox cbSnareDrumTuning;
		private Label lMarkTreeCollisions2;
		private Label lMarkTreeCollisions1;
		private TrackBar tbMarkTreeCollisions;
		private Label lMarkTreeOvertoneRatio3;
		private Label lMarkTreeOvertoneRatio2;
		private Label lMarkTreeOvertoneRatio1;
		private TrackBar tbMarkTreeOvertoneRatio;
		private Label lMarkTreeOvertoneDecay3;
		private Label lMarkTreeOvertoneDecay2;
		private Label lMarkTreeOvertoneDecay1;
		private TrackBar tbMarkTreeOvertoneDecay;
		private Label lMarkTreeSpeedChange3;
		private Label lMarkTreeSpeedChange2;
		private Label lMarkTreeSpeedChange1;
		private TrackBar tbMarkTreeSpeedChange;
		private CheckBox cbMarkTreeUseFrequencies;
		private TextBox tbMarkTreeFrequencies;
		/// <summary>
		/// Declared as Button despite its tb prefix, like tbMarkTreeFreqCurve below. Both raise
		/// Click and carry no text value to parse.
		/// </summary>
		private Button tbMarkTreeRandomFreq;
		private Label lMarkTreeMaxFreq;
		private Label lMarkTreeMinFreq;
		/// <summary>
		/// Text from these two boxes is free text. double.Parse and double.TryParse use the current
		/// culture's decimal separator by default, so "2.5" and "2,5" parse differently from one
		/// machine to another, and an empty box fails to parse.
		/// </summary>
		private TextBox tbMarkTreeMaxFreq;
		private TextBox tbMarkTreeMinFreq;
		private Button tbMarkTreeFreqCurve;
		private ComboBox cbMarkTreeFreqCurve;
		private Label lMarkTreeScale2;
		/// <summary>
		/// Four menu items follow, named metal, fifth, third and octave.
		/// </summary>
		private ContextMenuStrip menuMarkTreeRatio;
		private ToolStripMenuItem metalToolStripMenuItem;
		private ToolStripMenuItem fifthToolStripMenuItem;
		private ToolStripMenuItem thirdToolStripMenuItem;
		private ToolStripMenuItem octaveToolStripMenuItem;
		private Label label1;
		private Label lMarkTreeStart;
		private ComboBox cbMarkTreeStart;

		#endregion
	}
}
