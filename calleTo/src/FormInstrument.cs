/*
 * Holds the state of the FormInstrument window: file-format version numbers, hint texts, a
 * frequency limit, editor flags and counters, off-screen bitmaps, a test sound, easy-synth
 * settings and references to the form's controls. The declarations carry no logic. Each field is
 * an instance or constant member that every declaration of the partial class can read and write,
 * so the flags, bitmaps and lists are state shared by all of them. Bool and int fields start at
 * false or 0. Apart from the constants, the only initialized fields are the five user-curve lists,
 * so every other reference field is null until assigned. Several controls come in numbered sets:
 * twelve wave-combiner EG bitmaps and picture boxes, ten equalizer bands and fourteen grid
 * columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using System.Threading;

using System.Windows.Forms;

using static System.Math;

namespace calleTo
{
   public partial class FormInstrument : Form
   {
      /// <summary>
      /// These four format version numbers are private constants, so the compiler copies each value
      /// into every expression that uses it. They can be read only inside FormInstrument, and a
      /// change takes effect only after the class is recompiled. Each format has its own number, so
      /// raising one leaves the other three untouched.
      /// </summary>
      private const int choFileVersion = 0;
      private const int envFileVersion = 0;
      private const int mcfFileVersion = 2;
      private const int revFileVersion = 0;

      #region Hints

      /// <summary>
      /// The hint texts are fixed English literals. As private constants they are usable only
      /// within FormInstrument and can appear wherever a constant string is required, such as a
      /// switch case label or an attribute argument. Editing one changes the text at every use
      /// after a rebuild.
      /// </summary>
      private const string hint01 = "Click to type the value (also frequency or musical note).";

      private const string hint02 = "Click to type the value (also musical note).";

      private const string hint03 = "Sweep curve";

      private const string hint04 = "Decay curve";

      private const string hint05 = "Click with the right mouse button for additional commands.";

      private const string hint06 = "Click with the right mouse button to choose a frequency or a musical note.";

      private const string hint07 = "Click with the right mouse button to choose a musical note.";

      private const string hint08 = "Click with the right mouse button for some handy commands.";

      private const string hint09 = "Click with the right mouse button for some handy settings.";

      private const string hint10 = "Click with the right mouse button to set the value to 0.";

      private const string hint11 = "LMB: Left = Prev Curve, Right = Next Curve  RMB: Left = First Curve, Right = Last Curve";

      private const string hint12 = "Click with the right mouse button for some handy settings and commands.";

      private const string hint13 = "Resets all pitch sequence counters";

      private const string hint14 = "Your current instrument will be overwritten when you click on a preset!";

      #endregion

      #region Private Constants

      /// <summary>
      /// A single compile-time integer limit. As a const it can appear in constant expressions.
      /// When compared with a double or float frequency it is promoted to that type, so 20000
      /// compares exactly equal to 20000.0, and 20000.5 counts as above it.
      /// </summary>
      private const int MaxFrequency = 20000;

      #endregion

      /// <summary>
      /// Declared without an initializer, so it is null until some member of the form assigns it.
      /// Any member access before that assignment throws NullReferenceException.
      /// </summary>
      private GlobalMouseHandler gmh;

      /// <summary>
      /// Three counters, one per named waveform, each starting at 0 because int fields default to
      /// zero. Nothing in these declarations bounds their range, so any limit has to be enforced
      /// wherever they are assigned.
      /// </summary>
      private int OvertonesSaw;
      private int OvertonesSquare;
      private int OvertonesTriangle;

      /// <summary>
      /// The outer list is created empty with the form, and each inner list of CurvePoint has to be
      /// created and added separately. An empty outer list means there are no user curves. Because
      /// the field is public and not readonly, code outside the form can change its contents and
      /// can also replace the list object itself.
      /// </summary>
      public List<List<CurvePoint>> userCurves = new List<List<CurvePoint>>();
      /// <summary>
      /// Four more integer lists, each also created empty with the form. Nothing in these
      /// declarations ties their lengths to userCurves or to each other. Code that reads
      /// userCurvesGrid[i] for curve i therefore relies on that list having been given an entry for
      /// that curve; if the list is shorter, the indexer throws ArgumentOutOfRangeException.
      /// </summary>
      public List<int> userCurvesGrid = new List<int>();
      public List<int> userCurvesGridMode = new List<int>();
      public List<int> userCurvesSnap = new List<int>();
      public List<int> userCurvesSnapMode = new List<int>();

      /// <summary>
      /// Both flags start false, as bool fields default to false, and stay false until code in the
      /// form sets them.
      /// </summary>
      private bool Delay1Loaded;
      private bool Delay2Loaded;

      /// <summary>
      /// The Ignore flags all start false. WinForms handlers run one at a time on the UI thread, so
      /// a flag set before a block and cleared after it is visible to every handler that the block
      /// triggers synchronously, and hidden from the others. If an exception skips the clearing
      /// step, the flag stays set until something else clears it.
      /// </summary>
      private bool IgnoreSliderChorusDelayL;
      private bool IgnoreSliderChorusDelayR;
      private bool IgnoreSliderChorusFreqL;
      private bool IgnoreSliderChorusFreqR;
      private bool IgnoreSliderMultiCombFilterValues;
      private bool IgnoreSliderWaveCombinerValues;
      private bool IgnoreRegistrationMessage;
      private bool IgnoreUpdateWaveform;
      /// <summary>
      /// Public, unlike the other flags, so code outside the form can read or set it. It starts
      /// false.
      /// </summary>
      public bool NewInstrument;
      private bool StopBackup;
      private bool SkipPlay;

      /// <summary>
      /// The Updating flags, like the Ignore flags, default to false and are private, so only
      /// FormInstrument's own members can change them.
      /// </summary>
      private bool UpdatingDistortion;
      private bool UpdatingDistortionSliders;
      private bool UpdatingEnvelopeSliders;
      private bool UpdatingEasySliders;
      private bool UpdatingEasyVolumeSliders;
      private bool UpdatingWCEG;

      /// <summary>
      /// These position and time values start at 0 and have no declared range.
      /// </summary>
      private int CurrentEnvTime;
      /// <summary>
      /// Public and writable from outside the form. With no initializer it starts at 0, which is
      /// also a valid first index for a zero-based list, so an Index that was never assigned cannot
      /// be told apart from one set to 0.
      /// </summary>
      public int Index;
      private int VectorControlX;
      private int VectorControlY;
      private int WavePan;

      /// <summary>
      /// The off-screen drawing surfaces are null until created. Bitmap wraps a GDI+ image and
      /// implements IDisposable. When one of these fields is pointed at a new Bitmap, the old image
      /// keeps its native memory until it is disposed or finalized.
      /// </summary>
      private Bitmap DrawAreaDistortion;
      private Bitmap DrawAreaEnvelopeCurve;
      private Bitmap DrawAreaFilter_EG;
      private Bitmap DrawAreaPitch;
      private Bitmap DrawAreaVol_EG;
      private Bitmap DrawAreaVolume;
      private Bitmap DrawAreaWaveform;

      /// <summary>
      /// DrawAreaWCEG is a single surface, while DrawAreaWCEGs1 to DrawAreaWCEGs12 form a set of
      /// twelve. This matches the twelve pbWCEGs picture boxes, twelve tbEasyVol track bars, twelve
      /// cbIgnoreVol check boxes and twelve tbRatio boxes among the controls. Because these are
      /// separate fields rather than an array, they cannot be indexed by number, and a loop over
      /// them needs its own array or switch.
      /// </summary>
      private Bitmap DrawAreaWCEG;
      private Bitmap DrawAreaWCEGs1;
      private Bitmap DrawAreaWCEGs2;
      private Bitmap DrawAreaWCEGs3;
      private Bitmap DrawAreaWCEGs4;
      private Bitmap DrawAreaWCEGs5;
      private Bitmap DrawAreaWCEGs6;
      private Bitmap DrawAreaWCEGs7;
      private Bitmap DrawAreaWCEGs8;
      private Bitmap DrawAreaWCEGs9;
      private Bitmap DrawAreaWCEGs10;
      private Bitmap DrawAreaWCEGs11;
      private Bitmap DrawAreaWCEGs12;

      /// <summary>
      /// Starts null, like EasyDrumSynth below, and has to be assigned before any member is called
      /// on it.
      /// </summary>
      private Sound TestSound;
      private EasySynthSettings EasyDrumSynth;

      #region Controls

      /// <summary>
      /// WinForms components built with a container as owner, such as a Timer or ContextMenuStrip
      /// created through their IContainer constructors, are disposed together when that container
      /// is disposed. This field is null until a container is created.
      /// </summary>
      private IContainer components;
      private Button btOK;
      private Button btCancel;
      private TextBox tbNoteNumbers;
      private TextBox tbChangeVolume;
      private Label lNoteNumbersInfo;
      private Button btHelpChangeVolume;
      private TextBox tbPan;
      private TextBox tbPitch;
      private Label lPanInfo;
      /// <summary>
      /// A PictureBox shows whatever Bitmap its Image property refers to. Drawing into that Bitmap
      /// afterwards does not repaint the box until Invalidate or Refresh is called on it.
      /// </summary>
      private PictureBox pbVelocityCurve;
      private Button btUpdateVolumeCurve;
      private Button btApplyVolumeChangesToAll;
      private GroupBox gbChangeVolume;
      private GroupBox gbPitch;
      private PictureBox pbPitch;
      private Button btUpdatePitchCurve;
      private Button btPlay;
      private Label lVelocity;
      private TextBox tbVelocity;
      private Button btEditUserCurves;
      private TextBox tbSwitch;
      private Button btPitchUp;
      private Button btPitch0;
      private Button btPitchDown;
      private Button btHelpPitch;
      private Button btEditUserPitchCurves;
      private Button btNote;
      private Button btEditPitchSequences;
      private Button btReset;
      private Button btHelpSwitch;
      private CheckBox cbMute;
      private GroupBox gbFilter2;
      private CheckBox cbFilter2;
      /// <summary>
      /// A TrackBar holds an int Value limited to its Minimum to Maximum range, and setting Value
      /// outside that range throws ArgumentOutOfRangeException. A change made by code raises
      /// ValueChanged but not Scroll, so ValueChanged handlers also run when code moves a slider.
      /// </summary>
      private TrackBar tbFilter2Freq;
      private Label lFilter2Res2;
      private Label lFilter2Res1;
      private TrackBar tbFilter2Res;
      private Label lFilter2Freq3;
      private Label lFilter2Freq2;
      private Label lFilter2Freq1;
      private CheckBox cbReverse;
      private GroupBox gbReverb;
      private CheckBox cbUseReverb;
      private Label lReverbDryWet3;
      private Label lReverbDryWet2;
      private Label lReverbDryWet1;
      private TrackBar tbReverbDryWet;
      private Label lReverbDamping3;
      private Label lReverbDamping2;
      private Label lReverbDamping1;
      private TrackBar tbReverbDamping;
      private Label lReverbRoomSize3;
      private Label lReverbRoomSize2;
      private Label lReverbRoomSize1;
      private TrackBar tbReverbRoomSize;
      private GroupBox gbPan;
      private GroupBox gbSwitch;
      private GroupBox gbPlay;
      private TextBox tbSampleFilename;
      private Button btBrowseSample;
      private GroupBox gbNoteNumbers;
      private Button btReverbDefault;
      private Button ApplyReverbToAll;
      private GroupBox gbFootController;
      private Label lFootControllerMin;
      private TextBox tbFootControllerMax;
      private TextBox tbFootControllerMin;
      private Label lFootControllerMax;
      private GroupBox gbVelocityTrigger;
      private Label lVelocityTriggerMax;
      private Label lVelocityTriggerMin;
      private TextBox tbVelocityTriggerMax;
      private TextBox tbVelocityTriggerMin;
      private GroupBox gbMaskTime;
      private Label lMaskTime;
      private TextBox tbMaskTime;
      /// <summary>
      /// Controls on tab pages that are not showing still exist and keep their values, so the
      /// fields for controls on every page can be read at any time. SelectedTab and SelectedIndex
      /// report which page is showing.
      /// </summary>
      private TabControl tcInstrument;
      private TabPage tpConditions;
      private TabPage tpWaveform;
      private TabPage tpVolume;
      private TabPage tpPitch;
      private TabPage tpFilters;
      private TabPage tpEffects;
      private GroupBox gbFilter1;
      private Label lFilter1Res2;
      private Label lFilter1Res1;
      private TrackBar tbFilter1Res;
      private Label lFilter1Freq3;
      private Label lFilter1Freq2;
      private Label lFilter1Freq1;
      private TrackBar tbFilter1Freq;
      private CheckBox cbFilter1;
      private GroupBox gbFilter_Envelopes;
      private Label lFilter_L3_1;
      private Label lFilter_T3_1;
      private Label lFilter_L2_1;
      private Label lFilter_T2_1;
      private Label lFilter_L1_1;
      private Label lFilter_T1_1;
      private Label lFilter_L3_2;
      private TrackBar tbFilter_L3;
      private Label lFilter_T3_2;
      private TrackBar tbFilter_T3;
      private Label lFilter_L2_2;
      private TrackBar tbFilter_L2;
      private Label lFilter_T2_2;
      private TrackBar tbFilter_T2;
      private Label lFilter_L1_2;
      private TrackBar tbFilter_L1;
      private Label lFilter_T1_2;
      private TrackBar tbFilter_T1;
      private PictureBox pbFilter_Envelope;
      private GroupBox gbVol_Envelope;
      private Label lVol_L3_1;
      private Label lVol_T3_1;
      private Label lVol_L2_1;
      private Label lVol_T2_1;
      private Label lVol_L1_1;
      private Label lVol_T1_1;
      private Label lVol_L3_2;
      private TrackBar tbVol_L3;
      private Label lVol_T3_2;
      private TrackBar tbVol_T3;
      private Label lVol_L2_2;
      private TrackBar tbVol_L2;
      private Label lVol_T2_2;
      private TrackBar tbVol_T2;
      private TrackBar tbVol_L1;
      private TrackBar tbVol_T1;
      private PictureBox pbVol_Envelope;
      /// <summary>
      /// A ComboBox reports SelectedIndex -1 and SelectedItem null when nothing is selected, so
      /// reading it before an item is chosen needs that case handled. Setting SelectedIndex from
      /// code raises SelectedIndexChanged just as a user choice does.
      /// </summary>
      private ComboBox cbSampleSynth;
      private GroupBox gbOscillator2;
      private GroupBox gbOscillator1;
      private Button btOsc1Freq2Up;
      private Button btOsc1Freq2Down;
      private Button btOsc1Freq1Up;
      private Button btOsc1Freq1Down;
      private Label lOsc1TimeFreq1toFreq2Perc;
      private TextBox tbOsc1TimeFreq1toFreq2;
      private Label lOsc1TimeFreq1toFreq2;
      private Label lOsc1Frequency2Hz;
      private Label lOsc1Frequency1Hz;
      private TextBox tbOsc1Frequency2;
      private Label lOsc1Frequency2;
      private TextBox tbOsc1Frequency1;
      private Label lOsc1Frequency1;
      private ComboBox cbOsc1Waveform;
      private Label lOsc1Waveform;
      private Label lOsc1DutyCyclePercent;
      private Label lOsc1DutyCycle;
      private Label lOsc2DutyCyclePercent;
      private Label lOsc2DutyCycle;
      private Button btOsc2FreqUp;
      private ComboBox cbOsc2Waveform;
      private Button btOsc2FreqDown;
      private Label lOsc2Waveform;
      private Label lOsc2FrequencyHz;
      private Label lOsc2Frequency;
      private TextBox tbOsc2Frequency;
      private GroupBox gbWaveformLevel;
      private Label lWaveformMixOsc1Osc2Perc;
      private Label lWaveformMixOsc1Osc2;
      private Label lWaveformMaxLevelPerc;
      private Label lWaveformMaxLevel;
      private GroupBox gbLFO;
      private Label lLFO_DelayPercent;
      private TextBox tbLFO_Delay;
      private Label lLFO_Delay;
      private Label lLFO_DepthPercent;
      private TextBox tbLFO_Depth;
      private Label lLFO_Depth;
      private Label lLFO_FrequencyHz;
      private TextBox tbLFO_Frequency;
      private Label lLFO_Frequency;
      private ComboBox cbLFO_Waveform;
      private Label lLFO_Waveform;
      private ComboBox cbLFO_Destination;
      private Label lLFO_Destination;
      private GroupBox gbWaveformDuration;
      private Label lDurationMs;
      private TextBox tbWaveformDuration;
      private TextBox tbName;
      private Label lName;
      private PictureBox pbWaveform;
      private Button btExport;
      private GroupBox gbZoomWaveform;
      private Button btZoomAll;
      private Button btZoomOut;
      private Button btZoomIn;
      private Button btInitWaveform;
      private GroupBox gbPanWaveform;
      private Button btPanStart;
      private Button btPanLeft;
      private Button btPanRight;
      private GroupBox gbMIDIchannel;
      private ComboBox cbMIDIchannel;
      private Label lVol_L4_1;
      private Label lVol_T4_1;
      private Label lVol_L4_2;
      private TrackBar tbVol_L4;
      private Label lVol_T4_2;
      private TrackBar tbVol_T4;
      private Label lFilter_L4_1;
      private Label lFilter_T4_1;
      private Label lFilter_L4_2;
      private TrackBar tbFilter_L4;
      private Label lFilter_T4_2;
      private TrackBar tbFilter_T4;
      private Button btSaveWaveform;
      private Button btLoadWaveform;
      private ComboBox cbPresetsDrumKit;
      private GroupBox gbEasyVolumeSliders;
      private Label lVol_L1_2;
      private Label lVol_T1_2;
      private GroupBox gbAmplifier;
      private CheckBox cbUseAmplifier;
      private TrackBar tbAmplifierVolume;
      private Label lAmplifierVolume;
      private Button btLearnNoteNumbers;
      private CheckBox cbIgnoreSequence;
      private GroupBox gbDistortion;
      private Label lDistortionDryWet3;
      private CheckBox cbUseDistortion;
      private Label lDistortionDryWet2;
      private TrackBar tbDistortionDryWet;
      /// <summary>
      /// A ContextMenuStrip appears only where it is assigned to a control's ContextMenuStrip
      /// property or opened with Show. A right click on a control whose property holds this strip
      /// opens it without any handler code.
      /// </summary>
      private ContextMenuStrip menuNotes;
      private ToolStripMenuItem c0ToolStripMenuItem;
      private ToolStripMenuItem c1ToolStripMenuItem;
      private ToolStripMenuItem c2ToolStripMenuItem;
      private ToolStripMenuItem c3ToolStripMenuItem;
      private ToolStripMenuItem c4ToolStripMenuItem;
      private ToolStripMenuItem c5ToolStripMenuItem;
      private ComboBox cbOsc1DecayCurve;
      private ToolStripMenuItem copyFromOtherFreqToolStripMenuItem;
      private ToolStripMenuItem xOtherFreqToolStripMenuItem;
      private Label lOsc1PhasePerc;
      private Label lOsc1Phase;
      private CheckBox cbReverbUseGate;
      private Label lReverbGateRelease3;
      private Label lReverbGateRelease2;
      private Label lReverbGateRelease1;
      private TrackBar tbReverbGateRelease;
      private Label lReverbGateHold3;
      private Label lReverbGateHold2;
      private Label lReverbGateHold1;
      private TrackBar tbReverbGateHold;
      private Button btTest;
      private GroupBox gbDelay;
      private Button btDelayDefault;
      private Label lDelayDryWet3;
      private Label lDelayDryWet2;
      private Label lDelayDryWet1;
      private TrackBar tbDelayDryWet;
      private Label lDelayDecayFactor3;
      private Label lDelayDecayFactor2;
      private Label lDelayDecayFactor1;
      private TrackBar tbDelayDecayFactor;
      private Label lDelayTime3;
      private Label lDelayTime2;
      private Label lDelayTime1;
      private TrackBar tbDelayTime;
      private CheckBox cbUseDelay;
      private GroupBox gbSpecialEffects;
      private Label lLFO_Oscillators;
      private ComboBox cbLFO_Oscillators;
      private CheckBox cbLFO_EnvelopeMode;
      private TabPage tpWaveCombiner;
      /// <summary>
      /// Column1 to Column14 below are fourteen typed handles to text box columns. Their on-screen
      /// order follows the order of the grid's Columns collection and each column's DisplayIndex,
      /// which need not match the numbers in their names.
      /// </summary>
      private DataGridView dgvWaveCombiner;
      private GroupBox gbFrequenciesByRatio;
      private Button btWC_Current;
      private Label lRatio8;
      private TextBox tbRatio8;
      private Label lRatio7;
      private TextBox tbRatio7;
      private Label lRatio6;
      private TextBox tbRatio6;
      private Label lRatio5;
      private TextBox tbRatio5;
      private Label lRatio4;
      private TextBox tbRatio4;
      private Label lRatio3;
      private TextBox tbRatio3;
      private Label lRatio2;
      private TextBox tbRatio2;
      private Label lRatio1;
      private TextBox tbRatio1;
      private TextBox tbMasterFrequency;
      private Label lMasterFrequency;
      private Button btWC_Apply;
      private ComboBox cbWC_Combine;
      private Label lWC_Combine;
      private GroupBox gbLevels;
      private Button btWC_ScaleTo;
      private TextBox tbWC_ScaleTo;
      private Button btWC_ScaleByPercent;
      private TextBox tbWC_ScaleByPercent;
      private Label lRatio12;
      private TextBox tbRatio12;
      private Label lRatio11;
      private TextBox tbRatio11;
      private Label lRatio10;
      private TextBox tbRatio10;
      private Label lRatio9;
      private TextBox tbRatio9;
      private Label lLFO_PhasePercent;
      private TextBox tbLFO_Phase;
      private Label lLFO_Phase;
      private GroupBox gbWC_Filter;
      private Button btWC_Copy;
      private ComboBox cbWC_Copy_1;
      private ComboBox cbWC_Copy_2;
      private Button btWC_SortRatios;
      private Button btWC_Import;
      private ComboBox cbWC_Algorithm;
      private Label lWC_Algorithm;
      private Button btWC_Init;
      private Button btWC_InfoAlgorithms;
      private DataGridViewTextBoxColumn Column1;
      private DataGridViewTextBoxColumn Column2;
      private DataGridViewTextBoxColumn Column3;
      private DataGridViewTextBoxColumn Column4;
      private DataGridViewTextBoxColumn Column5;
      private DataGridViewTextBoxColumn Column6;
      private DataGridViewTextBoxColumn Column7;
      private DataGridViewTextBoxColumn Column8;
      private DataGridViewTextBoxColumn Column9;
      private DataGridViewTextBoxColumn Column10;
      private DataGridViewTextBoxColumn Column11;
      private DataGridViewTextBoxColumn Column12;
      private DataGridViewTextBoxColumn Column13;
      private DataGridViewTextBoxColumn Column14;
      private Label lReverbLPF2;
      private Label lReverbLPF1;
      private TrackBar tbReverbLPF;
      private Label lReverbHPF2;
      private Label lReverbHPF1;
      private TrackBar tbReverbHPF;
      private ComboBox cbWC_FilterType;
      private TrackBar tbWC_FilterCutoff;
      private Label lWC_FilterCutoff2;
      private Label lWC_FilterCutoff1;
      private Label lWC_FilterCarriers;
      private ComboBox cbWC_FilterCarriers;
      private TrackBar tbWaveCombinerValue;
      /// <summary>
      /// Written with its full namespace because System.DirectoryServices is not imported. The
      /// field compiles only when the project references that assembly, and like the other fields
      /// it is null until assigned.
      /// </summary>
      private System.DirectoryServices.DirectoryEntry directoryEntry1;
      private Label lWC_FilterResonance2;
      private Label lWC_FilterResonance1;
      private TrackBar tbWC_FilterResonance;
      private Button btWC_LoadRatioPreset;
      private Label lWC_RatioPreset;
      private ComboBox cbWC_RatioPreset;
      private TrackBar tbVolumeEasySlider4;
      private Label lVolumeEasySlider4;
      private TrackBar tbVolumeEasySlider3;
      private Label lVolumeEasySlider3;
      private TrackBar tbVolumeEasySlider2;
      private Label lVolumeEasySlider2;
      private CheckBox cbVolumeEasySliders;
      private TrackBar tbVolumeEasySlider1;
      private Label lVolumeEasySlider1;
      /// <summary>
      /// A ListBox also gives SelectedIndex -1 when no item is selected, the same rule as the combo
      /// boxes.
      /// </summary>
      private ListBox lbVolumeEasySliders;
      private PictureBox pbVolumeEasySliders;
      private GroupBox gbEasyFilterSliders;
      private PictureBox pbFilterEasySliders;
      private ListBox lbFilterEasySliders;
      private TrackBar tbFilterEasySlider4;
      private Label lFilterEasySlider4;
      private TrackBar tbFilterEasySlider3;
      private Label lFilterEasySlider3;
      private TrackBar tbFilterEasySlider2;
      private Label lFilterEasySlider2;
      private CheckBox cbFilterEasySliders;
      private TrackBar tbFilterEasySlider1;
      private Label lFilterEasySlider1;
      private TabPage tpWaveCombinerEasyEGs;
      private CheckBox cbWCEasySliders;
      private Label lWCEGsModify;
      /// <summary>
      /// A CheckedListBox keeps a checked state for each item, separate from the selection;
      /// CheckedIndices and GetItemChecked read it. ItemCheck fires before the new state is stored,
      /// so a handler sees the old value through GetItemChecked and the new one in e.NewValue.
      /// </summary>
      private CheckedListBox clbWCEGsModify;
      private PictureBox pbWCEasySliders;
      private ListBox lbWCEasySliders;
      private TrackBar tbWCEasySlider4;
      private Label lWCEasySlider4;
      private TrackBar tbWCEasySlider3;
      private Label lWCEasySlider3;
      private TrackBar tbWCEasySlider2;
      private Label lWCEasySlider2;
      private TrackBar tbWCEasySlider1;
      private Label lWCEasySlider1;
      private Button btWCEGsModifyAll;
      private Button btWCEGsModifyNone;
      private Label lWCEGs12;
      private Label lWCEGs6;
      private PictureBox pbWCEGs12;
      private PictureBox pbWCEGs6;
      private Label lWCEGs11;
      private Label lWCEGs5;
      private PictureBox pbWCEGs11;
      private PictureBox pbWCEGs5;
      private Label lWCEGs10;
      private Label lWCEGs4;
      private PictureBox pbWCEGs10;
      private PictureBox pbWCEGs4;
      private Label lWCEGs9;
      private Label lWCEGs3;
      private PictureBox pbWCEGs9;
      private PictureBox pbWCEGs3;
      private Label lWCEGs8;
      private Label lWCEGs2;
      private PictureBox pbWCEGs8;
      private PictureBox pbWCEGs2;
      private Label lWCEGs7;
      private Label lWCEGs1;
      private PictureBox pbWCEGs7;
      private PictureBox pbWCEGs1;
      private Button btWCEGsRefresh;
      private Label lDistortionDriveP3;
      private Label lDistortionDriveP1;
      private TrackBar tbDistortionDriveP;
      private Label lDistortionDryWet1;
      private Label lDistortionDriveP2;
      private ComboBox cbDistortionCurveP;
      private PictureBox pbDistortion;
      private Label lDistortionDriveN2;
      private Label lDistortionDriveN3;
      private Label lDistortionDriveN1;
      private TrackBar tbDistortionDriveN;
      private CheckBox cbDistortionSymmetrical;
      private ComboBox cbDistortionCurveN;
      private Button btDistortionCopyNeg;
      private Button btDistortionCopyPos;
      private ComboBox cbFormantFilter;
      private Label lFormantFilter;
      /// <summary>
      /// SmallSlider is named through CustomControls. Inside namespace calleTo, the compiler looks
      /// for calleTo.CustomControls before a top-level CustomControls namespace.
      /// </summary>
      private CustomControls.SmallSlider sliderMixOsc1Osc2;
      private Label lWaveformMixOsc2;
      private Label lWaveformMixOsc1;
      private CustomControls.SmallSlider sliderWaveformMaxLevel;
      private CustomControls.SmallSlider sliderOsc1DutyCycle;
      private CustomControls.SmallSlider sliderOsc2DutyCycle;
      private CustomControls.SmallSlider sliderOsc1Phase;
      private TabPage tpWaveCombinerEasyLevels;
      private Label lEasyVol12;
      private TrackBar tbEasyVol12;
      private Label lEasyVol11;
      private TrackBar tbEasyVol11;
      private Label lEasyVol10;
      private TrackBar tbEasyVol10;
      private Label lEasyVol9;
      private TrackBar tbEasyVol9;
      private Label lEasyVol8;
      private TrackBar tbEasyVol8;
      private Label lEasyVol7;
      private TrackBar tbEasyVol7;
      private Label lEasyVol6;
      private TrackBar tbEasyVol6;
      private Label lEasyVol5;
      private TrackBar tbEasyVol5;
      private Label lEasyVol4;
      private TrackBar tbEasyVol4;
      private Label lEasyVol3;
      private TrackBar tbEasyVol3;
      private Label lEasyVol2;
      private TrackBar tbEasyVol2;
      private Label lEasyVol1;
      private TrackBar tbEasyVol1;
      private ComboBox cbWC_Volume;
      private CheckBox cbIgnoreVol1;
      private CheckBox cbIgnoreVol12;
      private CheckBox cbIgnoreVol11;
      private CheckBox cbIgnoreVol10;
      private CheckBox cbIgnoreVol9;
      private CheckBox cbIgnoreVol8;
      private CheckBox cbIgnoreVol7;
      private CheckBox cbIgnoreVol6;
      private CheckBox cbIgnoreVol5;
      private CheckBox cbIgnoreVol4;
      private CheckBox cbIgnoreVol3;
      private CheckBox cbIgnoreVol2;
      private Label lWC_Volume;
      private Label lWC_Ignore;
      private CheckBox cbWC_EasyVolModify;
      private Label lWC_EasyVolP1;
      private ComboBox cbWC_EasyVolCurve;
      private TrackBar tbWC_EasyVolP1;
      private PictureBox pbWC_EasyVolPreset;
      private Label lWC_EasyVolP2;
      private ListBox lbWC_EasyVolPreset;
      private TrackBar tbWC_EasyVolP2;
      private TrackBar tbWC_EasyVolP4;
      private Label lWC_EasyVolP3;
      private Label lWC_EasyVolP4;
      private TrackBar tbWC_EasyVolP3;
      private Label lWC_EasyVolRange;
      private ComboBox cbWC_EasyVolRange2;
      private ComboBox cbWC_EasyVolRange1;
      /// <summary>
      /// Declared as a Button despite its cb prefix, so it raises Click and has no Checked or
      /// SelectedIndex property.
      /// </summary>
      private Button cbWC_EasyVolModifyAll;
      private Button btWC_EasyVolModify7_12;
      private Button btWC_EasyVolModify1_6;
      private Button btWC_IgnoreNone;
      private Button btWC_IgnoreAll;
      private Button btWC_EasyVolReverse;
      private GroupBox gbVectorControl;
      private ComboBox cbVectorControlC;
      private ComboBox cbVectorControlA;
      private ComboBox cbVectorControlD;
      private ComboBox cbVectorControlB;
      private PictureBox pbVectorControl;
      private Button btVectorControlCenter;
      private Button btVectorControl7_10;
      private Button btVectorControl1_4;
      private CheckBox cbVectorControlPlay;
      private Button btVectorControl9_12;
      private Button btWC_EasyVolRestore;
      private Button btWCEGsRestore;
      private GroupBox gbFilterRouting;
      /// <summary>
      /// WinForms radio buttons with AutoCheck on uncheck each other only when they share the same
      /// parent container. These two stay mutually exclusive only while they sit in one container
      /// together.
      /// </summary>
      private RadioButton rbFilterRoutingParallel;
      private RadioButton rbFilterRoutingSeries;
      private ComboBox cbFilter1Type;
      private ComboBox cbFilter2Type;
      private ComboBox cbFilterEnvelope;
      private Label lFilterEnvelope;
      private Label lReverbConfig;
      private ComboBox cbReverbConfig;
      private Label lDistortionParamN;
      private CustomControls.SmallSlider sliderDistortionParamN;
      private Label lDistortionParamP;
      private CustomControls.SmallSlider sliderDistortionParamP;
      private Button btWC_EasyVolModifyC;
      private Button btWC_EasyVolModifyM;
      private ComboBox cbCopyEnvelope2;
      private Label lCopyEnvelope2;
      private Label lCopyEnvelope1;
      private ComboBox cbCopyEnvelope1;
      private Button btCopyEnvelope;
      private Label lWCEasySlider5;
      private TrackBar tbWCEasySlider5;
      private TabPage tpWaveCombinerEGs;
      private Label lWC_EGs_Oscillator;
      private ComboBox cbWC_EGs_Oscillator;
      private PictureBox pbWCEG;
      private CustomControls.SmallSlider sliderWC_EGs_L1;
      private Label lWC_EGs_L1;
      private Label lWC_EGs_L5;
      private CheckBox cbWC_EGs_L5;
      private CustomControls.SmallSlider sliderWC_EGs_L5;
      private Label lWC_EGs_L4;
      private CheckBox cbWC_EGs_L4;
      private CustomControls.SmallSlider sliderWC_EGs_L4;
      private Label lWC_EGs_L3;
      private CheckBox cbWC_EGs_L3;
      private CustomControls.SmallSlider sliderWC_EGs_L3;
      private Label lWC_EGs_L2;
      private CheckBox cbWC_EGs_L2;
      private CustomControls.SmallSlider sliderWC_EGs_L2;
      private Label lWC_EGs_T5;
      private CustomControls.SmallSlider sliderWC_EGs_T5;
      private Label lWC_EGs_T4;
      private CustomControls.SmallSlider sliderWC_EGs_T4;
      private Label lWC_EGs_T3;
      private CustomControls.SmallSlider sliderWC_EGs_T3;
      private Label lWC_EGs_T2;
      private CustomControls.SmallSlider sliderWC_EGs_T2;
      private Button btWC_EGs_Preset;
      private PictureBox pbWC_EGs_Preset;
      private ListBox lbWC_EGs_Preset;
      private ComboBox cbWC_EGs_Curve;
      /// <summary>
      /// Both are Buttons despite the cb prefix, as with cbWC_EasyVolModifyAll, so they raise Click
      /// and carry no selection state.
      /// </summary>
      private Button cbWC_EGs_Next;
      private Button cbWC_EGs_Previous;
      private ComboBox cbVol_EG_Curve;
      private ComboBox cbFilter_EG_Curve;
      private ContextMenuStrip menuVolume;
      private ToolStripMenuItem copyT3L3ToT4L4ToolStripMenuItem;
      private ContextMenuStrip menuFilter;
      private ToolStripMenuItem toolStripMenuItem1;
      private ToolStripMenuItem copyFromOtherFilterToolStripMenuItem;
      private ToolStripMenuItem copyFromVolumeEnvelopeToolStripMenuItem;
      private ToolStripMenuItem copyFromFilter1ToolStripMenuItem;
      private ToolStripMenuItem copyFromFilter2ToolStripMenuItem;
      private Button btPanEnd;
      private GroupBox gbEnvelopeCurve;
      private PictureBox pbEnvelopeCurve;
      private GroupBox gbChoke;
      private Button btLearnChokeNoteNumbers;
      private Label lChokeNoteNumbersInfo;
      private Label lChokeNoteNumbers;
      private TextBox tbChokeNoteNumbers;
      private ComboBox cbChokeEvent;
      private Label lChokeEvent;
      private Label lChokeInfo1;
      private Label lChokeInfo2;
      private Label lWC_EGs_L7;
      private CheckBox cbWC_EGs_L7;
      private CustomControls.SmallSlider sliderWC_EGs_L7;
      private Label lWC_EGs_L6;
      private CheckBox cbWC_EGs_L6;
      private CustomControls.SmallSlider sliderWC_EGs_L6;
      private Label lWC_EGs_T7;
      private Label lWC_EGs_T6;
      private CustomControls.SmallSlider sliderWC_EGs_T7;
      private CustomControls.SmallSlider sliderWC_EGs_T6;
      private Label lWCEasySlider6;
      private TrackBar tbWCEasySlider6;
      private CheckBox cbWC_EGs_Scale_Times;
      private Label lWC_EGs_Scale_Times;
      private CustomControls.SmallSlider sliderWC_EGs_Scale_Times;
      private Label lWC_EGs_Background;
      private ComboBox cbWC_EGs_Background;
      private ContextMenuStrip menuEnvTimes;
      private ToolStripMenuItem EnvTimesCopyFromPrevious;
      private ToolStripMenuItem EnvTimesHalfwayNext;
      private ToolStripMenuItem EnvTimesHalfwayBetween;
      private ToolStripMenuItem EnvTimesSetTo25;
      private ToolStripMenuItem EnvTimesSetTo50;
      private ToolStripMenuItem EnvTimesSetTo75;
      private ComboBox cbWC_EGs_Distribute;
      private Label lWC_EGs_Distribute1;
      private Button btWC_EGs_Distribute;
      private ComboBox cbWC_EGs_Distribute_Mode;
      private Label lWC_EGs_Distribute_Mode;
      private Label lWCEasySlider7;
      private TrackBar tbWCEasySlider7;
      private Label lDistortionDecay1;
      private Label lDistortionDecay2;
      private TrackBar tbDistortionDecay;
      private Label lDistortionHold1;
      private Label lDistortionHold2;
      private TrackBar tbDistortionHold;
      private Label lDistortionAttack1;
      private Label lDistortionAttack2;
      private TrackBar tbDistortionAttack;
      private Label lDistortionEnvDest;
      private ComboBox cbDistortionEnvDest;
      private ComboBox cbReverbUseEQ;
      private CheckBox cbDCfilter;
      private Label lDistortionEnvCurve;
      private ComboBox cbDistortionEnvCurve;
      private CheckBox cbReverbEarlyReflections;
      private CheckBox cbDistortionDCfilter;
      private Label lDistortionWarpY1;
      private Label lDistortionWarpY2;
      private TrackBar tbDistortionWarpY;
      private Label lDistortionWarpX1;
      private Label lDistortionWarpX2;
      private TrackBar tbDistortionWarpX;
      private Label lDistortionBias;
      private CustomControls.SmallSlider sliderDistortionBias;
      private CheckBox cbDistortionEnvOffset;
      private CheckBox cbDistortionEnvInvert;
      private CheckBox cbDistortionBias;
      private Button btDistortionFilters;
      private Label lReverbDiffusers;
      private ComboBox cbReverbDiffusers;
      private Label lReverbFBFfreq;
      private CheckBox cbReverbFBF;
      private CustomControls.SmallSlider sliderReverbFBFfreq;
      private Button btHelpReverbConfig;
      private Button btReverbSave;
      private Button btReverbOpen;
      private Label lWC_EGs_Multiply;
      private Button btWC_EGs_Multiply;
      private TextBox tbWC_EGs_Multiply;
      private Label lDelayFilterFreq2;
      private CustomControls.SmallSlider sliderDelayFilterFreq;
      private ComboBox cbWC_EGs_Multiply;
      private ComboBox cbDelayType;
      private Button btDelayMore;
      private TabPage tpProcessOrder;
      private ListBox lbProcessOrder;
      private Button btProcessOrderDown;
      private Button btProcessOrderUp;
      private Button btProcessOrderDefault;
      private Label lHint;
      /// <summary>
      /// This is the WinForms Timer, not the System.Threading one. It raises Tick on the UI thread
      /// through the message loop, so its handler can touch controls directly. It ticks only while
      /// Enabled, every Interval milliseconds, and a Tick waits while the UI thread is busy.
      /// </summary>
      private System.Windows.Forms.Timer timerHint;
      private ComboBox cbDelayFilter;
      private Label lDelayFilterRes2;
      private CustomControls.SmallSlider sliderDelayFilterRes;
      private Label lDelayFilterRes1;
      private Label lDelayFilterFreq1;
      private Button btDistortionMore;
      private GroupBox gbEqualizer;
      private CheckBox cbEQ_Active;
      /// <summary>
      /// The equalizer controls come in ten numbered bands, 01 to 10. Each band has a TrackBar, a
      /// CheckBox and labels for frequency, gain, bandwidth, filter type and modulation. The
      /// two-digit numbers make band 10 sort after band 09 by name.
      /// </summary>
      private TrackBar tbEQ_01;
      private Label lEQ_01_Freq;
      private Label lEQ_01_Gain;
      private Label lEQ_10_Freq;
      private Label lEQ_10_Gain;
      private TrackBar tbEQ_10;
      private Label lEQ_09_Freq;
      private Label lEQ_09_Gain;
      private TrackBar tbEQ_09;
      private Label lEQ_08_Freq;
      private Label lEQ_08_Gain;
      private TrackBar tbEQ_08;
      private Label lEQ_07_Freq;
      private Label lEQ_07_Gain;
      private TrackBar tbEQ_07;
      private Label lEQ_06_Freq;
      private Label lEQ_06_Gain;
      private TrackBar tbEQ_06;
      private Label lEQ_05_Freq;
      private Label lEQ_05_Gain;
      private TrackBar tbEQ_05;
      private Label lEQ_04_Freq;
      private Label lEQ_04_Gain;
      private TrackBar tbEQ_04;
      private Label lEQ_03_Freq;
      private Label lEQ_03_Gain;
      private TrackBar tbEQ_03;
      private Label lEQ_02_Freq;
      private Label lEQ_02_Gain;
      private TrackBar tbEQ_02;
      private GroupBox gbProcessOrder;
      private Button btEQ_Reset1;
      private Button btEQ_Bass_drum;
      private Button btEQ_Snare_drum;
      private Button btEQ_Cymbals;
      private Label lEQ_10_Bandwidth;
      private Label lEQ_09_Bandwidth;
      private Label lEQ_08_Bandwidth;
      private Label lEQ_07_Bandwidth;
      private Label lEQ_06_Bandwidth;
      private Label lEQ_05_Bandwidth;
      private Label lEQ_04_Bandwidth;
      private Label lEQ_03_Bandwidth;
      private Label lEQ_02_Bandwidth;
      private Label lEQ_01_Bandwidth;
      private Label lEQ_Gain;
      private Label lEQ_Freq;
      private Label lEQ_Bandwidth;
      private TextBox tbEQ_Info;
      private Button btEQ_Invert;
      private Button btEQ_MR2;
      private Button btEQ_MR1;
      private Button btEQ_MS2;
      private Button btEQ_MS1;
      private Label lEQ_FilterType;
      private Label lEQ_10_FilterType;
      private Label lEQ_09_FilterType;
      private Label lEQ_08_FilterType;
      private Label lEQ_07_FilterType;
      private Label lEQ_06_FilterType;
      private Label lEQ_05_FilterType;
      private Label lEQ_04_FilterType;
      private Label lEQ_03_FilterType;
      private Label lEQ_02_FilterType;
      private Label lEQ_01_FilterType;
      private CheckBox cbEQ_10;
      private CheckBox cbEQ_09;
      private CheckBox cbEQ_08;
      private CheckBox cbEQ_07;
      private CheckBox cbEQ_06;
      private CheckBox cbEQ_05;
      private CheckBox cbEQ_04;
      private CheckBox cbEQ_03;
      private CheckBox cbEQ_02;
      private CheckBox cbEQ_01;
      private Label lEQ_Active;
      private Button btEQ_Reset2;
      /// <summary>
      /// ladderToolStripMenuItem and svfBandPassStripMenuItem, declared further down, are
      /// ToolStripMenuItems like the seven filter-type items that follow this strip. An item shows
      /// only in the strip whose Items collection it was added to, so the order of declaration here
      /// does not decide the menu layout.
      /// </summary>
      private ContextMenuStrip menuEQfilter;
      private ToolStripMenuItem bandPassToolStripMenuItem;
      private ToolStripMenuItem peakToolStripMenuItem;
      private ToolStripMenuItem lowShelfToolStripMenuItem;
      private ToolStripMenuItem highShelfToolStripMenuItem;
      private ToolStripMenuItem notchToolStripMenuItem;
      private ToolStripMenuItem lowPassToolStripMenuItem;
      private ToolStripMenuItem highPassToolStripMenuItem;
      private ComboBox cbDelay1orDelay2;
      private ComboBox cbDistortionViewMode;
      private Label lDistortionView;
      private ComboBox cbViewAfter;
      private Label lViewAfter;
      private GroupBox gbSampleRate;
      private Label lSampleRate;
      private ComboBox cbSampleRate;
      /// <summary>
      /// Also a WinForms timer, so its Tick cannot run in the middle of another handler on the UI
      /// thread unless that handler pumps messages. Its work always happens between other events.
      /// </summary>
      private System.Windows.Forms.Timer timerBackup;
      private System.Windows.Forms.Timer timerMouseNotMoved;
      private ListBox lbFilterEnvelopePresets;
      private ListBox lbVolumeEnvelopePresets;
      private ListBox lbDrumKitsPresets;
      private Button btEasyDrumSynthesizer;
      private Label lEQrouting;
      private ComboBox cbEQrouting;
      private ToolStripMenuItem ladderToolStripMenuItem;
      private Label lEQ_Modulation;
      private Label lEQ_10_Mod;
      private Label lEQ_09_Mod;
      private Label lEQ_08_Mod;
      private Label lEQ_07_Mod;
      private Label lEQ_06_Mod;
      private Label lEQ_05_Mod;
      private Label lEQ_04_Mod;
      private Label lEQ_03_Mod;
      private Label lEQ_02_Mod;
      private Label lEQ_01_Mod;
      private Button btEQ_ModulationHelp;
      /// <summary>
      /// A ToolStripMenuItem raises Click when chosen. CheckOnClick is off by default, so an item's
      /// Checked state changes only when code sets it.
      /// </summary>
      private ContextMenuStrip menuEQmod;
      private ToolStripMenuItem noneToolStripMenuItem;
      private ToolStripMenuItem frequencyToolStripMenuItem;
      private ToolStripMenuItem gainOrResonanceToolStripMenuItem;
      private ToolStripMenuItem bandwidthToolStripMenuItem;
      private Label lWC_EGs_Param;
      private CustomControls.SmallSlider sliderWC_EGs_Param;
      private ContextMenuStrip menuLoadSave;
      private ToolStripMenuItem loadFromFileToolStripMenuItem;
      private ToolStripMenuItem saveToFileToolStripMenuItem;
      private Label lVol_EG_Param;
      private CustomControls.SmallSlider sliderVol_EG_Param;
      private Label lFilter_EG_Param;
      private CustomControls.SmallSlider sliderFilter_EG_Param;
      private ComboBox cbWaveMode;
      private Label lWaveMode;
      private Button btOvertones;
      private Button btUserCurves;
      private TabPage tpMultiCombFilter;
      private CheckBox cbMCF_Active;
      private Label lMCF_Frequency2;
      private TextBox tbMCF_Frequency;
      private Label lMCF_Frequency1;
      /// <summary>
      /// A DataGridView commits an edit to its cell only when the edit ends. Reading a cell's Value
      /// while the user is still typing returns the value from before the edit;
      /// EditedFormattedValue returns the text being typed.
      /// </summary>
      private DataGridView dgvMCF;
      private TrackBar tbMCF_Value;
      private Button btMCF_Init;
      private Button btMCF_Save;
      private Button btMCF_Open;
      private GroupBox gbMCF_RatioPresets;
      private Button btRatioDrum1;
      private Button btRatioCymbal1;
      private Button btRatioCowbell1;
      private Button btRatioMetal1;
      private Button btRatioMetal2;
      private ComboBox cbMCF_Combine;
      private Label lMCF_Combine;
      private GroupBox gbMCF_EasySlider;
      private ComboBox cbMCF_EasySlider;
      private TrackBar tbMCF_EasySlider;
      private Button btMCF_RatioRandom;
      private ComboBox cbMCF_RatioRandomMaxRatio;
      private Label lMCF_RatioRandomMaxRatio;
      private Button btRatioTimpani1;
      private ComboBox cbMCF_FreqMod;
      private Label lMCF_FreqMod;
      private GroupBox gbMCF_RatioRandom;
      private ComboBox cbMCF_RatioRandomFilters;
      private Label lMCF_RatioRandomFilters;
      private CheckBox cbMCF_RatioRandomPlay;
      private ComboBox cbMCF_Algorithm;
      private Label lMCF_Algorithm;
      private Button btRatioHarmonic;
      private Button btMultiExport;
      private Button btUserAlgorithm;
      private TabPage tpChorus;
      private CheckBox cbChorus_Active;
      private Label lChorusDryWet1;
      private Label lChorusDryWet3;
      private Label lChorusDryWet2;
      private TrackBar tbChorusDryWet;
      private Label lChorusDepth1;
      private Label lChorusDepth3;
      private Label lChorusDepth2;
      private TrackBar tbChorusDepth;
      private Label lChorusFreqL2;
      private Label lChorusFreqL4;
      private Label lChorusFreqL3;
      private TrackBar tbChorusFreqL;
      private Button btChorus_Init;
      private Label lChorusDelayL2;
      private Label lChorusDelayL4;
      private Label lChorusDelayL3;
      private TrackBar tbChorusDelayL;
      private Label lChorusFreqL1;
      private Label lChorusDelayL1;
      private Label lChorusDelayR1;
      private Label lChorusDelayR2;
      private Label lChorusDelayR4;
      private Label lChorusDelayR3;
      private TrackBar tbChorusDelayR;
      private Label lChorusFreqR1;
      private Label lChorusFreqR2;
      private Label lChorusFreqR4;
      private Label lChorusFreqR3;
      private TrackBar tbChorusFreqR;
      private Label lChorusDelayLines1;
      private Label lChorusDelayLines3;
      private Label lChorusDelayLines2;
      private TrackBar tbChorusDelayLines;
      private ComboBox cbChorusWaveform;
      private Label lChorusWaveform;
      private ComboBox cbChorusSpreadingCurve;
      private Label lChorusSpreadingCurve;
      private Label lChorusFeedback1;
      private Label lChorusFeedback3;
      private Label lChorusFeedback2;
      private TrackBar tbChorusFeedback;
      private CheckBox cbChorusConnectDelay;
      private CheckBox cbChorusConnectFreq;
      private ComboBox cbChorusPreset;
      private Button btChorusLoadPreset;
      private Label lChorusPhaseRange1;
      private Label lChorusPhaseRange2;
      private Label lChorusPhaseRange4;
      private Label lChorusPhaseRange3;
      private TrackBar tbChorusPhaseRange;
      private CheckBox cbChorusInvertLFO;
      private CheckBox cbChorusInvertWet;
      private Button btChorus_Save;
      private Button btChorus_Open;
      private CheckBox cbChorusModulateDryWet;
      private Label lChorusFilterWetFreq1;
      private Label lChorusFilterWetFreq2;
      private Label lChorusFilterWetFreq4;
      private Label lChorusFilterWetFreq3;
      private TrackBar tbChorusFilterWetFreq;
      private CheckBox cbChorusFilterWet;
      private ToolStripMenuItem svfBandPassStripMenuItem;
      private Label lRandomSeed;
      /// <summary>
      /// A TextBox holds only text, so a seed typed here has to be parsed before use. Empty text,
      /// or digits beyond the int range, make int.Parse throw; int.TryParse instead returns false
      /// and gives 0.
      /// </summary>
      private TextBox tbRandomSeed;

      #endregion
   }
}
