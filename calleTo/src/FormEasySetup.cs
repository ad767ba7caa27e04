/*
 * A Windows Forms dialog that learns which MIDI note each drum pad sends, one drum piece at a
 * time, and then rebuilds the global instrument list from what it learned. Note-on and
 * foot-controller events from the open input ports are stored under locks. A 250 ms timer calls
 * the capture routine picked by SetupInstrument, which polls the stored note, moves SetupStep
 * through its prompts and calls InstrumentReady when the piece is done. Throughout, 255 stands for
 * a skipped or unset note and -1 for no new event yet. Settings load from the current user's
 * registry when the form is shown, are written back on closing, and can be saved to or loaded from
 * a line-based .esu file whose line order the writer and reader share. Create instrument list
 * prunes the old list, then calls CreateInstrument and CreateTom for each configured piece to pick
 * a sample by drum kit and attach notes, velocity curve, pan and velocity or foot-controller
 * ranges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using static calleTo.Enums;

namespace calleTo
{
    /// <summary>
    /// Form that holds the whole easy-setup state as private fields: one ready flag plus captured
    /// note numbers per drum piece, and four parallel lists for the extra slots. A piece button
    /// sets SetupInstrument and SetupStep 1. timerSetup_Tick then drives that piece's capture
    /// routine until InstrumentReady, through CancelSetup, sets SetupInstrument back to siNone and
    /// stops the polling.
    /// </summary>
    public class FormEasySetup : Form
    {
        #region "Declarations"

        /// <summary>
        /// Written as the first line of every saved .esu file. LoadFromFile refuses files with a
        /// higher number and files below 10, so the field layout read there must stay in step with
        /// the one btSaveToFile_Click writes under this number.
        /// </summary>
        const int EasySetupFileVersion = 10;
        /// <summary>
        /// Number of extra slots. The constructor sizes all four extra lists to this count, and
        /// indices 0..6 correspond to the buttons and labels Extra 1..7.
        /// </summary>
        const int ExtraCount = 7;
        /// <summary>
        /// Velocity curve codes. They equal the item positions in cbVelocityCurve, Linear first and
        /// User 1 last, because VelocityCurve is taken straight from SelectedIndex. Reordering the
        /// combo items would change what every stored value means, in the registry and in saved
        /// files alike.
        /// </summary>
        const int cLinear = 0;
        const int cSoft1 = 1;
        const int cSoft2 = 2;
        const int cSoft3 = 3;
        const int cHard1 = 4;
        const int cHard2 = 5;
        const int cScale75 = 6;
        const int cScale50 = 7;
        const int cMaximum = 8;
        const int cUser1 = 9;
        /// <summary>
        /// Drum kit codes, one more than the item position in cbDrumKit and cbTomsOtherDrumKit:
        /// Standard 1 at index 0 is 1, Dry at index 14 is 15. The electronic kits form the
        /// contiguous range 5..14, which CreateInstrument tests with &gt;= and &lt;= and turns into
        /// kit numbers 1..10 for CreateElectronic.
        /// </summary>
        const int kStandard1 = 1;
        const int kStandard2 = 2;
        const int kRock1 = 3;
        const int kRock2 = 4;
        const int kElectronic1 = 5;
        const int kElectronic2 = 6;
        const int kElectronic3 = 7;
        const int kElectronic4 = 8;
        const int kElectronic5 = 9;
        const int kElectronic6 = 10;
        const int kElectronic7 = 11;
        const int kElectronic8 = 12;
        const int kElectronic9 = 13;
        const int kElectronic10 = 14;
        const int kDry = 15;

        /// <summary>
        /// Which capture routine timerSetup_Tick runs. siNone matches no case there, so the timer
        /// does nothing while no piece is being configured. siExtra relies on SetupExtra to know
        /// which slot it fills.
        /// </summary>
        const int siNone = 0;
        const int siBassDrum = 1;
        const int siSnareDrum = 2;
        const int siToms = 3;
        const int siHiHat = 4;
        const int siRideCymbal = 5;
        const int siCrashCymbals = 6;
        const int siSplashCymbal = 7;
        const int siExtra = 8;

        /// <summary>
        /// Shared prompts. The first is asked before a piece that is already ready is captured
        /// again; the second before a ready piece is marked not ready from its status label.
        /// </summary>
        const string msgConfigurationIsReady = "This configuration is ready. Do you want to configure this instrument again?";
        const string msgDeleteConfiguration = "Do you want to delete this configuration?";

        /// <summary>
        /// Global sound choices. DrumKit holds a kit code. Pan, VelocityCurve and UseOtherCymbals
        /// hold combo box positions. DrumKitToms is a kit code swapped into DrumKit while toms are
        /// built, but only when UseTomsFromOtherDrumKit is set.
        /// </summary>
        int DrumKit = kStandard1;
        int Pan = 0;
        int VelocityCurve = 0;
        bool UseTomsFromOtherDrumKit = false;
        int UseOtherCymbals = 0;
        int DrumKitToms = kStandard1;

        /// <summary>
        /// Bass drum capture. NoteBassDrumSlave is 255 when the second trigger was skipped, and
        /// CreateInstrument then adds only the main note.
        /// </summary>
        bool SetupBassDrumReady = false;
        int NoteBassDrumMain;
        int NoteBassDrumSlave;

        /// <summary>
        /// Snare capture. NoteCrossStick and NoteRimShot can be 255 when skipped. RimShotHardHit is
        /// the velocity of the hit taken for the rim shot. The build uses it as the border between
        /// soft and hard layers when the rim shot shares a note with the snare or the cross stick.
        /// </summary>
        bool SetupSnareDrumReady = false;
        int NoteSnareDrum;
        int NoteCrossStick;
        int NoteRimShot;
        int RimShotHardHit;

        /// <summary>
        /// Tom capture. TomZones and TomEdgeInstruments come from the toms dialog. Each note field
        /// holds 255 while that tom or edge has not been captured. TomEdgeInstrumentCounter counts
        /// the edge instruments already made during one build, so successive tom edges get
        /// different cymbal or percussion sounds.
        /// </summary>
        bool SetupTomsReady = false;
        bool TomZones;
        int NumberOfRackToms;
        int NumberOfFloorToms;
        int NoteRackTom1;
        int NoteRackTom2;
        int NoteRackTom3;
        int NoteRackTom4;
        int NoteFloorTom1;
        int NoteFloorTom2;
        int NoteRackTom1Edge;
        int NoteRackTom2Edge;
        int NoteRackTom3Edge;
        int NoteRackTom4Edge;
        int NoteFloorTom1Edge;
        int NoteFloorTom2Edge;
        int TomEdgeInstrumentCounter;
        int TomEdgeInstruments;

        /// <summary>
        /// Hi-hat capture. PedalDownValue and PedalUpValue are the foot controller readings taken
        /// with the pedal pressed and released. StartHalfOpenHiHat is the reading where the
        /// half-open range begins. The two *2 notes are used only when the hi-hat pedal triggers
        /// another instrument.
        /// </summary>
        bool SetupHiHatReady = false;
        bool HiHatPedalAvailable = false;
        bool UseHiHatPedalForOtherInstrument = false;
        int NoteClosedHiHatBow;
        int NoteClosedHiHatEdge;
        int NoteOpenHiHatBow;
        int NoteOpenHiHatEdge;
        int NotePedalHiHat;
        int NoteOpenHiHatBow2;
        int NoteOpenHiHatEdge2;
        bool UseHalfOpenHiHat;
        int NoteHalfOpenHiHat;
        int PedalDownValue;
        int PedalUpValue;
        int StartHalfOpenHiHat;

        /// <summary>
        /// Ride capture. Each *Instrument field is an index for IndexToRideInstrument, with 0
        /// meaning that zone is unused. Each *HardHit is a velocity threshold. A *HardInstrument
        /// that differs from its main instrument turns the zone into two velocity layers.
        /// </summary>
        bool SetupRideCymbalReady = false;
        int RideCymbalBowInstrument;
        int RideCymbalBowHardInstrument;
        int RideCymbalEdgeInstrument;
        int RideCymbalEdgeHardInstrument;
        int RideCymbalBellInstrument;
        int RideCymbalBellHardInstrument;
        int RideCymbalBowHardHit = 100;
        int RideCymbalEdgeHardHit = 100;
        int RideCymbalBellHardHit = 100;
        int NoteRideCymbalBow;
        int NoteRideCymbalEdge;
        int NoteRideCymbalBell;

        /// <summary>
        /// Crash capture. SecondCrashCymbalInstruments is the choice from the second-crash dialog,
        /// and 0 means no second crash is asked for. The hard-hit velocity is captured only for
        /// choices above 6.
        /// </summary>
        bool SetupCrashCymbalsReady = false;
        int SecondCrashCymbalInstruments;
        int SecondCrashCymbalHardHit = 100;
        int NoteCrashCymbal1Bow;
        int NoteCrashCymbal1Edge;
        int NoteCrashCymbal2Bow;
        int NoteCrashCymbal2Edge;

        /// <summary>
        /// Splash capture. SplashCymbalInstruments is the dialog choice. Choices above 11 capture a
        /// hard-hit velocity and build two velocity layers.
        /// </summary>
        bool SetupSplashCymbalReady = false;
        int SplashCymbalInstruments = 1;
        int SplashCymbalHardHit = 100;
        int NoteSplashCymbalBow;
        int NoteSplashCymbalEdge;

        /// <summary>
        /// Per-slot data for the extra instruments, kept as four lists of equal length ExtraCount,
        /// where one index refers to one slot in all four. ExtraInstrument 0 means an audio sample
        /// named by ExtraSampleName; 1..6 are the built-in sounds listed in ExtraInfo and built in
        /// btCreateInstrumentList_Click.
        /// </summary>
        List<bool> SetupExtraReady = new List<bool>();
        List<string> ExtraSampleName = new List<string>();
        List<int> NoteExtra = new List<int>();
        List<int> ExtraInstrument = new List<int>();

        /// <summary>
        /// Capture state. SetupInstrument picks the routine, SetupStep is the position inside it,
        /// and SetupExtra is the slot index used while SetupInstrument is siExtra.
        /// </summary>
        int SetupExtra;
        int SetupInstrument;
        int SetupStep;

        /// <summary>
        /// Latest MIDI input seen by the handlers. -1 means nothing new since the last reset, and
        /// 255 is written by the Skip button. The capture routines reset these to -1 with each
        /// prompt and then poll them, so only input after the prompt counts.
        /// </summary>
        int ReceivedFootController = -1;
        int ReceivedNote = -1;
        int ReceivedVelocity = -1;

        WaveformSettings WavSettings = new WaveformSettings();

        /// <summary>
        /// Static, so every instance of this form shares them. Note and velocity share LockNote
        /// because they are written together for one hit and must be read as a pair.
        /// </summary>
        private static readonly object LockFootController = new object();
        private static readonly object LockNote = new object();

        private IContainer components;
        private Button btBassDrum;
        private Label lMessage;
        private Timer timerSetup;
        private Label lBassDrumStatus;
        private Button btCreateInstrumentList;
        private Button btSnareDrum;
        private Button btToms;
        private Button btHiHat;
        private Button btRideCymbal;
        private Button btCrashCymbals;
        private Label lSnareDrumStatus;
        private Label lTomsStatus;
        private Label lHiHatStatus;
        private Label lRideCymbalStatus;
        private Label lCrashCymbalsStatus;
        private TextBox tbLog;
        private Button btSkip;
        private Label lDrumKit;
        private ComboBox cbDrumKit;
        private GroupBox gbSettings;
        private ComboBox cbVelocityCurve;
        private Label lVelocityCurve;
        private Button btExtra1;
        private Label lExtra1;
        private Button btExtra2;
        private Button btExtra3;
        private Button btExtra4;
        private Button btExtra5;
        private Button btExtra6;
        private Label lExtra2;
        private Label lExtra3;
        private Label lExtra4;
        private Label lExtra5;
        private Label lExtra6;
        private GroupBox gbPresets;
        private Button btLoadPreset;
        private ComboBox cbPresets;
        private Button btSaveToFile;
        private Button btLoadFromFile;
        private Button btDeleteAll;
        private TextBox tbHalfOpenHiHat;
        private Label lHalfOpenHiHat;
        private ComboBox cbPan;
        private Label lPan;
        private ComboBox cbTomsOtherDrumKit;
        private CheckBox cbUseTomsFromOtherDrumKit;
        private ComboBox cbCymbals;
        private Label lCymbals;
        private Label lSplashCymbalStatus;
        private Button btSplashCymbal;
        private Label lExtra7;
        private Button btExtra7;
        private Label lExtraInfo7;
        private Label lExtraInfo6;
        private Label lExtraInfo5;
        private Label lExtraInfo4;
        private Label lExtraInfo3;
        private Label lExtraInfo2;
        private Label lExtraInfo1;
        private Button btEnterMIDI;

        #endregion

        /// <summary>
        /// Fills each extra list with ExtraCount defaults. InitSettings, UpdateSetup, ExtraInfo and
        /// both loaders index these lists, so they must be filled before any of them runs.
        /// </summary>
        public FormEasySetup()
        {
            InitializeComponent();

            SetupExtraReady.Clear();
            ExtraSampleName.Clear();
            NoteExtra.Clear();
            for (int i1 = 0; i1 < ExtraCount; i1++)
            {
                SetupExtraReady.Add(false);
                ExtraSampleName.Add("");
                NoteExtra.Add(0);
                ExtraInstrument.Add(0);
            }
        }

        #region "Events"

        /// <summary>
        /// Keeps only the most recent controller value (Data2), so GetFootController returns the
        /// pedal position from the last controller message. The hi-hat routine reads it when a note
        /// arrives, to learn the pedal-down, pedal-up and half-open positions.
        /// </summary>
        public void FootControllerReceived(object sender, MidiEventArgs e)
        {
            lock (LockFootController)
            {
                ReceivedFootController = e.Data2;
            }
        }

        #endregion

        #region "Private"

        /// <summary>
        /// Ends any capture in progress. Labels are refreshed, SetupInstrument becomes siNone so
        /// the timer stops driving a routine, and the prompt is cleared. InstrumentReady calls this
        /// after setting a ready flag, so finishing and cancelling leave the same state.
        /// </summary>
        void CancelSetup()
        {
            UpdateSetup();
            SetupInstrument = siNone;
            SetupStep = 0;

            ShowMsg("");
        }

        /// <summary>
        /// Applies only to the two Rock kits: it replaces the volume envelope of instrument n and
        /// lowers its pitch to -30. It must run after CreateInstrument has made the instrument at
        /// index n. Other kits leave the instrument unchanged.
        /// </summary>
        private void ChangeTomsForRock(int n)
        {
            if ((DrumKit == kRock1) || (DrumKit == kRock2))
            {
                Glob.ListInstruments[n].Vol_EG.T1 = 0;
                Glob.ListInstruments[n].Vol_EG.L1 = 1000;
                Glob.ListInstruments[n].Vol_EG.T2 = 100;
                Glob.ListInstruments[n].Vol_EG.L2 = 1000;
                Glob.ListInstruments[n].Vol_EG.T3 = 500;
                Glob.ListInstruments[n].Vol_EG.L3 = 0;
                Glob.ListInstruments[n].Vol_EG.T4 = 500;
                Glob.ListInstruments[n].Vol_EG.L4 = 0;
                Glob.ListInstruments[n].Pitch = -30;
            }
        }

        /// <summary>
        /// Sets the pan of instrument n in two stages: a base position for the instrument kind,
        /// then a transform chosen by the Pan combo. Example with iTom1Low1, base -20: Pan 1 keeps
        /// -20, Pan 2 gives 20, Pan 3 gives Round(20 * 2.5) = 50, Pan 4 gives -50, Pan 5 and 6
        /// force -100 and 100, and Pan 0 gives 0.
        /// </summary>
        void ChangePan(int n, int instrument)
        {
            int pn = 0;

            // Base positions. Kinds without a case, such as the Chinese cymbal, get 0.
            switch (instrument)
            {
                case iBassDrum1: pn = 0; break;
                case iSnareDrum1: pn = 0; break;
                case iSnareDrum1CrossStick: pn = 0; break;
                case iSnareDrum1RimShot: pn = 0; break;
                case iSnareDrum1SnareOff: pn = 0; break;
                case iTom1Low1: pn = -20; break;
                case iTom1Low2: pn = -15; break;
                case iTom1Mid1: pn = -10; break;
                case iTom1Mid2: pn = -5; break;
                case iTom1High1: pn = 5; break;
                case iTom1High2: pn = 10; break;
                case iCymbalHihatClosedBow: pn = 15; break;
                case iCymbalHihatOpenBow: pn = 15; break;
                case iCymbalHihatPedalBow: pn = 15; break;
                case iCymbalRide1Bow: pn = -20; break;
                case iCymbalRide2Bow: pn = -20; break;
                case iCymbalRideBellBow: pn = -20; break;
                case iCymbalCrash1Bow: pn = 20; break;
                case iCymbalCrash2Bow: pn = -20; break;
                case iCymbalSplashBow: pn = 20; break;
                case iMetalCowbell1: pn = 0; break;
                case iWoodclaves1: pn = 0; break;
                case iTimbalesLow: pn = 0; break;
                case iTimbalesHigh: pn = 0; break;
                default: pn = 0; break;
            }

            // Pan holds cbPan positions. Cases 3 and 4 widen the base by 2.5 and round to an
            // integer with Math.Round's default rounding to even. A base of 15 therefore becomes
            // Round(-37.5) = -38 for case 3 and Round(37.5) = 38 for case 4.
            switch (Pan)
            {
                case 0: //Center
                    pn = 0;
                    break;
                case 2: //Audience (lh drummer)
                    pn = -pn;
                    break;
                case 3: //Right handed drummer
                    pn = (int)Math.Round(-pn * 2.5);
                    break;
                case 4: //Left handed drummer
                    pn = (int)Math.Round(pn * 2.5);
                    break;
                case 5: //Left
                    pn = -100;
                    break;
                case 6: //Right
                    pn = 100;
                    break;
                // Audience view for a right-handed drummer keeps the base position unchanged.
                case 1: //Audience (rh drummer)
                    break;
                default:
                    pn = 0;
                    break;
            }

            Glob.ListInstruments[n].Pan = pn;
        }

        /// <summary>
        /// Appends one code to instrument n's VolumeChanges for every curve except Linear; Linear
        /// and any unknown value add nothing. Because it appends, the code follows any entries the
        /// instrument already has. CreateInstrument calls it once per created instrument, right
        /// after the notes are added.
        /// </summary>
        void ChangeVolumes(int n)
        {
            bool b = false;
            int velchg = 0;

            // b starts true, so every listed curve adds its code; only Linear and the default case
            // clear it.
            b = true;

            switch (VelocityCurve)
            {
                case cLinear:
                    b = false;
                    break;
                case cSoft1:
                    velchg = 1540;
                    break;
                case cSoft2:
                    velchg = 1539;
                    break;
                case cSoft3:
                    velchg = 1538;
                    break;
                case cHard1:
                    velchg = 1541;
                    break;
                case cHard2:
                    velchg = 1542;
                    break;
                case cScale75:
                    velchg = 1867;
                    break;
                case cScale50:
                    velchg = 1842;
                    break;
                case cMaximum:
                    velchg = 383;
                    break;
                case cUser1:
                    velchg = 1543;
                    break;
                default:
                    b = false;
                    break;
            }

            if (b)
            {
                Glob.ListInstruments[n].VolumeChanges.Add(velchg);
            }
        }

        /// <summary>
        /// Moves on after the last rack tom. Step 10 is tested later in the same SetupToms call, so
        /// the floor tom prompt appears in the same tick. With no floor toms, the toms are marked
        /// ready at once.
        /// </summary>
        void ContinueWithFloorToms()
        {
            if (NumberOfFloorToms > 0)
            {
                SetupStep = 10;
            }
            else
            {
                InstrumentReady(siToms);
            }
        }

        /// <summary>
        /// Adds one instrument to Glob.ListInstruments for the given kind and triggers it on Note1
        /// and also on Note2 when Note2 is different and not 255. The sample name depends on
        /// DrumKit; a kit code outside the handled ones, or a kind without a case, leaves the name
        /// empty. Cymbals may then be rebuilt from a cymbal set, and other sounds from an
        /// electronic kit, before notes, velocity curve and pan are applied.
        /// </summary>
        void CreateInstrument(int instrument, int Note1, int Note2)
        {
            bool b = false;
            int n = 0;
            string sn = "";

            // Checked once here. It decides below whether the cymbal-set replacement or the
            // electronic replacement applies.
            b = InstrumentData.IsCymbal(instrument);

            // Standard 1, all ten electronic kits and Dry take their names from the same 01_
            // sample set. For electronic kits the instrument can be rebuilt afterwards by
            // CreateElectronic.
            if (DrumKit == kStandard1 || (DrumKit >= kElectronic1 && DrumKit <= kElectronic10) || DrumKit == kDry) 
            { 
                switch (instrument)
                {
                    case iBassDrum1:
                        sn = "01_Bass_drum_1";
                        break;
                    case iSnareDrum1:
                        sn = "01_Snare_drum_1";
                        break;
                    case iSnareDrum1CrossStick:
                        sn = "01_Cross_stick";
                        break;
                    case iSnareDrum1RimShot:
                        sn = "01_Rimshot";
                        break;
                    case iSnareDrum1SnareOff:
                        sn = "01_Sd_(snrs_off)";
                        break;
                    case iTom1Low1:
                        sn = "01_Low_tom_1";
                        break;
                    case iTom1Low2:
                        sn = "01_Low_tom_2";
                        break;
                    case iTom1Mid1:
                        sn = "01_Mid_tom_1";
                        break;
                    case iTom1Mid2:
                        sn = "01_Mid_tom_2";
                        break;
                    case iTom1High1:
                        sn = "01_High_tom_1";
                        break;
                    case iTom1High2:
                        sn = "01_High_tom_2";
                        break;
                    case iCymbalHihatClosedBow:
                        sn = "01_Closed_hi-hat";
                        break;
                    case iCymbalHihatOpenBow:
                        sn = "01_Open_hi-hat";
                        break;
                    case iCymbalHihatPedalBow:
                        sn = "01_Pedal_hi-hat";
                        break;
                    case iCymbalRide1Bow:
                        sn = "01_Ride_cymbal_1";
                        break;
                    case iCymbalRide2Bow:
                        sn = "01_Ride_cymbal_2";
                        break;
                    case iCymbalRideBellBow:
                        sn = "01_Ride_bell";
                        break;
                    case iCymbalCrash1Bow:
                        sn = "01_Crash_cymbal_1";
                        break;
                    case iCymbalCrash2Bow:
                        sn = "01_Crash_cymbal_2";
                        break;
                    case iCymbalSplashBow:
                        sn = "01_Splash_cymbal";
                        break;
                    case iMetalCowbell1:
                        sn = "01_Cowbell";
                        break;
                    case iWoodclaves1:
                        sn = "01_Claves";
                        break;
                    case iTimbalesLow:
                        sn = "01_Low_timbale";
                        break;
                    case iTimbalesHigh:
                        sn = "01_High_timbale";
                        break;
                    case iCymbalChinese1Bow:
                        sn = "01_Chinese_cymbal";
                        break;
                    default:
                        sn = "";
                        break;
                }

                // Dry reuses the Standard 1 names with a suffix, so 01_Snare_drum_1 becomes
                // 01_Snare_drum_1_Dry. An empty name stays empty.
                if (DrumKit == kDry) 
                { 
                    if (sn != "")
                    {
                        sn += "_Dry";
                    }
                }
            }
            else if (DrumKit == kStandard2)
            {
                // Standard 2 mixes 02_ samples with 01_ ones for kinds that have no 02_ name here:
                // rim shot, snare off, low tom 1, claves, the timbales and the Chinese cymbal.
                switch (instrument)
                {
                    case iBassDrum1:
                        sn = "02_Bass_drum_1";
                        break;
                    case iSnareDrum1:
                        sn = "02_Snare_drum_1";
                        break;
                    case iSnareDrum1CrossStick:
                        sn = "02_Cross_stick";
                        break;
                    case iSnareDrum1RimShot:
                        sn = "01_Rimshot";
                        break;
                    case iSnareDrum1SnareOff:
                        sn = "01_Sd_(snrs_off)";
                        break;
                    case iTom1Low1:
                        sn = "01_Low_tom_1";
                        break;
                    case iTom1Low2:
                        sn = "02_Low_tom_2";
                        break;
                    case iTom1Mid1:
                        sn = "02_Mid_tom_1";
                        break;
                    case iTom1Mid2:
                        sn = "02_Mid_tom_2";
                        break;
                    case iTom1High1:
                        sn = "02_High_tom_1";
                        break;
                    case iTom1High2:
                        sn = "02_High_tom_2";
                        break;
                    case iCymbalHihatClosedBow:
                        sn = "02_Closed_hi-hat";
                        break;
                    case iCymbalHihatOpenBow:
                        sn = "02_Open_hi-hat";
                        break;
                    case iCymbalHihatPedalBow:
                        sn = "02_Pedal_hi-hat";
                        break;
                    case iCymbalRide1Bow:
                        sn = "02_Ride_cymbal_1";
                        break;
                    case iCymbalRide2Bow:
                        sn = "02_Ride_cymbal_2";
                        break;
                    case iCymbalRideBellBow:
                        sn = "02_Ride_bell";
                        break;
                    case iCymbalCrash1Bow:
                        sn = "02_Crash_cymbal_1";
                        break;
                    case iCymbalCrash2Bow:
                        sn = "02_Crash_cymbal_2";
                        break;
                    case iCymbalSplashBow:
                        sn = "02_Splash_cymbal";
                        break;
                    case iMetalCowbell1:
                        sn = "02_Cowbell";
                        break;
                    case iWoodclaves1:
                        sn = "01_Claves";
                        break;
                    case iTimbalesLow:
                        sn = "01_Low_timbale";
                        break;
                    case iTimbalesHigh:
                        sn = "01_High_timbale";
                        break;
                    case iCymbalChinese1Bow:
                        sn = "01_Chinese_cymbal";
                        break;
                    default:
                        sn = "";
                        break;
                }
            }
            else if (DrumKit == kRock1)
            {
                // Rock 1 uses the second bass and snare samples with the 01_ set for everything
                // else. ChangeTomsForRock later reshapes its toms.
                switch (instrument)
                {
                    case iBassDrum1:
                        sn = "01_Bass_drum_2";
                        break;
                    case iSnareDrum1:
                        sn = "01_Snare_drum_2";
                        break;
                    case iSnareDrum1CrossStick:
                        sn = "01_Cross_stick";
                        break;
                    case iSnareDrum1RimShot:
                        sn = "01_Rimshot";
                        break;
                    case iSnareDrum1SnareOff:
                        sn = "01_Sd_(snrs_off)";
                        break;
                    case iTom1Low1:
                        sn = "01_Low_tom_1";
                        break;
                    case iTom1Low2:
                        sn = "01_Low_tom_2";
                        break;
                    case iTom1Mid1:
                        sn = "01_Mid_tom_1";
                        break;
                    case iTom1Mid2:
                        sn = "01_Mid_tom_2";
                        break;
                    case iTom1High1:
                        sn = "01_High_tom_1";
                        break;
                    case iTom1High2:
                        sn = "01_High_tom_2";
                        break;
                    case iCymbalHihatClosedBow:
                        sn = "01_Closed_hi-hat";
                        break;
                    case iCymbalHihatOpenBow:
                        sn = "01_Open_hi-hat";
                        break;
                    case iCymbalHihatPedalBow:
                        sn = "01_Pedal_hi-hat";
                        break;
                    case iCymbalRide1Bow:
                        sn = "01_Ride_cymbal_1";
                        break;
                    case iCymbalRide2Bow:
                        sn = "01_Ride_cymbal_2";
                        break;
                    case iCymbalRideBellBow:
                        sn = "01_Ride_bell";
                        break;
                    case iCymbalCrash1Bow:
                        sn = "01_Crash_cymbal_1";
                        break;
                    case iCymbalCrash2Bow:
                        sn = "01_Crash_cymbal_2";
                        break;
                    case iCymbalSplashBow:
                        sn = "01_Splash_cymbal";
                        break;
                    case iMetalCowbell1:
                        sn = "01_Cowbell";
                        break;
                    case iWoodclaves1:
                        sn = "01_Claves";
                        break;
                    case iTimbalesLow:
                        sn = "01_Low_timbale";
                        break;
                    case iTimbalesHigh:
                        sn = "01_High_timbale";
                        break;
                    case iCymbalChinese1Bow:
                        sn = "01_Chinese_cymbal";
                        break;
                    default:
                        sn = "";
                        break;
                }
            }
            else if (DrumKit == kRock2)
            {
                // Rock 2 pairs 02_Bass_drum_2 with the same names Standard 2 uses for every other
                // kind.
                switch (instrument)
                {
                    case iBassDrum1:
                        sn = "02_Bass_drum_2";
                        break;
                    case iSnareDrum1:
                        sn = "02_Snare_drum_1";
                        break;
                    case iSnareDrum1CrossStick:
                        sn = "02_Cross_stick";
                        break;
                    case iSnareDrum1RimShot:
                        sn = "01_Rimshot";
                        break;
                    case iSnareDrum1SnareOff:
                        sn = "01_Sd_(snrs_off)";
                        break;
                    case iTom1Low1:
                        sn = "01_Low_tom_1";
                        break;
                    case iTom1Low2:
                        sn = "02_Low_tom_2";
                        break;
                    case iTom1Mid1:
                        sn = "02_Mid_tom_1";
                        break;
                    case iTom1Mid2:
                        sn = "02_Mid_tom_2";
                        break;
                    case iTom1High1:
                        sn = "02_High_tom_1";
                        break;
                    case iTom1High2:
                        sn = "02_High_tom_2";
                        break;
                    case iCymbalHihatClosedBow:
                        sn = "02_Closed_hi-hat";
                        break;
                    case iCymbalHihatOpenBow:
                        sn = "02_Open_hi-hat";
                        break;
                    case iCymbalHihatPedalBow:
                        sn = "02_Pedal_hi-hat";
                        break;
                    case iCymbalRide1Bow:
                        sn = "02_Ride_cymbal_1";
                        break;
                    case iCymbalRide2Bow:
                        sn = "02_Ride_cymbal_2";
                        break;
                    case iCymbalRideBellBow:
                        sn = "02_Ride_bell";
                        break;
                    case iCymbalCrash1Bow:
                        sn = "02_Crash_cymbal_1";
                        break;
                    case iCymbalCrash2Bow:
                        sn = "02_Crash_cymbal_2";
                        break;
                    case iCymbalSplashBow:
                        sn = "02_Splash_cymbal";
                        break;
                    case iMetalCowbell1:
                        sn = "02_Cowbell";
                        break;
                    case iWoodclaves1:
                        sn = "01_Claves";
                        break;
                    case iTimbalesLow:
                        sn = "01_Low_timbale";
                        break;
                    case iTimbalesHigh:
                        sn = "01_High_timbale";
                        break;
                    case iCymbalChinese1Bow:
                        sn = "01_Chinese_cymbal";
                        break;
                    default:
                        sn = "";
                        break;
                }
            }
            // Called even when sn is empty. The new instrument is taken to be the last list entry,
            // and every later step in this method and in its callers relies on that.
            Glob.AddInstrument(sn);
            n = Glob.ListInstruments.Count - 1;
            Instrument instr;
            // Cymbals with a cymbal-set choice of 2, 3 or 4 are rebuilt from set 1, 2 or 3. Choice
            // 0 keeps the drum kit cymbal, and choice 1 keeps the plain sample loaded above.
            if (b)
            {
                instr = Glob.ListInstruments[n];
                switch (UseOtherCymbals)
                {
                    case 2:
                        InstrumentData.CreateCymbal(1, instrument, ref instr);
                        break;
                    case 3:
                        InstrumentData.CreateCymbal(2, instrument, ref instr);
                        break;
                    case 4:
                        InstrumentData.CreateCymbal(3, instrument, ref instr);
                        break;
                }
            }
            // Runs for every non-cymbal, and for cymbals only when the drum kit cymbals (choice 0)
            // are selected, so only those can become electronic. Example: DrumKit 7 (kElectronic3)
            // passes 7 - 5 + 1 = 3 to CreateElectronic. The single | evaluates both bool operands
            // but gives the same result as ||.
            if ((!b) | (UseOtherCymbals == 0))
            {
                instr = Glob.ListInstruments[n];
                if (DrumKit >= kElectronic1 && DrumKit <= kElectronic10)
                {
                    InstrumentData.CreateElectronic(DrumKit - kElectronic1 + 1, instrument, ref instr);
                }
            }
            // Note1 is always added, so a caller that passes 255 gets 255 in the list. Note2 is
            // left out when it repeats Note1 or is the 255 skip marker. Example: bass drum main 36
            // with slave 255 gives the note list [36].
            Glob.ListInstruments[n].NoteNumbers.Add(Note1);
            if (Note2 != Note1 && Note2 != 255)
            {
                Glob.ListInstruments[n].NoteNumbers.Add(Note2);
            }
            // Velocity curve and pan come last, after any cymbal or electronic rebuild, so they
            // act on the final instrument.
            ChangeVolumes(n);
            ChangePan(n, instrument);
        }

        /// <summary>
        /// Adds the instrument or instruments for one tom pad. A bow note of 255 (tom not captured)
        /// adds nothing. An edge note of 255 is replaced by the bow note, so no edge instrument is
        /// made. TomEdgeInstruments decides what the edge plays: 1 a higher tom sound, 2 a cymbal, 3 a
        /// percussion sound, and anything else (0, the same tom) one instrument on both notes.
        /// </summary>
        void CreateTom(int instrument, int note1, int note2)
        {
            int tom;
            int n = 0;
            int incheck = 0;

            // A bow note of 255 means this tom was not captured, so nothing is created for it.
            if (note1 != 255)
            {
                if (note2 == 255)
                {
                    note2 = note1;
                }
                // Values outside 1..3 fall through to the default single-instrument case.
                incheck = TomEdgeInstruments;
                switch (incheck)
                {
                    // Higher tom: the edge gets a second copy of the tom sample. Its pitch ends at
                    // t + 15, replacing the -30 that ChangeTomsForRock set. Rock kits end at -30 +
                    // 15 = -15, all other kits at 0 + 15 = 15.
                    case 1: //Edge: higher tom
                        CreateInstrument(instrument, note1, note1); //Bow
                        n = Glob.ListInstruments.Count - 1;
                        ChangeTomsForRock(n);
                        if (note2 != note1) //Edge
                        {
                            CreateInstrument(instrument, note2, note2);
                            n = Glob.ListInstruments.Count - 1;
                            ChangeTomsForRock(n);
                            int t;
                            if (DrumKit == kRock1 || DrumKit == kRock2)
                            {
                                t = -30;
                            }
                            else
                            {
                                t = 0;
                            }
                            t = t + 15;
                            Glob.ListInstruments[n].Pitch = t;
                        }
                        break;
                    case 2:  //Bow: tom.  Edge: cymbals
                        CreateInstrument(instrument, note1, note1); //Bow
                        n = Glob.ListInstruments.Count - 1;
                        ChangeTomsForRock(n);
                        if (note2 != note1) //Edge
                        {
                            // The build resets TomEdgeInstrumentCounter to 0, and 0 has no case.
                            // So the first edge gets crash 2, the second splash, the third
                            // Chinese, then ride bell, ride 1, ride 2, and crash 2 again from the
                            // seventh edge on.
                            switch (TomEdgeInstrumentCounter)
                            {
                                case 1:
                                    tom = iCymbalSplashBow;
                                    break;
                                case 2:
                                    tom = iCymbalChinese1Bow;
                                    break;
                                case 3:
                                    tom = iCymbalRideBellBow;
                                    break;
                                case 4:
                                    tom = iCymbalRide1Bow;
                                    break;
                                case 5:
                                    tom = iCymbalRide2Bow;
                                    break;
                                default:
                                    tom = iCymbalCrash2Bow;
                                    break;
                            }
                            CreateInstrument(tom, note2, note2);
                            TomEdgeInstrumentCounter++;
                        }
                        break;
                    case 3:  //Bow: tom.  Edge: percussion
                        CreateInstrument(instrument, note1, note1);//Bow
                        n = Glob.ListInstruments.Count - 1;
                        ChangeTomsForRock(n);
                        if (note2 != note1) //Edge
                        {
                            // Percussion edges follow the same counter: first cowbell, then
                            // claves, high timbale, low timbale, cowbell and claves, then cowbell
                            // from the seventh edge on. Edges made at counter 4 or higher are
                            // pitched to -30, so the repeated cowbell and claves sound lower than
                            // the first ones.
                            switch (TomEdgeInstrumentCounter)
                            {
                                case 1:
                                    tom = iWoodclaves1;
                                    break;
                                case 2:
                                    tom = iTimbalesHigh;
                                    break;
                                case 3:
                                    tom = iTimbalesLow;
                                    break;
                                case 4:
                                    tom = iMetalCowbell1;
                                    break;
                                case 5:
                                    tom = iWoodclaves1;
                                    break;
                                default:
                                    tom = iMetalCowbell1;
                                    break;
                            }
                            CreateInstrument(tom, note2, note2);
                            n = Glob.ListInstruments.Count - 1;
                            if (TomEdgeInstrumentCounter > 3)
                            {
                                Glob.ListInstruments[n].Pitch = -30;
                            }
                            TomEdgeInstrumentCounter = TomEdgeInstrumentCounter + 1;
                        }
                        break;
                    // Same tom on both zones: one instrument carries the bow note and, if
                    // different, the edge note. An edge of 255 was already turned into the bow
                    // note above, so CreateInstrument then adds one note only.
                    default:
                        CreateInstrument(instrument, note1, note2);
                        ChangeTomsForRock(Glob.ListInstruments.Count - 1);
                        break;
                }
            }
        }

        /// <summary>
        /// Only a ready slot can be cleared. CancelSetup runs before the question, so a capture in
        /// progress stops. A Yes drops only the ready flag; the slot's note, name and type stay in
        /// place until it is configured again.
        /// </summary>
        void DeleteSetupExtra(int n)
        {
            if (SetupExtraReady[n])
            {
                CancelSetup();

                if (MessageBox.Show(msgDeleteConfiguration, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SetupExtraReady[n] = false;
                    UpdateSetup();
                }
            }
        }

        /// <summary>
        /// Label text for an extra slot: the sample name for type 0, a fixed name for types 1..6,
        /// and empty when the slot is not ready or the type is unknown. Texts over 20 characters
        /// are cut to 17 characters plus "...", so a 25-character sample name shows as its first 17
        /// characters and three dots, 20 in all.
        /// </summary>
        public string ExtraInfo(int n)
        {
            int maxlength = 20;
            string s = "";

            if (SetupExtraReady[n])
            {
                switch (ExtraInstrument[n])
                {
                    case 0:
                        s = ExtraSampleName[n];
                        break;
                    case 1:
                        s = "Half open hi-hat";
                        break;
                    case 2:
                        s = "Cowbell";
                        break;
                    case 3:
                        s = "Claves";
                        break;
                    case 4:
                        s = "Kalimba";
                        break;
                    case 5:
                        s = "Weird tom";
                        break;
                    case 6:
                        s = "Reverse cymbal";
                        break;
                    default:
                        s = "";
                        break;
                }
            }
            else
            {
                s = "";
            }

            if (s.Length > maxlength)
            {
                s = s.Substring(0, maxlength - 3) + "...";
            }

            return s;
        }

        /// <summary>
        /// Copies the shared value under its lock, so the timer code reads a value that a handler
        /// has finished writing. GetNote and GetVelocity work the same way on LockNote.
        /// </summary>
        private int GetFootController()
        {
            int value = 0;

            lock (LockFootController)
            {
                value = ReceivedFootController;
            }

            return value;
        }

        private int GetNote()
        {
            int value = 0;

            lock (LockNote)
            {
                value = ReceivedNote;
            }

            return value;
        }

        private int GetVelocity()
        {
            int value = 0;

            lock (LockNote)
            {
                value = ReceivedVelocity;
            }

            return value;
        }

        /// <summary>
        /// Maps a ride-zone choice 1..11 to an instrument kind; 0 or any other value returns 0.
        /// btCreateInstrumentList_Click, its only caller here, calls it only for zones whose choice
        /// is above 0.
        /// </summary>
        int IndexToRideInstrument(int idx)
        {
            int ri = 0;

            switch (idx)
            {
                case 1:  //Ride cymbal 1
                    ri = iCymbalRide1Bow;
                    break;
                case 2:  //Ride cymbal 2
                    ri = iCymbalRide2Bow;
                    break;
                case 3:  //Ride bell
                    ri = iCymbalRideBellBow;
                    break;
                case 4:  //Crash 1
                    ri = iCymbalCrash1Bow;
                    break;
                case 5:  //Crash 2
                    ri = iCymbalCrash2Bow;
                    break;
                case 6:  //Splash
                    ri = iCymbalSplashBow;
                    break;
                case 7:  //Chinese
                    ri = iCymbalChinese1Bow;
                    break;
                case 8:  //Closed hi-hat
                    ri = iCymbalHihatClosedBow;
                    break;
                case 9:  //Open hi-hat
                    ri = iCymbalHihatOpenBow;
                    break;
                case 10:  //Cowbell
                    ri = iMetalCowbell1;
                    break;
                case 11:  //Claves
                    ri = iWoodclaves1;
                    break;
            };
            return ri;
        }

        /// <summary>
        /// Resets every capture field to its start value without touching the controls, so callers
        /// follow with UpdateSetup. Notes become 0, the hard-hit thresholds 0 (the field
        /// initialisers use 100), and SplashCymbalInstruments 1. The extra lists are written by
        /// index, so they must already hold ExtraCount entries.
        /// </summary>
        void InitSettings()
        {
            DrumKit = kStandard1;
            VelocityCurve = cLinear;
            Pan = 0;  //Center
            UseOtherCymbals = 0;  //Default cymbals
            UseTomsFromOtherDrumKit = false;
            DrumKitToms = kStandard1;

            SetupBassDrumReady = false;
            NoteBassDrumMain = 0;  //No note number
            NoteBassDrumSlave = 0;  //No note number

            SetupSnareDrumReady = false;
            NoteSnareDrum = 0;  //No note number
            NoteCrossStick = 0;  //No note number
            NoteRimShot = 0;  //No note number
            RimShotHardHit = 0;

            SetupTomsReady = false;
            //TomZones: not initialized
            NumberOfRackToms = 0;
            NumberOfFloorToms = 0;
            NoteRackTom1 = 0;  //No note number
            NoteRackTom2 = 0;  //No note number
            NoteRackTom3 = 0;  //No note number
            NoteRackTom4 = 0;  //No note number
            NoteFloorTom1 = 0;  //No note number
            NoteFloorTom2 = 0;  //No note number
            NoteRackTom1Edge = 0;  //No note number
            NoteRackTom2Edge = 0;  //No note number
            NoteRackTom3Edge = 0;  //No note number
            NoteRackTom4Edge = 0;  //No note number
            NoteFloorTom1Edge = 0;  //No note number
            NoteFloorTom2Edge = 0;  //No note number
            TomEdgeInstruments = 0;

            SetupHiHatReady = false;
            HiHatPedalAvailable = false;
            UseHiHatPedalForOtherInstrument = false;
            NoteClosedHiHatBow = 0;  //No note number
            NoteClosedHiHatEdge = 0;  //No note number
            NoteOpenHiHatBow = 0;  //No note number
            NoteOpenHiHatEdge = 0;  //No note number
            NotePedalHiHat = 0;  //No note number
            NoteOpenHiHatBow2 = 0;  //No note number
            NoteOpenHiHatEdge2 = 0;  //No note number
            UseHalfOpenHiHat = false;
            NoteHalfOpenHiHat = 0;  //No note number
            PedalDownValue = 0;
            PedalUpValue = 0;
            StartHalfOpenHiHat = 0;

            SetupRideCymbalReady = false;
            RideCymbalBowInstrument = 0;
            RideCymbalBowHardInstrument = 0;
            RideCymbalEdgeInstrument = 0;
            RideCymbalEdgeHardInstrument = 0;
            RideCymbalBellInstrument = 0;
            RideCymbalBellHardInstrument = 0;
            RideCymbalBowHardHit = 0;
            RideCymbalEdgeHardHit = 0;
            RideCymbalBellHardHit = 0;
            NoteRideCymbalBow = 0;  //No note number
            NoteRideCymbalEdge = 0;  //No note number
            NoteRideCymbalBell = 0;  //No note number

            SetupCrashCymbalsReady = false;
            SecondCrashCymbalInstruments = 0;
            SecondCrashCymbalHardHit = 0;
            NoteCrashCymbal1Bow = 0;  //No note number
            NoteCrashCymbal1Edge = 0;  //No note number
            NoteCrashCymbal2Bow = 0;  //No note number
            NoteCrashCymbal2Edge = 0;  //No note number

            SetupSplashCymbalReady = false;
            SplashCymbalInstruments = 1;
            SplashCymbalHardHit = 0;
            NoteSplashCymbalBow = 0;  //No note number
            NoteSplashCymbalEdge = 0;  //No note number

            // Overwrites the slots in place, so the list lengths stay ExtraCount.
            for (int i1 = 0; i1 < ExtraCount; i1++)
            {
                SetupExtraReady[i1] = false;
                ExtraSampleName[i1] = "";
                NoteExtra[i1] = 0;//No note number
                ExtraInstrument[i1] = 0;
            }
        }

        /// <summary>
        /// Marks one piece as captured and ends the capture through CancelSetup, whose UpdateSetup
        /// call shows the new Ready status. For siExtra the slot is SetupExtra, which was set when
        /// the capture started.
        /// </summary>
        void InstrumentReady(int instrument)
        {
            switch (instrument)
            {
                case siBassDrum:
                    SetupBassDrumReady = true;
                    break;
                case siSnareDrum:
                    SetupSnareDrumReady = true;
                    break;
                case siToms:
                    SetupTomsReady = true;
                    break;
                case siHiHat:
                    SetupHiHatReady = true;
                    break;
                case siRideCymbal:
                    SetupRideCymbalReady = true;
                    break;
                case siCrashCymbals:
                    SetupCrashCymbalsReady = true;
                    break;
                case siSplashCymbal:
                    SetupSplashCymbalReady = true;
                    break;
                case siExtra:
                    SetupExtraReady[SetupExtra] = true;
                    break;
            }
            CancelSetup();
        }

        /// <summary>
        /// Reads an .esu file line by line, in exactly the order btSaveToFile_Click writes it. Each
        /// number goes through int.Parse and is clamped to 0..255, and each flag goes through
        /// Conversions.StringToBool. A short or non-numeric file throws, because ReadLine returns
        /// null at the end and int.Parse rejects null. The catch then only shows a message, so
        /// fields read before the failure keep their new values and the UpdateSetup call is not
        /// reached.
        /// </summary>
        void LoadFromFile(string fn)
        {
            int i = 0;
            int n = 0;
            string ln = "";

            try
            {
                StreamReader calleToEasySetupFile = new StreamReader(fn, Encoding.Default);
                //File version
                ln = calleToEasySetupFile.ReadLine();
                // The version line is clamped the same way as the data lines.
                i = Glob.MinMax(int.Parse(ln), 0, 255);

                // A newer file is closed unread and the settings stay as they were; UpdateSetup
                // below still runs.
                if (i > EasySetupFileVersion)
                {
                    calleToEasySetupFile.Close();
                    _ = MessageBox.Show("This file is made with a newer version of calleTo. To use it, install the latest version.", "Error");
                }
                else if (i >= 10) //Reading file version 10
                {
                    // Any version from 10 up to EasySetupFileVersion is read with this one layout.
                    // The reset comes first, so the loaded configuration starts from defaults.
                    InitSettings();

                    //Drum kit
                    ln = calleToEasySetupFile.ReadLine();
                    DrumKit = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Pan
                    ln = calleToEasySetupFile.ReadLine();
                    Pan = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Velocity curve
                    ln = calleToEasySetupFile.ReadLine();
                    VelocityCurve = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Use other cymbals
                    ln = calleToEasySetupFile.ReadLine();
                    UseOtherCymbals = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Use toms from other drum kit
                    ln = calleToEasySetupFile.ReadLine();
                    // Flags are stored as text and read back with Conversions.StringToBool, the
                    // counterpart of the BoolToString used when saving.
                    UseTomsFromOtherDrumKit = Conversions.StringToBool(ln);
                    //Drum kit for toms
                    ln = calleToEasySetupFile.ReadLine();
                    DrumKitToms = Glob.MinMax(int.Parse(ln), 0, 255);

                    //Bass drum ready
                    ln = calleToEasySetupFile.ReadLine();
                    SetupBassDrumReady = Conversions.StringToBool(ln);
                    //Note bass drum 1
                    ln = calleToEasySetupFile.ReadLine();
                    // Note fields can hold 255 (skipped) as well as 0..127, which is why the clamp
                    // reaches 255.
                    NoteBassDrumMain = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note bass drum 2
                    ln = calleToEasySetupFile.ReadLine();
                    NoteBassDrumSlave = Glob.MinMax(int.Parse(ln), 0, 255);

                    //Snare drum ready
                    ln = calleToEasySetupFile.ReadLine();
                    SetupSnareDrumReady = Conversions.StringToBool(ln);
                    //Note snare drum
                    ln = calleToEasySetupFile.ReadLine();
                    NoteSnareDrum = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note cross stick
                    ln = calleToEasySetupFile.ReadLine();
                    NoteCrossStick = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note rim shot
                    ln = calleToEasySetupFile.ReadLine();
                    NoteRimShot = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Rim shot hard hit
                    ln = calleToEasySetupFile.ReadLine();
                    RimShotHardHit = Glob.MinMax(int.Parse(ln), 0, 255);

                    //Toms ready
                    ln = calleToEasySetupFile.ReadLine();
                    SetupTomsReady = Conversions.StringToBool(ln);
                    //Number of rack toms
                    ln = calleToEasySetupFile.ReadLine();
                    // The tom counts share the generic 0..255 clamp. The build creates rack toms
                    // only for counts 1..4, and at most two floor toms.
                    NumberOfRackToms = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Number of floor toms
                    ln = calleToEasySetupFile.ReadLine();
                    NumberOfFloorToms = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note rack tom 1
                    ln = calleToEasySetupFile.ReadLine();
                    NoteRackTom1 = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note rack tom 2
                    ln = calleToEasySetupFile.ReadLine();
                    NoteRackTom2 = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note rack tom 3
                    ln = calleToEasySetupFile.ReadLine();
                    NoteRackTom3 = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note rack tom 4
                    ln = calleToEasySetupFile.ReadLine();
                    NoteRackTom4 = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note floor tom 1
                    ln = calleToEasySetupFile.ReadLine();
                    NoteFloorTom1 = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note floor tom 2
                    ln = calleToEasySetupFile.ReadLine();
                    NoteFloorTom2 = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note rack tom 1 edge
                    ln = calleToEasySetupFile.ReadLine();
                    NoteRackTom1Edge = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note rack tom 2 edge
                    ln = calleToEasySetupFile.ReadLine();
                    NoteRackTom2Edge = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note rack tom 3 edge
                    ln = calleToEasySetupFile.ReadLine();
                    NoteRackTom3Edge = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note rack tom 4 edge
                    ln = calleToEasySetupFile.ReadLine();
                    NoteRackTom4Edge = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note floor tom 1 edge
                    ln = calleToEasySetupFile.ReadLine();
                    NoteFloorTom1Edge = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note floor tom 2 edge
                    ln = calleToEasySetupFile.ReadLine();
                    NoteFloorTom2Edge = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Tom edge instruments
                    ln = calleToEasySetupFile.ReadLine();
                    TomEdgeInstruments = Glob.MinMax(int.Parse(ln), 0, 255);

                    //Hi-hat ready
                    ln = calleToEasySetupFile.ReadLine();
                    SetupHiHatReady = Conversions.StringToBool(ln);
                    //Hi-hat pedal
                    ln = calleToEasySetupFile.ReadLine();
                    HiHatPedalAvailable = Conversions.StringToBool(ln);
                    //Use hi-hat pedal for other instrument
                    ln = calleToEasySetupFile.ReadLine();
                    UseHiHatPedalForOtherInstrument = Conversions.StringToBool(ln);
                    //Note closed hi-hat bow
                    ln = calleToEasySetupFile.ReadLine();
                    NoteClosedHiHatBow = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note closed hi-hat edge
                    ln = calleToEasySetupFile.ReadLine();
                    NoteClosedHiHatEdge = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note open hi-hat bow
                    ln = calleToEasySetupFile.ReadLine();
                    NoteOpenHiHatBow = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note open hi-hat edge
                    ln = calleToEasySetupFile.ReadLine();
                    NoteOpenHiHatEdge = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note pedal hi-hat
                    ln = calleToEasySetupFile.ReadLine();
                    NotePedalHiHat = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note open hi-hat bow 2
                    ln = calleToEasySetupFile.ReadLine();
                    NoteOpenHiHatBow2 = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note open hi-hat edge 2
                    ln = calleToEasySetupFile.ReadLine();
                    NoteOpenHiHatEdge2 = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Use half open hi-hat
                    ln = calleToEasySetupFile.ReadLine();
                    UseHalfOpenHiHat = Conversions.StringToBool(ln);
                    //Note half open hi-hat
                    ln = calleToEasySetupFile.ReadLine();
                    NoteHalfOpenHiHat = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Pedal down value
                    ln = calleToEasySetupFile.ReadLine();
                    PedalDownValue = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Pedal up value
                    ln = calleToEasySetupFile.ReadLine();
                    PedalUpValue = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Half open hi-hat start
                    ln = calleToEasySetupFile.ReadLine();
                    StartHalfOpenHiHat = Glob.MinMax(int.Parse(ln), 0, 255);

                    //Ride cymbal ready
                    ln = calleToEasySetupFile.ReadLine();
                    SetupRideCymbalReady = Conversions.StringToBool(ln);
                    //Ride cymbal bow instrument
                    ln = calleToEasySetupFile.ReadLine();
                    // Ride zone choices are stored as IndexToRideInstrument indices, with 0 for an
                    // unused zone.
                    RideCymbalBowInstrument = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Ride cymbal bow hard instrument
                    ln = calleToEasySetupFile.ReadLine();
                    RideCymbalBowHardInstrument = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Ride cymbal edge instrument
                    ln = calleToEasySetupFile.ReadLine();
                    RideCymbalEdgeInstrument = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Ride cymbal edge hard instrument
                    ln = calleToEasySetupFile.ReadLine();
                    RideCymbalEdgeHardInstrument = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Ride cymbal bell instrument
                    ln = calleToEasySetupFile.ReadLine();
                    RideCymbalBellInstrument = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Ride cymbal bell hard instrument
                    ln = calleToEasySetupFile.ReadLine();
                    RideCymbalBellHardInstrument = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Ride cymbal bow hard hit
                    ln = calleToEasySetupFile.ReadLine();
                    // Hard-hit thresholds are velocities. The build splits layers only when a
                    // threshold is 2..127.
                    RideCymbalBowHardHit = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Ride cymbal edge hard hit
                    ln = calleToEasySetupFile.ReadLine();
                    RideCymbalEdgeHardHit = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Ride cymbal bell hard hit
                    ln = calleToEasySetupFile.ReadLine();
                    RideCymbalBellHardHit = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note ride cymbal bow
                    ln = calleToEasySetupFile.ReadLine();
                    NoteRideCymbalBow = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note ride cymbal edge
                    ln = calleToEasySetupFile.ReadLine();
                    NoteRideCymbalEdge = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note ride cymbal bell
                    ln = calleToEasySetupFile.ReadLine();
                    NoteRideCymbalBell = Glob.MinMax(int.Parse(ln), 0, 255);

                    //Crash cymbals ready
                    ln = calleToEasySetupFile.ReadLine();
                    SetupCrashCymbalsReady = Conversions.StringToBool(ln);
                    //Second crash cymbal
                    ln = calleToEasySetupFile.ReadLine();
                    SecondCrashCymbalInstruments = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Second crash cymbal hard hit
                    ln = calleToEasySetupFile.ReadLine();
                    SecondCrashCymbalHardHit = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note crash 1 bow
                    ln = calleToEasySetupFile.ReadLine();
                    NoteCrashCymbal1Bow = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note crash 1 edge
                    ln = calleToEasySetupFile.ReadLine();
                    NoteCrashCymbal1Edge = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note crash 2 bow
                    ln = calleToEasySetupFile.ReadLine();
                    NoteCrashCymbal2Bow = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note crash 2 edge
                    ln = calleToEasySetupFile.ReadLine();
                    NoteCrashCymbal2Edge = Glob.MinMax(int.Parse(ln), 0, 255);

                    //Splash cymbal ready
                    ln = calleToEasySetupFile.ReadLine();
                    SetupSplashCymbalReady = Conversions.StringToBool(ln);
                    //Splash cymbal  instruments
                    ln = calleToEasySetupFile.ReadLine();
                    SplashCymbalInstruments = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Splash cymbal hard hit
                    ln = calleToEasySetupFile.ReadLine();
                    SplashCymbalHardHit = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note Splash bow
                    ln = calleToEasySetupFile.ReadLine();
                    NoteSplashCymbalBow = Glob.MinMax(int.Parse(ln), 0, 255);
                    //Note Splash edge
                    ln = calleToEasySetupFile.ReadLine();
                    NoteSplashCymbalEdge = Glob.MinMax(int.Parse(ln), 0, 255);

                    //Read extra ready, sample names and note numbers
                    n = ExtraCount;
                    // Four lines per slot for all ExtraCount slots: ready flag, sample name taken
                    // as is, note, and type.
                    for (int i1 = 0; i1 < n; i1++)
                    {
                        //Extra n ready
                        ln = calleToEasySetupFile.ReadLine();
                        SetupExtraReady[i1] = Conversions.StringToBool(ln);
                        //Sample name n
                        ExtraSampleName[i1] = calleToEasySetupFile.ReadLine();
                        //Note extra n
                        ln = calleToEasySetupFile.ReadLine();
                        NoteExtra[i1] = Glob.MinMax(int.Parse(ln), 0, 255);
                        //Extra instrument n
                        ln = calleToEasySetupFile.ReadLine();
                        ExtraInstrument[i1] = Glob.MinMax(int.Parse(ln), 0, 255);
                    }
                    calleToEasySetupFile.Close();
                }
                else
                {
                    // Files older than version 10 are closed without changing the settings.
                    calleToEasySetupFile.Close();
                    _ = MessageBox.Show("The version of the file is too old.", "Error");
                }
                // Runs after all three branches, so the controls always show the current fields.
                // The half-open text box is set on its own because UpdateSetup does not touch it.
                UpdateSetup();
                tbHalfOpenHiHat.Text = StartHalfOpenHiHat.ToString();
            }
            catch (Exception)
            {
                _ = MessageBox.Show("Error while reading file " + fn, "Error");
            }
        }

        /// <summary>
        /// Loads settings from HKCU\SOFTWARE\CALLETO\EasySetup. InitSettings runs first. Each
        /// value is optional, and a value that is absent, not numeric or outside 0–255 keeps its
        /// default. If the key is absent, all defaults stay.
        /// </summary>
        void LoadFromRegister()
        {
            int i1 = 0;
            string regvalue = "";
            string s = "";

            // Defaults come first, so every value missing from the registry keeps its default.
            InitSettings();
            try
            {
                // OpenSubKey returns null when the key has never been written, and then nothing
                // else is read.
                RegistryKey software = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\CALLETO\EasySetup");
                if (!(software == null))
                {
                    // Every numeric value follows the same pattern: it must be present, parse as
                    // an int and lie within 0..255, or the InitSettings default stays. Example: a
                    // stored "300" parses but fails the range test, so DrumKit stays kStandard1.
                    if (!(software.GetValue("DrumKit") == null))
                    {
                        regvalue = software.GetValue("DrumKit").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                DrumKit = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("VelocityCurve") == null))
                    {
                        regvalue = software.GetValue("VelocityCurve").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                VelocityCurve = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("Pan") == null))
                    {
                        regvalue = software.GetValue("Pan").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                Pan = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("UseOtherCymbals") == null))
                    {
                        regvalue = software.GetValue("UseOtherCymbals").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                UseOtherCymbals = i1;
                            }
                        }
                    }
                    // Flags skip the range check and go straight through Conversions.StringToBool.
                    if (!(software.GetValue("UseTomsFromOtherDrumKit") == null))
                    {
                        regvalue = software.GetValue("UseTomsFromOtherDrumKit").ToString();
                        UseTomsFromOtherDrumKit = Conversions.StringToBool(regvalue);
                    }
                    if (!(software.GetValue("DrumKitToms") == null))
                    {
                        regvalue = software.GetValue("DrumKitToms").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                DrumKitToms = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("SetupBassDrumReady") == null))
                    {
                        regvalue = software.GetValue("SetupBassDrumReady").ToString();
                        SetupBassDrumReady = Conversions.StringToBool(regvalue);
                    }
                    if (!(software.GetValue("NoteBassDrumMain") == null))
                    {
                        regvalue = software.GetValue("NoteBassDrumMain").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteBassDrumMain = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteBassDrumSlave") == null))
                    {
                        regvalue = software.GetValue("NoteBassDrumSlave").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteBassDrumSlave = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("SetupSnareDrumReady") == null))
                    {
                        regvalue = software.GetValue("SetupSnareDrumReady").ToString();
                        SetupSnareDrumReady = Conversions.StringToBool(regvalue);
                    }
                    if (!(software.GetValue("NoteSnareDrum") == null))
                    {
                        regvalue = software.GetValue("NoteSnareDrum").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteSnareDrum = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteCrossStick") == null))
                    {
                        regvalue = software.GetValue("NoteCrossStick").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteCrossStick = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteRimShot") == null))
                    {
                        regvalue = software.GetValue("NoteRimShot").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteRimShot = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("RimShotHardHit") == null))
                    {
                        regvalue = software.GetValue("RimShotHardHit").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                RimShotHardHit = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("SetupTomsReady") == null))
                    {
                        regvalue = software.GetValue("SetupTomsReady").ToString();
                        SetupTomsReady = Conversions.StringToBool(regvalue);
                    }
                    // Counts are only range-checked here; as in LoadFromFile, the build uses rack
                    // counts 1..4 and up to two floor toms.
                    if (!(software.GetValue("NumberOfRackToms") == null))
                    {
                        regvalue = software.GetValue("NumberOfRackToms").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NumberOfRackToms = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NumberOfFloorToms") == null))
                    {
                        regvalue = software.GetValue("NumberOfFloorToms").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NumberOfFloorToms = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteRackTom1") == null))
                    {
                        regvalue = software.GetValue("NoteRackTom1").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteRackTom1 = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteRackTom2") == null))
                    {
                        regvalue = software.GetValue("NoteRackTom2").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteRackTom2 = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteRackTom3") == null))
                    {
                        regvalue = software.GetValue("NoteRackTom3").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteRackTom3 = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteRackTom4") == null))
                    {
                        regvalue = software.GetValue("NoteRackTom4").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteRackTom4 = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteFloorTom1") == null))
                    {
                        regvalue = software.GetValue("NoteFloorTom1").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteFloorTom1 = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteFloorTom2") == null))
                    {
                        regvalue = software.GetValue("NoteFloorTom2").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteFloorTom2 = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteRackTom1Edge") == null))
                    {
                        regvalue = software.GetValue("NoteRackTom1Edge").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteRackTom1Edge = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteRackTom2Edge") == null))
                    {
                        regvalue = software.GetValue("NoteRackTom2Edge").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteRackTom2Edge = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteRackTom3Edge") == null))
                    {
                        regvalue = software.GetValue("NoteRackTom3Edge").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteRackTom3Edge = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteRackTom4Edge") == null))
                    {
                        regvalue = software.GetValue("NoteRackTom4Edge").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteRackTom4Edge = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteFloorTom1Edge") == null))
                    {
                        regvalue = software.GetValue("NoteFloorTom1Edge").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteFloorTom1Edge = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteFloorTom2Edge") == null))
                    {
                        regvalue = software.GetValue("NoteFloorTom2Edge").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteFloorTom2Edge = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("TomEdgeInstruments") == null))
                    {
                        regvalue = software.GetValue("TomEdgeInstruments").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                TomEdgeInstruments = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("SetupHiHatReady") == null))
                    {
                        regvalue = software.GetValue("SetupHiHatReady").ToString();
                        SetupHiHatReady = Conversions.StringToBool(regvalue);
                    }
                    if (!(software.GetValue("HiHatPedalAvailable") == null))
                    {
                        regvalue = software.GetValue("HiHatPedalAvailable").ToString();
                        HiHatPedalAvailable = Conversions.StringToBool(regvalue);
                    }
                    if (!(software.GetValue("UseHiHatPedalForOtherInstrument") == null))
                    {
                        regvalue = software.GetValue("UseHiHatPedalForOtherInstrument").ToString();
                        UseHiHatPedalForOtherInstrument = Conversions.StringToBool(regvalue);
                    }
                    if (!(software.GetValue("NoteClosedHiHatBow") == null))
                    {
                        regvalue = software.GetValue("NoteClosedHiHatBow").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteClosedHiHatBow = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteClosedHiHatEdge") == null))
                    {
                        regvalue = software.GetValue("NoteClosedHiHatEdge").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteClosedHiHatEdge = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteOpenHiHatBow") == null))
                    {
                        regvalue = software.GetValue("NoteOpenHiHatBow").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteOpenHiHatBow = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteOpenHiHatEdge") == null))
                    {
                        regvalue = software.GetValue("NoteOpenHiHatEdge").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteOpenHiHatEdge = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NotePedalHiHat") == null))
                    {
                        regvalue = software.GetValue("NotePedalHiHat").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NotePedalHiHat = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteOpenHiHatBow2") == null))
                    {
                        regvalue = software.GetValue("NoteOpenHiHatBow2").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteOpenHiHatBow2 = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteOpenHiHatEdge2") == null))
                    {
                        regvalue = software.GetValue("NoteOpenHiHatEdge2").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteOpenHiHatEdge2 = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("UseHalfOpenHiHat") == null))
                    {
                        regvalue = software.GetValue("UseHalfOpenHiHat").ToString();
                        UseHalfOpenHiHat = Conversions.StringToBool(regvalue);
                    }
                    if (!(software.GetValue("NoteHalfOpenHiHat") == null))
                    {
                        regvalue = software.GetValue("NoteHalfOpenHiHat").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteHalfOpenHiHat = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("PedalDownValue") == null))
                    {
                        regvalue = software.GetValue("PedalDownValue").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                PedalDownValue = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("PedalUpValue") == null))
                    {
                        regvalue = software.GetValue("PedalUpValue").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                PedalUpValue = i1;
                            }
                        }
                    }
                    // The half-open start read here is also copied to the text box at the end of
                    // this block.
                    if (!(software.GetValue("StartHalfOpenHiHat") == null))
                    {
                        regvalue = software.GetValue("StartHalfOpenHiHat").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                StartHalfOpenHiHat = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("SetupRideCymbalReady") == null))
                    {
                        regvalue = software.GetValue("SetupRideCymbalReady").ToString();
                        SetupRideCymbalReady = Conversions.StringToBool(regvalue);
                    }
                    if (!(software.GetValue("RideCymbalBowInstrument") == null))
                    {
                        regvalue = software.GetValue("RideCymbalBowInstrument").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                RideCymbalBowInstrument = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("RideCymbalBowHardInstrument") == null))
                    {
                        regvalue = software.GetValue("RideCymbalBowHardInstrument").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                RideCymbalBowHardInstrument = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("RideCymbalEdgeInstrument") == null))
                    {
                        regvalue = software.GetValue("RideCymbalEdgeInstrument").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                RideCymbalEdgeInstrument = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("RideCymbalEdgeHardInstrument") == null))
                    {
                        regvalue = software.GetValue("RideCymbalEdgeHardInstrument").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                RideCymbalEdgeHardInstrument = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("RideCymbalBellInstrument") == null))
                    {
                        regvalue = software.GetValue("RideCymbalBellInstrument").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                RideCymbalBellInstrument = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("RideCymbalBellHardInstrument") == null))
                    {
                        regvalue = software.GetValue("RideCymbalBellHardInstrument").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                RideCymbalBellHardInstrument = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("RideCymbalBowHardHit") == null))
                    {
                        regvalue = software.GetValue("RideCymbalBowHardHit").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                RideCymbalBowHardHit = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("RideCymbalEdgeHardHit") == null))
                    {
                        regvalue = software.GetValue("RideCymbalEdgeHardHit").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                RideCymbalEdgeHardHit = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("RideCymbalBellHardHit") == null))
                    {
                        regvalue = software.GetValue("RideCymbalBellHardHit").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                RideCymbalBellHardHit = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteRideCymbalBow") == null))
                    {
                        regvalue = software.GetValue("NoteRideCymbalBow").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteRideCymbalBow = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteRideCymbalEdge") == null))
                    {
                        regvalue = software.GetValue("NoteRideCymbalEdge").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteRideCymbalEdge = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteRideCymbalBell") == null))
                    {
                        regvalue = software.GetValue("NoteRideCymbalBell").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteRideCymbalBell = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("SetupCrashCymbalsReady") == null))
                    {
                        regvalue = software.GetValue("SetupCrashCymbalsReady").ToString();
                        SetupCrashCymbalsReady = Conversions.StringToBool(regvalue);
                    }
                    if (!(software.GetValue("SecondCrashCymbalInstruments") == null))
                    {
                        regvalue = software.GetValue("SecondCrashCymbalInstruments").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                SecondCrashCymbalInstruments = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("SecondCrashCymbalHardHit") == null))
                    {
                        regvalue = software.GetValue("SecondCrashCymbalHardHit").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                SecondCrashCymbalHardHit = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteCrashCymbal1Bow") == null))
                    {
                        regvalue = software.GetValue("NoteCrashCymbal1Bow").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteCrashCymbal1Bow = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteCrashCymbal1Edge") == null))
                    {
                        regvalue = software.GetValue("NoteCrashCymbal1Edge").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteCrashCymbal1Edge = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteCrashCymbal2Bow") == null))
                    {
                        regvalue = software.GetValue("NoteCrashCymbal2Bow").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteCrashCymbal2Bow = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteCrashCymbal2Edge") == null))
                    {
                        regvalue = software.GetValue("NoteCrashCymbal2Edge").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteCrashCymbal2Edge = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("SetupSplashCymbalReady") == null))
                    {
                        regvalue = software.GetValue("SetupSplashCymbalReady").ToString();
                        SetupSplashCymbalReady = Conversions.StringToBool(regvalue);
                    }
                    if (!(software.GetValue("SplashCymbalInstruments") == null))
                    {
                        regvalue = software.GetValue("SplashCymbalInstruments").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                SplashCymbalInstruments = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("SplashCymbalHardHit") == null))
                    {
                        regvalue = software.GetValue("SplashCymbalHardHit").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                SplashCymbalHardHit = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteSplashCymbalBow") == null))
                    {
                        regvalue = software.GetValue("NoteSplashCymbalBow").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteSplashCymbalBow = i1;
                            }
                        }
                    }
                    if (!(software.GetValue("NoteSplashCymbalEdge") == null))
                    {
                        regvalue = software.GetValue("NoteSplashCymbalEdge").ToString();
                        if (int.TryParse(regvalue, out i1))
                        {
                            if (i1 >= 0 && i1 <= 255)
                            {
                                NoteSplashCymbalEdge = i1;
                            }
                        }
                    }
                    //Read extra ready, sample names and note numbers
                    for (int i2 = 0; i2 < ExtraCount; i2++)
                    {
                        // Value names carry a 1-based suffix, so index 0 reads SetupExtraReady1,
                        // ExtraSampleName1, NoteExtra1 and ExtraInstrument1, matching the names
                        // WriteToRegister uses.
                        s = "SetupExtraReady" + (i2 + 1).ToString();
                        if (!(software.GetValue(s) == null))
                        {
                            regvalue = software.GetValue(s).ToString();
                            SetupExtraReady[i2] = Conversions.StringToBool(regvalue);
                        }
                        // Sample names are taken as stored, without any check.
                        s = "ExtraSampleName" + (i2 + 1).ToString();
                        if (!(software.GetValue(s) == null))
                        {
                            regvalue = software.GetValue(s).ToString();
                            ExtraSampleName[i2] = regvalue;
                        }
                        s = "NoteExtra" + (i2 + 1).ToString();
                        if (!(software.GetValue(s) == null))
                        {
                            regvalue = software.GetValue(s).ToString();
                            if (int.TryParse(regvalue, out i1))
                            {
                                if (i1 >= 0 && i1 <= 255)
                                {
                                    NoteExtra[i2] = i1;
                                }
                            }
                        }
                        s = "ExtraInstrument" + (i2 + 1).ToString();
                        if (!(software.GetValue(s) == null))
                        {
                            regvalue = software.GetValue(s).ToString();
                            if (int.TryParse(regvalue, out i1))
                            {
                                if (i1 >= 0 && i1 <= 255)
                                {
                                    ExtraInstrument[i2] = i1;
                                }
                            }
                        }
                    }
                    // The key is closed only on this path; the catch below shows a message
                    // instead.
                    software.Close();
                    // The text box is set only when the key exists; the UpdateSetup that
                    // FormEasySetup_Shown calls next does not set it.
                    tbHalfOpenHiHat.Text = StartHalfOpenHiHat.ToString();
                }
            }
            catch (Exception)
            {
                // Any registry error shows one message, and fields read before the error keep
                // their values.
                _ = MessageBox.Show("Error while reading EasySetup settings from register", "Error");
            }
        }

        /// <summary>
        /// Data1 is the note number and Data2 the velocity. Both are written under one lock, so a
        /// reader never pairs the note of one hit with the velocity of another.
        /// </summary>
        private void NoteOnReceived(object sender, MidiEventArgs e)
        {
            lock (LockNote)
            {
                ReceivedNote = e.Data1;
                ReceivedVelocity = e.Data2;
            }
        }

        /// <summary>
        /// Status label text for a ready flag, used for every piece and extra slot.
        /// </summary>
        string ReadyToString(bool Ready)
        {
            string rs = "";

            if (Ready)
            {
                rs = "Ready";
            }
            else
            {
                rs = "Not ready";
            }

            return rs;
        }

        void SetFootController(int value)
        {
            lock (LockFootController)
            {
                ReceivedFootController = value;
            }
        }
        /// <summary>
        /// Capture routines write -1 here with each prompt, so the next poll waits for a new hit;
        /// the Skip button writes 255.
        /// </summary>
        void SetNote(int value)
        {
            lock (LockNote)
            {
                ReceivedNote = value;
            }
        }

        /// <summary>
        /// Used by the Enter MIDI event button to feed in a hit as if it came from a pad.
        /// </summary>
        void SetNoteAndVelocity(int note, int velocity)
        {
            lock (LockNote)
            {
                ReceivedNote = note;
                ReceivedVelocity = velocity;
            }
        }

        /// <summary>
        /// Reset to -1 with prompts whose hit velocity is kept, so a velocity from an earlier hit
        /// cannot be taken.
        /// </summary>
        private void SetVelocity(int value)
        {
            lock (LockNote)
            {
                ReceivedVelocity = value;
            }
        }

        /// <summary>
        /// Bass drum capture driven by the timer. Each call tests the steps in order, so one tick
        /// can show a prompt and then test the next step; the SetNote(-1) that comes with the
        /// prompt makes that test see no note and wait. Step 2 needs a real note 0..127, so Skip is
        /// ignored for the main pedal; step 3 also takes 255 from Skip.
        /// </summary>
        void SetupBassDrum()
        {
            int n = -1;
            string msg = "";

            // 1
            if (SetupStep == 1)
            {
                msg = "Press the main bass drum pedal." + Environment.NewLine + Environment.NewLine;
                msg = msg + "If you don't have a bass drum pedal, press/hit the pedal/pad/key that you want to use to trigger the bass drum.";
                ShowMsg(msg);
                SetNote(-1);
                SetupStep = 2;
            }

            if (SetupStep == 2)
            {
                n = GetNote();

                // A real pad note is required for the main pedal; the 255 from Skip fails this
                // test.
                if (n >= 0 && n <= 127)
                {
                    NoteBassDrumMain = n;
                    msg = "Press the slave bass drum pedal." + Environment.NewLine + Environment.NewLine;
                    msg = msg + "If you don't have a second bass drum pedal, you can do the following:" + Environment.NewLine;
                    msg = msg + "Press skip if you don't want a second trigger for the bass drum." + Environment.NewLine;
                    msg = msg + "Press/hit the pedal/pad/key that you want to use as a second trigger for the bass drum." + Environment.NewLine;
                    msg = msg + "It is possible to use the hi-hat pedal as a slave bass drum pedal.";
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 3;
                }
            }

            // 2
            if (SetupStep == 3)
            {
                n = GetNote();

                // The slave may repeat the main note; CreateInstrument then adds that note only
                // once.
                if ((n >= 0 && n <= 127) || n == 255)
                {
                    NoteBassDrumSlave = n;
                    InstrumentReady(siBassDrum);
                }
            }
        }

        /// <summary>
        /// Snare capture in three hits: center, cross stick and rim shot. The cross stick must
        /// differ from the snare note. The rim shot may equal either one, which the build turns
        /// into a velocity split.
        /// </summary>
        void SetupSnareDrum()
        {
            int n = -1;
            string msg = "";

            // 1
            if (SetupStep == 1)
            {
                msg = "Hit the snare drum in the center." + Environment.NewLine + Environment.NewLine;
                msg = msg + "If you don't have a snare drum, press/hit the pedal/pad/key that you want to use to trigger the snare drum.";
                ShowMsg(msg);
                SetNote(-1);
                SetupStep = 2;
            }

            if (SetupStep == 2)
            {
                n = GetNote();

                if (n >= 0 && n <= 127)
                {
                    NoteSnareDrum = n;
                    msg = "Play a cross stick." + Environment.NewLine + Environment.NewLine;
                    msg = msg + "If your drum set doesn't support a cross stick, you can do the following:" + Environment.NewLine;
                    msg = msg + "Press Skip if you don't want a trigger for the cross stick sound." + Environment.NewLine;
                    msg = msg + "Press/hit the pedal/pad/key that you want to use as a trigger for the cross stick sound.";
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 3;
                }
            }

            // 2
            if (SetupStep == 3)
            {
                n = GetNote();

                // 255 from Skip is accepted here and means no cross stick instrument.
                if ((n >= 0 && n <= 127 && n != NoteSnareDrum) || n == 255)
                {
                    NoteCrossStick = n;
                    msg = "Play a rim shot." + Environment.NewLine + Environment.NewLine;
                    msg = msg + "If your drum set doesn't support a rim shot, you can do the following:" + Environment.NewLine;
                    msg = msg + "Press Skip if you don't want a trigger for the rim shot sound." + Environment.NewLine;
                    msg = msg + "Press/hit the pedal/pad/key that you want to use as a trigger for the rim shot sound." + Environment.NewLine;
                    msg = msg + "Hit the snare drum hard to determine when the rim shot sound has to be triggered.";
                    ShowMsg(msg);
                    SetNote(-1);
                    // Velocity is reset too, because the rim shot step keeps the hit's velocity as
                    // RimShotHardHit.
                    SetVelocity(-1);
                    SetupStep = 4;
                }
            }

            // 3
            if (SetupStep == 4)
            {
                n = GetNote();

                if ((n >= 0 && n <= 127) || n == 255)
                {
                    NoteRimShot = n;
                    // After Skip the velocity is still -1; the build uses a threshold only when it
                    // is 2..127.
                    RimShotHardHit = GetVelocity();
                    InstrumentReady(siSnareDrum);
                }
            }
        }

        /// <summary>
        /// Tom capture for up to four rack toms (steps 2..9) and two floor toms (steps 10..14).
        /// Each tom sets its edge to 255 first; with TomZones off the edge steps pass at once and
        /// the edge stays 255, which CreateTom reads as no edge. Each step rejects notes already
        /// taken by earlier toms and edges, so no two pads share a note.
        /// </summary>
        void SetupToms()
        {
            bool gotzone = false;
            int n = -1;
            string msg = "";

            //Start
            if (SetupStep == 1)
            {
                // No toms chosen: the toms are marked ready straight away.
                if ((NumberOfRackToms == 0) && (NumberOfFloorToms == 0))
                {
                    InstrumentReady(siToms);
                }

                if (NumberOfRackToms > 0)
                {
                    if (NumberOfRackToms == 1)
                    {
                        msg = "Hit the rack tom.";
                    }
                    else
                    {
                        msg = "Hit the first rack tom.";
                    }
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 2;
                }
                else
                {
                    ContinueWithFloorToms();
                }
            }
            //Rack tom 1
            if (SetupStep == 2)
            {
                // First rack tom: any real note is accepted. Skip is ignored, because tom notes
                // have no skip.
                n = GetNote();
                if (n >= 0 && n <= 127)
                {
                    NoteRackTom1 = n;
                    NoteRackTom1Edge = 255;
                    if (TomZones)
                    {
                        if (NumberOfRackToms == 1)
                        {
                            msg = "Hit the edge of the rack tom.";
                        }
                        else
                        {
                            msg = "Hit the edge of the first rack tom.";
                        }
                        ShowMsg(msg);
                        SetNote(-1);
                    }
                    SetupStep = 3;
                }
            }
            //Rack tom 1 EDGE
            if (SetupStep == 3)
            {
                // gotzone tells whether this edge step is done: always when zones are off,
                // otherwise only after a new note that differs from this tom's bow note.
                gotzone = false;
                if (TomZones)
                {
                    n = GetNote();
                    if (n >= 0 && n <= 127 && n != NoteRackTom1)
                    {
                        NoteRackTom1Edge = n;
                        gotzone = true;
                    }
                }
                else
                {
                    gotzone = true;
                }
                if (gotzone)
                {
                    if (NumberOfRackToms > 1)
                    {
                        msg = "Hit the second rack tom.";
                        ShowMsg(msg);
                        SetNote(-1);
                        SetupStep = 4;
                    }
                    else
                    {
                        ContinueWithFloorToms();
                    }
                }
            }
            //Rack tom 2
            if (SetupStep == 4)
            {
                // Each later tom must avoid every bow and edge note captured before it. Unset
                // edges hold 255, which a 0..127 note can never match.
                n = GetNote();
                if (n >= 0 && n <= 127 && n != NoteRackTom1 && n != NoteRackTom1Edge)
                {
                    NoteRackTom2 = n;
                    NoteRackTom2Edge = 255;
                    if (TomZones)
                    {
                        msg = "Hit the edge of the second rack tom.";
                        ShowMsg(msg);
                        SetNote(-1);
                    }
                    SetupStep = 5;
                }
            }
            //Rack tom 2 EDGE
            if (SetupStep == 5)
            {
                gotzone = false;
                if (TomZones)
                {
                    n = GetNote();
                    if (n >= 0 && n <= 127 && n != NoteRackTom1 && n != NoteRackTom1Edge && n != NoteRackTom2)
                    {
                        NoteRackTom2Edge = n;
                        gotzone = true;
                    }
                }
                else
                {
                    gotzone = true;
                }
                if (gotzone)
                {
                    if (NumberOfRackToms > 2)
                    {
                        msg = "Hit the third rack tom.";
                        ShowMsg(msg);
                        SetNote(-1);
                        SetupStep = 6;
                    }
                    else
                    {
                        ContinueWithFloorToms();
                    }
                }
            }
            //Rack tom 3
            if (SetupStep == 6)
            {
                n = GetNote();
                if (n >= 0 && n <= 127 && n != NoteRackTom1 && n != NoteRackTom1Edge && n != NoteRackTom2 && n != NoteRackTom2Edge)
                {
                    NoteRackTom3 = n;
                    NoteRackTom3Edge = 255;
                    if (TomZones)
                    {
                        msg = "Hit the edge of the third rack tom.";
                        ShowMsg(msg);
                        SetNote(-1);
                    }
                    SetupStep = 7;
                }
            }
            //Rack tom 3 EDGE
            if (SetupStep == 7)
            {
                gotzone = false;
                if (TomZones)
                {
                    n = GetNote();
                    if (n >= 0 && n <= 127 && n != NoteRackTom1 && n != NoteRackTom1Edge && n != NoteRackTom2 && n != NoteRackTom2Edge && n != NoteRackTom3)
                    {
                        NoteRackTom3Edge = n;
                        gotzone = true;
                    }
                }
                else
                {
                    gotzone = true;
                }
                if (gotzone)
                {
                    if (NumberOfRackToms > 3)
                    {
                        msg = "Hit the fourth rack tom.";
                        ShowMsg(msg);
                        SetNote(-1);
                        SetupStep = 8;
                    }
                    else
                    {
                        ContinueWithFloorToms();
                    }
                }
            }
            //Rack tom 4
            if (SetupStep == 8)
            {
                n = GetNote();
                if (n >= 0 && n <= 127 && n != NoteRackTom1 && n != NoteRackTom1Edge && n != NoteRackTom2 && n != NoteRackTom2Edge && n != NoteRackTom3 && n != NoteRackTom3Edge)
                {
                    NoteRackTom4 = n;
                    NoteRackTom4Edge = 255;
                    if (TomZones)
                    {
                        msg = "Hit the edge of the fourth rack tom.";
                        ShowMsg(msg);
                        SetNote(-1);
                    }
                    SetupStep = 9;
                }
            }
            //Rack tom 4 EDGE
            if (SetupStep == 9)
            {
                gotzone = false;
                if (TomZones)
                {
                    n = GetNote();
                    if (n >= 0 && n <= 127 && n != NoteRackTom1 && n != NoteRackTom1Edge && n != NoteRackTom2 && n != NoteRackTom2Edge && n != NoteRackTom3 && n != NoteRackTom3Edge && n != NoteRackTom4)
                    {
                        NoteRackTom4Edge = n;
                        gotzone = true;
                    }
                }
                else
                {
                    gotzone = true;
                }
                if (gotzone)
                {
                    ContinueWithFloorToms();
                }
            }
            //Floor tom 1
            if (SetupStep == 10)
            {
                // Reached from ContinueWithFloorToms, possibly in the same tick; shows the prompt
                // and falls through to step 11.
                if (NumberOfFloorToms == 1)
                {
                    msg = "Hit the floor tom.";
                }
                else
                {
                    msg = "Hit the first floor tom.";
                }
                ShowMsg(msg);
                SetNote(-1);
                SetupStep = 11;
            }

            if (SetupStep == 11)
            {
                n = GetNote();
                // The first floor tom must avoid every rack tom bow and edge note; the ones still
                // at 255 cannot match.
                if (n >= 0 && n <= 127 && n != NoteRackTom1 && n != NoteRackTom1Edge && n != NoteRackTom2 && n != NoteRackTom2Edge && n != NoteRackTom3 && n != NoteRackTom3Edge && n != NoteRackTom4 && n != NoteRackTom4Edge)
                {
                    NoteFloorTom1 = n;
                    NoteFloorTom1Edge = 255;
                    if (TomZones)
                    {
                        if (NumberOfFloorToms == 1)
                        {
                            msg = "Hit the edge of the floor tom.";
                        }
                        else
                        {
                            msg = "Hit the edge of the first floor tom.";
                        }
                        ShowMsg(msg);
                        SetNote(-1);
                    }
                    SetupStep = 12;
                }
            }
            //Floor tom 1 EDGE
            if (SetupStep == 12)
            {
                gotzone = false;
                if (TomZones)
                {
                    n = GetNote();
                    if (n >= 0 && n <= 127 && n != NoteRackTom1 && n != NoteRackTom1Edge && n != NoteRackTom2 && n != NoteRackTom2Edge && n != NoteRackTom3 && n != NoteRackTom3Edge && n != NoteRackTom4 && n != NoteRackTom4Edge && n != NoteFloorTom1)
                    {
                        NoteFloorTom1Edge = n;
                        gotzone = true;
                    }
                }
                else
                {
                    gotzone = true;
                }
                if (gotzone)
                {
                    if (NumberOfFloorToms > 1)
                    {
                        msg = "Hit the second floor tom.";
                        ShowMsg(msg);
                        SetNote(-1);
                        SetupStep = 13;
                    }
                    else
                    {
                        // With one floor tom, the toms are done after its edge.
                        InstrumentReady(siToms);
                    }
                }
            }
            //Floor tom 2
            if (SetupStep == 13)
            {
                n = GetNote();
                if (n >= 0 && n <= 127 && n != NoteRackTom1 && n != NoteRackTom1Edge && n != NoteRackTom2 && n != NoteRackTom2Edge && n != NoteRackTom3 && n != NoteRackTom3Edge && n != NoteRackTom4 && n != NoteRackTom4Edge && n != NoteFloorTom1 && n != NoteFloorTom1Edge)
                {
                    NoteFloorTom2 = n;
                    NoteFloorTom2Edge = 255;
                    if (TomZones)
                    {
                        msg = "Hit the edge of the second floor tom.";
                        ShowMsg(msg);
                        SetNote(-1);
                    }
                    SetupStep = 14;
                }
            }
            //Floor tom 2 EDGE
            if (SetupStep == 14)
            {
                gotzone = false;
                if (TomZones)
                {
                    n = GetNote();
                    if (n >= 0 && n <= 127 && n != NoteRackTom1 && n != NoteRackTom1Edge && n != NoteRackTom2 && n != NoteRackTom2Edge && n != NoteRackTom3 && n != NoteRackTom3Edge && n != NoteRackTom4 && n != NoteRackTom4Edge && n != NoteFloorTom1 && n != NoteFloorTom1Edge && n != NoteFloorTom2)
                    {
                        NoteFloorTom2Edge = n;
                        gotzone = true;
                    }
                }
                else
                {
                    gotzone = true;
                }
                if (gotzone)
                {
                    InstrumentReady(siToms);
                }
            }
        }

        /// <summary>
        /// Hi-hat capture with two paths. With a pedal, steps 2..6 take the pedal note and the
        /// closed and open bow and edge notes, reading the foot controller for pedal down and pedal
        /// up. Then come steps 7..8 if the pedal triggers another instrument, step 30 for
        /// half-open, or the end. Without a pedal, steps 20..24 take each sound from any pad, and
        /// Skip gives 255.
        /// </summary>
        void SetupHiHat()
        {
            int n = -1;
            string msg = "";

            // 1
            if (SetupStep == 1)
            {
                if (HiHatPedalAvailable)
                {
                    msg = "Press the hi-hat pedal hard and keep it totally down for the next two steps.";
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 2;
                }
                else
                {
                    msg = "Press/hit the pedal/pad/key that you want to use as a trigger for the closed hi-hat bow sound." + Environment.NewLine + Environment.NewLine;
                    msg = msg + "Press skip if you don't want a trigger for the closed hi-hat bow sound.";
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 20;
                }
            }

            if (SetupStep == 2)
            {
                n = GetNote();

                if (n >= 0 && n <= 127)
                {
                    // Read when the pedal note arrives while the pedal is held down, so this is
                    // the pedal-down reading.
                    PedalDownValue = GetFootController();
                    NotePedalHiHat = n;
                    msg = "Hit the bow of the hi-hat while keeping the hi-hat pedal down.";
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 3;
                }
            }

            if (SetupStep == 3)
            {
                n = GetNote();

                if (n >= 0 && n <= 127 && n != NotePedalHiHat)
                {
                    NoteClosedHiHatBow = n;
                    msg = "Hit the edge of the hi-hat while keeping the hi-hat pedal down.";
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 4;
                }
            }

            if (SetupStep == 4)
            {
                n = GetNote();

                if (n >= 0 && n <= 127 && n != NotePedalHiHat)
                {
                    NoteClosedHiHatEdge = n;
                    msg = "Take your foot of the hi-hat pedal (hi-hat totally open) and hit the bow of the hi-hat.";
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 5;
                }
            }

            if (SetupStep == 5)
            {
                n = GetNote();

                if (n >= 0 && n <= 127 && n != NotePedalHiHat && n != NoteClosedHiHatBow && n != NoteClosedHiHatEdge)
                {
                    // Read at the first open hit, with the pedal released, so this is the pedal-up
                    // reading.
                    PedalUpValue = GetFootController();
                    NoteOpenHiHatBow = n;
                    msg = "With the hi-hat totally open, hit the edge of the hi-hat.";
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 6;
                }
            }

            if (SetupStep == 6)
            {
                n = GetNote();

                if (n >= 0 && n <= 127 && n != NotePedalHiHat && n != NoteClosedHiHatBow && n != NoteClosedHiHatEdge)
                {
                    NoteOpenHiHatEdge = n;
                    if (UseHiHatPedalForOtherInstrument)
                    {
                        msg = "Press/hit the pedal/pad/key that you want to use as a trigger for the open hi-hat bow sound." + Environment.NewLine + Environment.NewLine;
                        msg = msg + "Press Skip if you don't want a trigger for the open hi-hat bow sound.";
                        ShowMsg(msg);
                        SetNote(-1);
                        SetupStep = 7;
                    }
                    else if (PedalDownValue - PedalUpValue > 1)
                    {
                        // Half-open capture is offered only when the two readings differ by more
                        // than 1. Down 127 and up 0 differ by 127 and ask for it; down 64 and up
                        // 63 differ by 1, and the hi-hat finishes without it.
                        msg = "Press the hi-hat pedal down until the start of the half open position and hit the hi-hat." + Environment.NewLine + Environment.NewLine;
                        msg = msg + "Press Skip if you don't want a trigger for the half open hi-hat sound.";
                        ShowMsg(msg);
                        SetNote(-1);
                        SetupStep = 30;
                    }
                    else
                    {
                        InstrumentReady(siHiHat);
                    }
                }
            }

            // 2
            if (SetupStep == 7)
            {
                n = GetNote();

                if ((n >= 0 && n <= 127 && n != NotePedalHiHat && n != NoteClosedHiHatBow && n != NoteClosedHiHatEdge && n != NoteOpenHiHatBow && n != NoteOpenHiHatEdge) || n == 255)
                {
                    NoteOpenHiHatBow2 = n;
                    msg = "Press/hit the pedal/pad/key that you want to use as a trigger for the open hi-hat edge sound." + Environment.NewLine + Environment.NewLine;
                    msg = msg + "Press Skip if you don't want a trigger for the open hi-hat edge sound.";
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 8;
                }
            }

            // 3
            if (SetupStep == 8)
            {
                n = GetNote();

                if ((n >= 0 && n <= 127 && n != NotePedalHiHat && n != NoteClosedHiHatBow && n != NoteClosedHiHatEdge && n != NoteOpenHiHatBow && n != NoteOpenHiHatEdge) || n == 255)
                {
                    NoteOpenHiHatEdge2 = n;
                    InstrumentReady(siHiHat);
                }
            }

            // 20 for closed hi-hat without pedal
            if (SetupStep == 20)
            {
                n = GetNote();

                if ((n >= 0 && n <= 127) || n == 255)
                {
                    NoteClosedHiHatBow = n;
                    msg = "Press/hit the pedal/pad/key that you want to use as a trigger for the closed hi-hat edge sound." + Environment.NewLine + Environment.NewLine;
                    msg = msg + "Press skip if you don't want a trigger for the closed hi-hat edge sound.";
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 21;
                }
            }

            // 21 for closed hi-hat without pedal
            if (SetupStep == 21)
            {
                n = GetNote();

                if ((n >= 0 && n <= 127) || n == 255)
                {
                    NoteClosedHiHatEdge = n;
                    msg = "Press/hit the pedal/pad/key that you want to use as a trigger for the open hi-hat bow sound." + Environment.NewLine + Environment.NewLine;
                    msg = msg + "Press skip if you don't want a trigger for the open hi-hat bow sound.";
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 22;
                }
            }

            // 22 for closed hi-hat without pedal
            if (SetupStep == 22)
            {
                n = GetNote();

                if ((n >= 0 && n <= 127 && n != NoteClosedHiHatBow && n != NoteClosedHiHatEdge) || n == 255)
                {
                    NoteOpenHiHatBow = n;
                    msg = "Press/hit the pedal/pad/key that you want to use as a trigger for the open hi-hat edge sound." + Environment.NewLine + Environment.NewLine;
                    msg = msg + "Press skip if you don't want a trigger for the open hi-hat edge sound.";
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 23;
                }
            }

            // 23 for closed hi-hat without pedal
            if (SetupStep == 23)
            {
                n = GetNote();

                if ((n >= 0 && n <= 127 && n != NoteClosedHiHatBow && n != NoteClosedHiHatEdge) || n == 255)
                {
                    NoteOpenHiHatEdge = n;
                    msg = "Press/hit the pedal/pad/key that you want to use as a trigger for the pedal hi-hat sound." + Environment.NewLine + Environment.NewLine;
                    msg = msg + "Press skip if you don't want a trigger for the pedal hi-hat sound.";
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 24;
                }
            }

            // 24 for closed hi-hat without pedal
            if (SetupStep == 24)
            {
                n = GetNote();

                if ((n >= 0 && n <= 127 && n != NoteClosedHiHatBow && n != NoteClosedHiHatEdge && n != NoteOpenHiHatBow && n != NoteOpenHiHatEdge) || n == 255)
                {

                    NotePedalHiHat = n;
                    InstrumentReady(siHiHat);
                }
            }

            if (SetupStep == 30)
            {
                n = GetNote();

                // Only the open bow note, the open edge note or Skip is accepted. The controller
                // reading is stored even on Skip; the build then ignores it because
                // NoteHalfOpenHiHat is 255.
                if (n == NoteOpenHiHatBow || n == NoteOpenHiHatEdge || n == 255)
                {
                    NoteHalfOpenHiHat = n;
                    StartHalfOpenHiHat = GetFootController();
                    // Keeps the text box, which Create instrument list reads back, in step with
                    // the captured start.
                    tbHalfOpenHiHat.Text = StartHalfOpenHiHat.ToString();
                    InstrumentReady(siHiHat);
                }
            }
        }

        /// <summary>
        /// Ride capture for up to three zones chosen in the ride dialog. Steps 1, 7 and 21 only
        /// route: a zone with instrument 0 is passed over, so with no zones chosen one tick goes
        /// from 1 to 7 to 21 to 31 and finishes. Each hit's velocity is kept as that zone's
        /// hard-hit threshold.
        /// </summary>
        void SetupRideCymbal()
        {
            int n = -1;
            string msg = "";

            //Start
            if (SetupStep == 1)
            {
                if (RideCymbalBowInstrument > 0)
                {
                    SetupStep = 2;
                }
                else
                {
                    SetupStep = 7;
                }
            }
            //Bow.  Main
            if (SetupStep == 2)
            {
                // The prompt asks for a hard hit only when a different instrument is to sound
                // above the threshold.
                if (RideCymbalBowHardInstrument > 0 && RideCymbalBowHardInstrument != RideCymbalBowInstrument)
                {
                    msg = "Hit the bow of the ride cymbal hard to determine when the other sound has to be triggered.";
                }
                else
                {
                    msg = "Hit the bow of the ride cymbal.";
                }
                ShowMsg(msg);
                SetNote(-1);
                SetVelocity(-1);
                SetupStep = 3;
            }

            if (SetupStep == 3)
            {
                n = GetNote();

                if (n >= 0 && n <= 127)
                {
                    NoteRideCymbalBow = n;
                    RideCymbalBowHardHit = GetVelocity();
                    SetupStep = 7;
                }
            }
            //Edge.  Main
            if (SetupStep == 7)
            {
                if (RideCymbalEdgeInstrument > 0)
                {
                    SetupStep = 8;
                }
                else
                {
                    SetupStep = 21;
                }
            }
            if (SetupStep == 8)
            {
                if (RideCymbalEdgeHardInstrument > 0 && RideCymbalEdgeHardInstrument != RideCymbalEdgeInstrument)
                {
                    msg = "Hit the edge of the ride cymbal hard to determine when the other sound has to be triggered.";
                }
                else
                {
                    msg = "Hit the edge of the ride cymbal.";
                }
                ShowMsg(msg);
                SetNote(-1);
                SetVelocity(-1);
                SetupStep = 9;
            }
            if (SetupStep == 9)
            {
                n = GetNote();

                if (n >= 0 && n <= 127)
                {
                    // The edge must differ from the bow note, unless the bow zone is unused.
                    if (n != NoteRideCymbalBow || RideCymbalBowInstrument == 0)
                    {
                        NoteRideCymbalEdge = n;
                        RideCymbalEdgeHardHit = GetVelocity();
                        SetupStep = 21;
                    }
                }
            }
            //Bell.  Main
            if (SetupStep == 21)
            {
                if (RideCymbalBellInstrument > 0)
                {
                    SetupStep = 22;
                }
                else
                {
                    SetupStep = 31;
                }
            }
            if (SetupStep == 22)
            {
                if (RideCymbalBellHardInstrument > 0 && RideCymbalBellHardInstrument != RideCymbalBellInstrument)
                {
                    msg = "Hit the bell of the ride cymbal hard to determine when the other sound has to be triggered.";
                }
                else
                {
                    msg = "Hit the bell of the ride cymbal.";
                }
                ShowMsg(msg);
                SetNote(-1);
                SetVelocity(-1);
                SetupStep = 23;
            }
            if (SetupStep == 23)
            {
                n = GetNote();

                if (n >= 0 && n <= 127)
                {
                    // The bell must differ from the bow and edge notes of the zones in use.
                    if (n != NoteRideCymbalBow || RideCymbalBowInstrument == 0)
                    {
                        if (n != NoteRideCymbalEdge || RideCymbalEdgeInstrument == 0)
                        {
                            NoteRideCymbalBell = n;
                            RideCymbalBellHardHit = GetVelocity();
                            SetupStep = 31;
                        }
                    }
                }
            }
            //Ready
            if (SetupStep == 31)
            {
                InstrumentReady(siRideCymbal);
            }
        }

        /// <summary>
        /// Crash capture: bow and edge of the first crash, then optionally the second crash, then,
        /// for choices above 6, a hard hit for the velocity split.
        /// </summary>
        void SetupCrashCymbals()
        {
            int n = -1;
            string msg = "";

            // 1
            if (SetupStep == 1)
            {
                msg = "Hit the bow of the first crash cymbal.";
                ShowMsg(msg);
                SetNote(-1);
                SetupStep = 2;
            }

            if (SetupStep == 2)
            {
                n = GetNote();

                if (n >= 0 && n <= 127)
                {
                    NoteCrashCymbal1Bow = n;
                    msg = "Hit the edge of the first crash cymbal.";
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 3;
                }
            }

            // 2
            if (SetupStep == 3)
            {
                n = GetNote();

                if (n >= 0 && n <= 127)
                {
                    NoteCrashCymbal1Edge = n;
                    if (SecondCrashCymbalInstruments > 0)
                    {
                        msg = "Hit the bow of the second crash cymbal." + Environment.NewLine + Environment.NewLine;
                        msg = msg + "Press skip if you don't have a second crash cymbal.";
                        ShowMsg(msg);
                        SetNote(-1);
                    }
                    else
                    {
                        // No second crash chosen: 255 is fed in, so step 4, tested next in this
                        // same call, stores 255 and finishes.
                        SetNote(255);
                    }
                    SetupStep = 4;
                }
            }

            // 3
            if (SetupStep == 4)
            {
                n = GetNote();

                // Skip at this step also means no second crash, and both of its notes become 255.
                if ((n >= 0 && n <= 127 && n != NoteCrashCymbal1Bow && n != NoteCrashCymbal1Edge) || n == 255)
                {
                    NoteCrashCymbal2Bow = n;
                    if (n == 255)
                    {
                        NoteCrashCymbal2Edge = n;
                        InstrumentReady(siCrashCymbals);
                    }
                    else
                    {
                        msg = "Hit the edge of the second crash cymbal.";
                        ShowMsg(msg);
                        SetNote(-1);
                        SetupStep = 5;
                    }
                }
            }

            // 4
            if (SetupStep == 5)
            {
                n = GetNote();

                // The edge of the second crash has no skip; a real note different from the first
                // crash is required.
                if (n >= 0 && n <= 127 && n != NoteCrashCymbal1Bow && n != NoteCrashCymbal1Edge)
                {
                    NoteCrashCymbal2Edge = n;
                    if (SecondCrashCymbalInstruments > 6)
                    {
                        msg = "Hit the second crash cymbal hard to determine when the other sound has to be triggered.";
                        ShowMsg(msg);
                        SetNote(-1);
                        SetVelocity(-1);
                        SetupStep = 6;
                    }
                    else
                    {
                        // Choices without a hard layer keep the threshold at 100.
                        SecondCrashCymbalHardHit = 100;
                        InstrumentReady(siCrashCymbals);
                    }
                }
            }
            //Crash 2.  Main
            if (SetupStep == 6)
            {
                n = GetNote();

                // Only a hit on either zone of the second crash counts, and its velocity becomes
                // the threshold.
                if (n == NoteCrashCymbal2Bow || n == NoteCrashCymbal2Edge)
                {
                    SecondCrashCymbalHardHit = GetVelocity();
                    InstrumentReady(siCrashCymbals);
                }
            }
        }

        /// <summary>
        /// Splash capture: bow, edge, and, for choices above 11, a hard hit on either splash zone
        /// whose velocity becomes the split point.
        /// </summary>
        void SetupSplashCymbal()
        {
            int n = -1;
            string msg = "";

            // 1
            if (SetupStep == 1)
            {
                msg = "Hit the bow of the splash cymbal.";
                ShowMsg(msg);
                SetNote(-1);
                SetupStep = 2;
            }

            if (SetupStep == 2)
            {
                n = GetNote();

                if (n >= 0 && n <= 127)
                {
                    NoteSplashCymbalBow = n;
                    msg = "Hit the edge of the splash cymbal.";
                    ShowMsg(msg);
                    SetNote(-1);
                    SetupStep = 3;
                }
            }

            // 2
            if (SetupStep == 3)
            {
                n = GetNote();

                if (n >= 0 && n <= 127)
                {
                    NoteSplashCymbalEdge = n;
                    // Only the layered choices 12 and up need a threshold; the rest finish with
                    // 100.
                    if (SplashCymbalInstruments > 11)
                    {
                        msg = "Hit the splash cymbal hard to determine when the other sound has to be triggered.";
                        ShowMsg(msg);
                        SetNote(-1);
                        SetVelocity(-1);
                        SetupStep = 4;
                    }
                    else
                    {
                        SplashCymbalHardHit = 100;
                        InstrumentReady(siSplashCymbal);
                    }
                }
            }

            // 3
            if (SetupStep == 4)
            {
                n = GetNote();

                if (n == NoteSplashCymbalBow || n == NoteSplashCymbalEdge)
                {
                    SplashCymbalHardHit = GetVelocity();
                    InstrumentReady(siSplashCymbal);
                }
            }
        }

        /// <summary>
        /// Extra slot capture: one hit whose note goes into NoteExtra at SetupExtra. Skip is not
        /// accepted, because 255 fails the 0..127 test.
        /// </summary>
        void SetupExtraInstrument()
        {
            int n = -1;
            string msg = "";

            // 1
            if (SetupStep == 1)
            {
                msg = "Press/hit the pedal/pad/key that you want to use as a trigger." + Environment.NewLine + Environment.NewLine;
                ShowMsg(msg);
                SetNote(-1);
                SetupStep = 2;
            }

            if (SetupStep == 2)
            {
                n = GetNote();

                if (n >= 0 && n <= 127)
                {
                    NoteExtra[SetupExtra] = n;
                    InstrumentReady(siExtra);
                }
            }
        }

        /// <summary>
        /// All prompts go through this one label.
        /// </summary>
        void ShowMsg(string msg)
        {
            lMessage.Text = msg;
        }

        /// <summary>
        /// Starts configuring extra slot n. It asks before redoing a ready slot, clears the slot,
        /// lets FormExtra choose the type, and for an audio sample asks for a .wav file. The file
        /// must be in the application folder; a file from elsewhere shows an error and reopens the
        /// dialog, and Cancel ends the setup. Example: Clap.wav from that folder is stored as
        /// "Clap". On success SetupStep 1 lets the next tick show the hit prompt.
        /// </summary>
        void StartSetupExtra(int n)
        {
            bool go;
            bool cancel = false;
            bool foc = false;
            string basedir = "";
            string s = "";

            go = true;

            if (SetupExtraReady[n])
            {
                if (MessageBox.Show(msgConfigurationIsReady, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    go = false;
                }
            }
            if (go)
            {
                cancel = false;
                foc = false;
                // Cleared before the dialogs, so a cancelled reconfigure leaves the slot not
                // ready.
                SetupExtraReady[n] = false;
                ExtraInstrument[n] = 0;
                ExtraSampleName[n] = "";
                UpdateSetup();
                SetupInstrument = siExtra;

                FormExtra fex = new FormExtra();
                if (fex.ShowDialog() == DialogResult.OK)
                {
                    ExtraInstrument[n] = fex.ExtraInstrument;
                    SetupExtra = n;
                }
                else
                {
                    cancel = true;
                }
                fex.Dispose();

                if (!cancel)
                {
                    if (ExtraInstrument[n] == 0)  // Audio sample
                    {
                        OpenFileDialog od = new OpenFileDialog();
                        od.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
                        od.Filter = "Sound files (*.wav)|*.wav";
                        od.FilterIndex = 1;
                        // foc is set only for a file from another folder, which repeats the
                        // dialog; Cancel sets cancel and leaves the loop.
                        do
                        {
                            cancel = false;
                            foc = false;
                            if (od.ShowDialog() == DialogResult.OK)
                            {
                                s = od.FileName;
                                basedir = Path.GetDirectoryName(s);
                                if (basedir == Path.GetDirectoryName(Application.ExecutablePath))
                                {
                                    ExtraSampleName[n] = Path.GetFileNameWithoutExtension(s);
                                }
                                else
                                {
                                    foc = true;
                                    _ = MessageBox.Show("Only files from the application map can be used.", "Error");
                                }
                            }
                            else
                            {
                                cancel = true;
                            }
                        } while (foc);
                        od.Dispose();
                    }
                }

                if (cancel)
                {
                    CancelSetup();
                    return;
                }
                SetupStep = 1;
                SetupExtra = n;
            }
        }

        /// <summary>
        /// Pushes the fields into the status labels, the extra info labels and the combo boxes.
        /// Combo positions are DrumKit - 1 and DrumKitToms - 1 because kit codes start at 1; the
        /// other combos take the field value as the position. A changed SelectedIndex raises the
        /// combo's handler, which writes the same value back into its field.
        /// </summary>
        private void UpdateSetup()
        {
            lBassDrumStatus.Text = ReadyToString(SetupBassDrumReady);
            lSnareDrumStatus.Text = ReadyToString(SetupSnareDrumReady);
            lTomsStatus.Text = ReadyToString(SetupTomsReady);
            lHiHatStatus.Text = ReadyToString(SetupHiHatReady);
            lRideCymbalStatus.Text = ReadyToString(SetupRideCymbalReady);
            lCrashCymbalsStatus.Text = ReadyToString(SetupCrashCymbalsReady);
            lSplashCymbalStatus.Text = ReadyToString(SetupSplashCymbalReady);
            lExtra1.Text = ReadyToString(SetupExtraReady[0]);
            lExtra2.Text = ReadyToString(SetupExtraReady[1]);
            lExtra3.Text = ReadyToString(SetupExtraReady[2]);
            lExtra4.Text = ReadyToString(SetupExtraReady[3]);
            lExtra5.Text = ReadyToString(SetupExtraReady[4]);
            lExtra6.Text = ReadyToString(SetupExtraReady[5]);
            lExtra7.Text = ReadyToString(SetupExtraReady[6]);
            lExtraInfo1.Text = ExtraInfo(0);
            lExtraInfo2.Text = ExtraInfo(1);
            lExtraInfo3.Text = ExtraInfo(2);
            lExtraInfo4.Text = ExtraInfo(3);
            lExtraInfo5.Text = ExtraInfo(4);
            lExtraInfo6.Text = ExtraInfo(5);
            lExtraInfo7.Text = ExtraInfo(6);
            // A kit code of 0 from a file or the registry gives position -1, which leaves the
            // combo with no selection.
            cbDrumKit.SelectedIndex = DrumKit - 1;
            cbVelocityCurve.SelectedIndex = VelocityCurve;
            cbPan.SelectedIndex = Pan;
            cbUseTomsFromOtherDrumKit.Checked = UseTomsFromOtherDrumKit;
            cbTomsOtherDrumKit.SelectedIndex = DrumKitToms - 1;
            cbCymbals.SelectedIndex = UseOtherCymbals;

        }

        /// <summary>
        /// Writes every capture field to the current user's registry as text, creating the key if
        /// needed. Value names match those LoadFromRegister reads, and the extra slots use the
        /// suffixes 1..7. Any error shows one message.
        /// </summary>
        void WriteToRegister()
        {
            try
            {
                RegistryKey software = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\CALLETO\EasySetup");
                software.SetValue("DrumKit", DrumKit.ToString());
                software.SetValue("VelocityCurve", VelocityCurve.ToString());
                software.SetValue("Pan", Pan.ToString());
                software.SetValue("UseOtherCymbals", UseOtherCymbals.ToString());
                software.SetValue("UseTomsFromOtherDrumKit", Conversions.BoolToString(UseTomsFromOtherDrumKit));
                software.SetValue("DrumKitToms", DrumKitToms.ToString());

                software.SetValue("SetupBassDrumReady", Conversions.BoolToString(SetupBassDrumReady));
                software.SetValue("NoteBassDrumMain", NoteBassDrumMain.ToString());
                software.SetValue("NoteBassDrumSlave", NoteBassDrumSlave.ToString());

                software.SetValue("SetupSnareDrumReady", Conversions.BoolToString(SetupSnareDrumReady));
                software.SetValue("NoteSnareDrum", NoteSnareDrum.ToString());
                software.SetValue("NoteCrossStick", NoteCrossStick.ToString());
                software.SetValue("NoteRimShot", NoteRimShot.ToString());
                software.SetValue("RimShotHardHit", RimShotHardHit.ToString());

                software.SetValue("SetupTomsReady", Conversions.BoolToString(SetupTomsReady));
                software.SetValue("NumberOfRackToms", NumberOfRackToms.ToString());
                software.SetValue("NumberOfFloorToms", NumberOfFloorToms.ToString());
                software.SetValue("NoteRackTom1", NoteRackTom1.ToString());
                software.SetValue("NoteRackTom2", NoteRackTom2.ToString());
                software.SetValue("NoteRackTom3", NoteRackTom3.ToString());
                software.SetValue("NoteRackTom4", NoteRackTom4.ToString());
                software.SetValue("NoteFloorTom1", NoteFloorTom1.ToString());
                software.SetValue("NoteFloorTom2", NoteFloorTom2.ToString());
                software.SetValue("NoteRackTom1Edge", NoteRackTom1Edge.ToString());
                software.SetValue("NoteRackTom2Edge", NoteRackTom2Edge.ToString());
                software.SetValue("NoteRackTom3Edge", NoteRackTom3Edge.ToString());
                software.SetValue("NoteRackTom4Edge", NoteRackTom4Edge.ToString());
                software.SetValue("NoteFloorTom1Edge", NoteFloorTom1Edge.ToString());
                software.SetValue("NoteFloorTom2Edge", NoteFloorTom2Edge.ToString());
                software.SetValue("TomEdgeInstruments", TomEdgeInstruments.ToString());

                software.SetValue("SetupHiHatReady", Conversions.BoolToString(SetupHiHatReady));
                software.SetValue("HiHatPedalAvailable", Conversions.BoolToString(HiHatPedalAvailable));
                software.SetValue("UseHiHatPedalForOtherInstrument", Conversions.BoolToString(UseHiHatPedalForOtherInstrument));
                software.SetValue("NoteClosedHiHatBow", NoteClosedHiHatBow.ToString());
                software.SetValue("NoteClosedHiHatEdge", NoteClosedHiHatEdge.ToString());
                software.SetValue("NoteOpenHiHatBow", NoteOpenHiHatBow.ToString());
                software.SetValue("NoteOpenHiHatEdge", NoteOpenHiHatEdge.ToString());
                software.SetValue("NotePedalHiHat", NotePedalHiHat.ToString());
                software.SetValue("NoteOpenHiHatBow2", NoteOpenHiHatBow2.ToString());
                software.SetValue("NoteOpenHiHatEdge2", NoteOpenHiHatEdge2.ToString());
                software.SetValue("UseHalfOpenHiHat", Conversions.BoolToString(UseHalfOpenHiHat));
                software.SetValue("NoteHalfOpenHiHat", NoteHalfOpenHiHat.ToString());
                software.SetValue("PedalDownValue", PedalDownValue.ToString());
                software.SetValue("PedalUpValue", PedalUpValue.ToString());
                software.SetValue("StartHalfOpenHiHat", StartHalfOpenHiHat.ToString());

                software.SetValue("SetupRideCymbalReady", Conversions.BoolToString(SetupRideCymbalReady));
                software.SetValue("RideCymbalBowInstrument", RideCymbalBowInstrument.ToString());
                software.SetValue("RideCymbalBowHardInstrument", RideCymbalBowHardInstrument.ToString());
                software.SetValue("RideCymbalEdgeInstrument", RideCymbalEdgeInstrument.ToString());
                software.SetValue("RideCymbalEdgeHardInstrument", RideCymbalEdgeHardInstrument.ToString());
                software.SetValue("RideCymbalBellInstrument", RideCymbalBellInstrument.ToString());
                software.SetValue("RideCymbalBellHardInstrument", RideCymbalBellHardInstrument.ToString());
                software.SetValue("RideCymbalBowHardHit", RideCymbalBowHardHit.ToString());
                software.SetValue("RideCymbalEdgeHardHit", RideCymbalEdgeHardHit.ToString());
                software.SetValue("RideCymbalBellHardHit", RideCymbalBellHardHit.ToString());
                software.SetValue("NoteRideCymbalBow", NoteRideCymbalBow.ToString());
                software.SetValue("NoteRideCymbalEdge", NoteRideCymbalEdge.ToString());
                software.SetValue("NoteRideCymbalBell", NoteRideCymbalBell.ToString());

                software.SetValue("SetupCrashCymbalsReady", Conversions.BoolToString(SetupCrashCymbalsReady));
                software.SetValue("SecondCrashCymbalInstruments", SecondCrashCymbalInstruments.ToString());
                software.SetValue("SecondCrashCymbalHardHit", SecondCrashCymbalHardHit.ToString());
                software.SetValue("NoteCrashCymbal1Bow", NoteCrashCymbal1Bow.ToString());
                software.SetValue("NoteCrashCymbal1Edge", NoteCrashCymbal1Edge.ToString());
                software.SetValue("NoteCrashCymbal2Bow", NoteCrashCymbal2Bow.ToString());
                software.SetValue("NoteCrashCymbal2Edge", NoteCrashCymbal2Edge.ToString());

                software.SetValue("SetupSplashCymbalReady", Conversions.BoolToString(SetupSplashCymbalReady));
                software.SetValue("SplashCymbalInstruments", SplashCymbalInstruments.ToString());
                software.SetValue("SplashCymbalHardHit", SplashCymbalHardHit.ToString());
                software.SetValue("NoteSplashCymbalBow", NoteSplashCymbalBow.ToString());
                software.SetValue("NoteSplashCymbalEdge", NoteSplashCymbalEdge.ToString());

                for (int i1 = 0; i1 < 7; i1++)
                {
                    software.SetValue("SetupExtraReady" + (i1 + 1).ToString(), Conversions.BoolToString(SetupExtraReady[i1]));
                    software.SetValue("ExtraSampleName" + (i1 + 1).ToString(), ExtraSampleName[i1]);
                    software.SetValue("NoteExtra" + (i1 + 1).ToString(), NoteExtra[i1].ToString());
                    software.SetValue("ExtraInstrument" + (i1 + 1).ToString(), ExtraInstrument[i1].ToString());
                }
                software.Close();
            }
            catch (Exception)
            {
                _ = MessageBox.Show("Error while writing EasySetup settings to register", "Error");
            }
        }
        #endregion

        #region "Events FormEasySetup"

        /// <summary>
        /// On first display, subscribes to note and foot-controller events on every open input
        /// port, loads the registry settings, fills the preset list and enables the timer. Presets
        /// come from EasySetup\Presets.txt in the application folder. A line counts only if it ends
        /// in .esu, in any letter case, and the file exists; it is listed without the extension, so
        /// Rock.esu shows as Rock.
        /// </summary>
        private void FormEasySetup_Shown(object sender, EventArgs e)
        {
            string s1 = "";
            string s2 = "";
            string s3 = "";
            string s4 = "";
            StreamReader eSF;
            int i1;

            if (Glob.MIDIPortOpen)
            {
                for (i1 = 0; i1 < Glob.MidiInputIds.Count; i1++)
                {
                    Glob.InputPortInstances[i1].FootController += FootControllerReceived;
                    Glob.InputPortInstances[i1].NoteOn += NoteOnReceived;
                }
            }

            LoadFromRegister();
            UpdateSetup();

            cbPresets.Items.Clear();
            s2 = Path.GetDirectoryName(Application.ExecutablePath);
            s1 = s2 + Path.DirectorySeparatorChar + "EasySetup";
            s2 = s1 + Path.DirectorySeparatorChar + "Presets.txt";
            if (File.Exists(s2))
            {
                try
                {
                    eSF = new StreamReader(s2, Encoding.Default);
                    while (!eSF.EndOfStream)
                    {
                        s4 = eSF.ReadLine();
                        // The length test keeps Substring from running on lines shorter than the
                        // extension.
                        if (s4.Length >= 4 && s4.Substring(s4.Length - 4, 4).ToUpper() == ".ESU")
                        {
                            s3 = s1 + Path.DirectorySeparatorChar + s4;
                            if (File.Exists(s3))
                            {
                                cbPresets.Items.Add(s4.Substring(0, s4.Length - 4));
                            }
                        }
                    }
                    eSF.Close();
                }
                catch (Exception)
                {
                    _ = MessageBox.Show("Error while reading file " + s2, "Error");
                }
            }
            if (cbPresets.Items.Count > 0)
            {
                cbPresets.SelectedIndex = 0;
            }

            //Setup
            SetupInstrument = siNone;
            SetupStep = 0;

            s1 = "Press an instrument button to configure an instrument or press Create instrument list when you are ready.";
            ShowMsg(s1);

            // The timer starts only now, after the fields have been loaded and no piece is
            // selected.
            timerSetup.Enabled = true;
        }

        /// <summary>
        /// Same pattern for every piece button: confirm before redoing a ready piece, clear its
        /// ready flag, then set SetupInstrument and step 1 so the next tick shows the first prompt.
        /// </summary>
        private void btBassDrum_Click(object sender, EventArgs e)
        {
            bool go = true;

            if (SetupBassDrumReady)
            {
                if (MessageBox.Show(msgConfigurationIsReady, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    go = false;
                }
            }
            if (go)
            {
                SetupBassDrumReady = false;
                UpdateSetup();
                SetupInstrument = siBassDrum;
                SetupStep = 1;
            }
        }

        private void FormEasySetup_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Runs every 250 ms. Each routine checks the stored note once and returns, so waiting for
        /// a hit never blocks the UI.
        /// </summary>
        private void timerSetup_Tick(object sender, EventArgs e)
        {
            switch (SetupInstrument)
            {
                case siBassDrum:
                    SetupBassDrum();
                    break;
                case siSnareDrum:
                    SetupSnareDrum();
                    break;
                case siToms:
                    SetupToms();
                    break;
                case siHiHat:
                    SetupHiHat();
                    break;
                case siRideCymbal:
                    SetupRideCymbal();
                    break;
                case siCrashCymbals:
                    SetupCrashCymbals();
                    break;
                case siSplashCymbal:
                    SetupSplashCymbal();
                    break;
                case siExtra:
                    SetupExtraInstrument();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the global instrument list from the captured data. The half-open text box is
        /// checked first: 0..127 or 255 is taken, and anything else, such as 200 or text, is
        /// replaced by the current StartHalfOpenHiHat. After confirmation, the timer and MIDI input
        /// stop, an undo point is saved, the old list is pruned, new instruments are added piece by
        /// piece, and the form closes.
        /// </summary>
        private void btCreateInstrumentList_Click(object sender, EventArgs e) // Called When "Create Instrument List" Is Pressed
        {
            bool ip = false;
            bool foundpedalhh = false;
            bool interninfo = false;
            int t = 0;
            int i1 = 0;
            int i2 = 0;
            int i3 = 0;
            int i4 = 0;
            int toms = 0;

            CancelSetup();
            ip = false;
            // Accepts the same range as a note field, 0..127 plus 255.
            if (int.TryParse(tbHalfOpenHiHat.Text, out i3))
            {
                if (i3 < 0 || (i3 > 127 && i3 != 255))
                {
                    ip = true;
                }
            }
            else
            {
                ip = true;
            }
            if (ip)
            {
                tbHalfOpenHiHat.Text = StartHalfOpenHiHat.ToString();
            }
            else
            {
                StartHalfOpenHiHat = i3;
            }
            // Everything after this point changes the global list; No leaves the list untouched.
            if (MessageBox.Show("The current instrument list will be overwritten. Do you want to continue?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                timerSetup.Enabled = false;
                // MIDI input is closed and its flag cleared before the list is changed.
                if (Glob.MIDIPortOpen)
                {
                    Glob.ClearMidiInstances();
                    Glob.MIDIPortOpen = false;
                }
                Glob.PlayMode = false;
                // Saves the undo point before any entry is touched.
                Glob.SaveUndo("EasySetUp");
                //Remove manual tap instruments
                for (i1 = Glob.ListInstruments.Count - 1; i1 >= 0; i1--)
                {
                    // The loop runs backwards, so RemoveAt cannot shift an entry that is still to
                    // be visited.
                    interninfo = false;
                    // Entries with Pitch above 150 are kept and re-pointed; all others are
                    // removed.
                    if (Glob.ListInstruments[i1].Pitch > 150)
                    {
                        interninfo = true;
                    }
                    if (interninfo)
                    {
                        // A kept entry gets the hi-hat and first-crash notes that are set, each at
                        // most once. With none of them set, it falls back to note 42.
                        Glob.ListInstruments[i1].NoteNumbers.Clear();
                        if (SetupHiHatReady)
                        {
                            if (NoteClosedHiHatBow != 255)
                            {
                                Glob.ListInstruments[i1].NoteNumbers.Add(NoteClosedHiHatBow);
                            }
                            if ((NoteClosedHiHatEdge != 255) & (NoteClosedHiHatEdge != NoteClosedHiHatBow))
                            {
                                Glob.ListInstruments[i1].NoteNumbers.Add(NoteClosedHiHatEdge);
                            }
                            if ((NoteOpenHiHatBow != 255) & (Glob.ListInstruments[i1].NoteNumbers.IndexOf(NoteOpenHiHatBow) < 0))
                            {
                                Glob.ListInstruments[i1].NoteNumbers.Add(NoteOpenHiHatBow);
                            }
                            if ((NoteOpenHiHatEdge != 255) & (Glob.ListInstruments[i1].NoteNumbers.IndexOf(NoteOpenHiHatEdge) < 0))
                            {
                                Glob.ListInstruments[i1].NoteNumbers.Add(NoteOpenHiHatEdge);
                            }
                        }
                        if (SetupCrashCymbalsReady)
                        {
                            if ((NoteCrashCymbal1Bow != 255) & (Glob.ListInstruments[i1].NoteNumbers.IndexOf(NoteCrashCymbal1Bow) < 0))
                            {
                                Glob.ListInstruments[i1].NoteNumbers.Add(NoteCrashCymbal1Bow);
                            }
                            if ((NoteCrashCymbal1Edge != 255) & (Glob.ListInstruments[i1].NoteNumbers.IndexOf(NoteCrashCymbal1Edge) < 0))
                            {
                                Glob.ListInstruments[i1].NoteNumbers.Add(NoteCrashCymbal1Edge);
                            }
                        }
                        if (Glob.ListInstruments[i1].NoteNumbers.Count == 0)
                        {
                            Glob.ListInstruments[i1].NoteNumbers.Add(42);
                        }
                        // Drops entries whose bits 8..11 equal 6, then inserts the current curve
                        // code at the front. Every code this method inserts, 1538 to 1543, gives
                        // 6: 1540 is 0x604, and (0x604 & 0xF00) >> 8 = 6. Repeated builds
                        // therefore replace the code instead of stacking it.
                        for (i2 = Glob.ListInstruments[i1].VolumeChanges.Count - 1; i2 >= 0; i2--)
                        {
                            i4 = (Glob.ListInstruments[i1].VolumeChanges[i2] & 0xf00) >> 8;
                            if (i4 == 6)
                            {
                                Glob.ListInstruments[i1].VolumeChanges.RemoveAt(i2);
                            }
                        }
                        interninfo = true;
                        // Unlike ChangeVolumes, this switch has no case for Scale 75%, Scale 50%
                        // or Maximum, so those insert nothing here.
                        switch (VelocityCurve)
                        {
                            case cLinear:
                                interninfo = false;
                                break;
                            case cSoft1:
                                t = 1540;
                                break;
                            case cSoft2:
                                t = 1539;
                                break;
                            case cSoft3:
                                t = 1538;
                                break;
                            case cHard1:
                                t = 1541;
                                break;
                            case cHard2:
                                t = 1542;
                                break;
                            case cUser1:
                                t = 1543;
                                break;
                            default:
                                interninfo = false;
                                break;
                        }
                        if (interninfo)
                        {
                            Glob.ListInstruments[i1].VolumeChanges.Insert(0, t);
                        }
                    }
                    else
                    {
                        // Both lists of the entry are cleared before it is removed.
                        Glob.ListInstruments[i1].NoteNumbers.Clear();
                        Glob.ListInstruments[i1].VolumeChanges.Clear();
                        Glob.ListInstruments.RemoveAt(i1);
                    }
                }
                //Create and add new instruments
                //Extra
                for (i2 = 0; i2 < ExtraCount; i2++)
                {
                    // Extra slots come first, and creation order sets their place in the list.
                    // Only ready slots are built.
                    if (SetupExtraReady[i2])
                    {
                        switch (ExtraInstrument[i2])
                        {
                            // Sample slot: the instrument comes straight from the stored file name
                            // and gets the velocity curve and its note, but no pan change.
                            case 0:
                                Glob.AddInstrument(ExtraSampleName[i2]);
                                ChangeVolumes(Glob.ListInstruments.Count - 1);
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].NoteNumbers.Add(NoteExtra[i2]);
                                break;
                            case 1:
                                // Half-open hi-hat: the open hi-hat sound with a short volume
                                // envelope and its own name.
                                CreateInstrument(iCymbalHihatOpenBow, NoteExtra[i2], NoteExtra[i2]);
                                i3 = Glob.ListInstruments.Count - 1;
                                Glob.ListInstruments[i3].Vol_EG.T1 = 0;
                                Glob.ListInstruments[i3].Vol_EG.L1 = 1000;
                                Glob.ListInstruments[i3].Vol_EG.T2 = 0;
                                Glob.ListInstruments[i3].Vol_EG.L2 = 1000;
                                Glob.ListInstruments[i3].Vol_EG.T3 = 120;
                                Glob.ListInstruments[i3].Vol_EG.L3 = 0;
                                Glob.ListInstruments[i3].Vol_EG.T4 = 120;
                                Glob.ListInstruments[i3].Vol_EG.L4 = 0;
                                Glob.ListInstruments[i3].Name = "Half open hi-hat";
                                break;
                            case 2:
                                CreateInstrument(iMetalCowbell1, NoteExtra[i2], NoteExtra[i2]);
                                break;
                            case 3:
                                CreateInstrument(iWoodclaves1, NoteExtra[i2], NoteExtra[i2]);
                                break;
                            case 4:
                                // Kalimba: VolumeChanges is replaced by one fixed code, so the
                                // velocity curve does not apply, and the note list is rebuilt with
                                // the slot note only.
                                Glob.AddInstrument("Kalimba");
                                i3 = Glob.ListInstruments.Count - 1;
                                Instrument instr = Glob.ListInstruments[i3];
                                InstrumentData.CreateKalimba(ref instr);
                                Glob.ListInstruments[i3].NoteNumbers.Clear();
                                Glob.ListInstruments[i3].NoteNumbers.Add(NoteExtra[i2]);
                                Glob.ListInstruments[i3].Pitch = 105;//pitch change
                                Glob.ListInstruments[i3].VolumeChanges.Clear();
                                Glob.ListInstruments[i3].VolumeChanges.Add(356);
                                break;
                            case 5:
                                // Weird tom: the high tom with pitch 102, one fixed volume code in
                                // place of the curve, and a delay effect switched on.
                                CreateInstrument(iTom1High2, NoteExtra[i2], NoteExtra[i2]);
                                i3 = Glob.ListInstruments.Count - 1;
                                Glob.ListInstruments[i3].Name = "Weird tom";
                                Glob.ListInstruments[i3].Pitch = 102;
                                Glob.ListInstruments[i3].VolumeChanges.Clear();
                                Glob.ListInstruments[i3].VolumeChanges.Add(356);
                                Glob.ListInstruments[i3].Delay1.UseDelay = true;
                                Glob.ListInstruments[i3].Delay1.DelayTime = 1400;
                                Glob.ListInstruments[i3].Delay1.DelayDecayFactor = 500;
                                Glob.ListInstruments[i3].Delay1.DelayDryWet = 50;
                                break;
                            case 6:
                                CreateInstrument(iCymbalCrash1Bow, NoteExtra[i2], NoteExtra[i2]);
                                i3 = Glob.ListInstruments.Count - 1;
                                Glob.ListInstruments[i3].Name = "Reverse cymbal";
                                // Reverse cymbal: crash 1 with SpecialReverse set.
                                Glob.ListInstruments[i3].SpecialReverse = true;
                                break;
                        }
                    }
                }
                //Splash cymbal
                if (SetupSplashCymbalReady)
                {
                    // Splash choices fall into three ranges. 0..6 give one instrument on bow and
                    // edge. 7..11 give separate edge (tip) and bow instruments. 12 and up give two
                    // velocity layers on both notes when the hard hit is 2..127, and otherwise a
                    // plain splash.
                    if (SplashCymbalInstruments < 7)
                    {
                        switch (SplashCymbalInstruments)
                        {
                            case 0://Splash cymbal
                                CreateInstrument(iCymbalSplashBow, NoteSplashCymbalBow, NoteSplashCymbalEdge);
                                break;
                            case 1://Ride cymbal 1
                                CreateInstrument(iCymbalRide1Bow, NoteSplashCymbalBow, NoteSplashCymbalEdge);
                                break;
                            case 2://Ride cymbal 2
                                CreateInstrument(iCymbalRide2Bow, NoteSplashCymbalBow, NoteSplashCymbalEdge);
                                break;
                            case 3://Ride bell
                                CreateInstrument(iCymbalRideBellBow, NoteSplashCymbalBow, NoteSplashCymbalEdge);
                                break;
                            case 4://Crash cymbal 2
                                CreateInstrument(iCymbalCrash2Bow, NoteSplashCymbalBow, NoteSplashCymbalEdge);
                                break;
                            case 5://Cowbell
                                CreateInstrument(iMetalCowbell1, NoteSplashCymbalBow, NoteSplashCymbalEdge);
                                break;
                            case 6://Claves
                                CreateInstrument(iWoodclaves1, NoteSplashCymbalBow, NoteSplashCymbalEdge);
                                break;
                            default://Ride cymbal 1
                                CreateInstrument(iCymbalRide1Bow, NoteSplashCymbalBow, NoteSplashCymbalEdge);
                                break;
                        }
                    }
                    else if (SplashCymbalInstruments < 12)
                    {
                        switch (SplashCymbalInstruments)
                        {
                            case 7://Tip: crash cymbal 2
                                CreateInstrument(iCymbalCrash2Bow, NoteSplashCymbalEdge, NoteSplashCymbalEdge);
                                break;
                            case 8://Tip: ride cymbal 1
                                CreateInstrument(iCymbalRide1Bow, NoteSplashCymbalEdge, NoteSplashCymbalEdge);
                                break;
                            case 9://Tip: ride cymbal 1
                                CreateInstrument(iCymbalRide1Bow, NoteSplashCymbalEdge, NoteSplashCymbalEdge);
                                break;
                            case 10://Tip: crash cymbal 2
                                CreateInstrument(iCymbalCrash2Bow, NoteSplashCymbalEdge, NoteSplashCymbalEdge);
                                break;
                            case 11://Tip: claves
                                CreateInstrument(iWoodclaves1, NoteSplashCymbalEdge, NoteSplashCymbalEdge);
                                break;
                            default://Tip: ride cymbal 1
                                CreateInstrument(iCymbalRide1Bow, NoteSplashCymbalEdge, NoteSplashCymbalEdge);
                                break;
                        }
                        // When bow and edge share one note the tip instrument already covers it,
                        // so no bow instrument is added.
                        if (NoteSplashCymbalBow != NoteSplashCymbalEdge)
                        {
                            switch (SplashCymbalInstruments)
                            {
                                case 7://Bow: splash cymbal
                                    CreateInstrument(iCymbalSplashBow, NoteSplashCymbalBow, NoteSplashCymbalBow);
                                    break;
                                case 8://Bow: ride cymbal 2
                                    CreateInstrument(iCymbalRide2Bow, NoteSplashCymbalBow, NoteSplashCymbalBow);
                                    break;
                                case 9://Bow: ride bell
                                    CreateInstrument(iCymbalRideBellBow, NoteSplashCymbalBow, NoteSplashCymbalBow);
                                    break;
                                case 10://Bow: ride cymbal 1
                                    CreateInstrument(iCymbalRide1Bow, NoteSplashCymbalBow, NoteSplashCymbalBow);
                                    break;
                                case 11://Bow: cowbell
                                    CreateInstrument(iMetalCowbell1, NoteSplashCymbalBow, NoteSplashCymbalBow);
                                    break;
                                default://Bow: ride cymbal 1
                                    CreateInstrument(iCymbalRide1Bow, NoteSplashCymbalBow, NoteSplashCymbalBow);
                                    break;
                            }
                        }
                    }
                    else if (SplashCymbalHardHit > 1 && SplashCymbalHardHit <= 127)
                    {
                        // The two instruments made here become the layers: the first (Count - 2)
                        // answers velocities 0..hit-1 and the second hit..127. A hard hit of 90
                        // gives 0..89 and 90..127.
                        switch (SplashCymbalInstruments)
                        {
                            case 12://Splash cymbal/Crash cymbal 2
                                CreateInstrument(iCymbalSplashBow, NoteSplashCymbalEdge, NoteSplashCymbalBow);
                                CreateInstrument(iCymbalCrash2Bow, NoteSplashCymbalEdge, NoteSplashCymbalBow);
                                break;
                            case 13://Ride cymbal 1/Splash cymbal
                                CreateInstrument(iCymbalRide1Bow, NoteSplashCymbalEdge, NoteSplashCymbalBow);
                                CreateInstrument(iCymbalSplashBow, NoteSplashCymbalEdge, NoteSplashCymbalBow);
                                break;
                            default://Splash cymbal/Crash cymbal 2
                                CreateInstrument(iCymbalSplashBow, NoteSplashCymbalEdge, NoteSplashCymbalBow);
                                CreateInstrument(iCymbalCrash2Bow, NoteSplashCymbalEdge, NoteSplashCymbalBow);
                                break;
                        }
                        //Change Velocity trigger
                        Glob.ListInstruments[Glob.ListInstruments.Count - 2].VelocityTriggerMin = 0;
                        Glob.ListInstruments[Glob.ListInstruments.Count - 2].VelocityTriggerMax = SplashCymbalHardHit - 1;
                        Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMin = SplashCymbalHardHit;
                        Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMax = 127;
                    }
                    else//Splash cymbal
                    {
                        CreateInstrument(iCymbalSplashBow, NoteSplashCymbalEdge, NoteSplashCymbalBow);
                    }
                }
                //Crash cymbal
                if (SetupCrashCymbalsReady)
                {
                    // Crash 1 always uses both captured notes. The second crash, unless skipped
                    // (255), is one instrument for choices 1..4, a tip and bow split for 5..6, a
                    // splash on both notes for 7, and claves for 8 and above.
                    CreateInstrument(iCymbalCrash1Bow, NoteCrashCymbal1Bow, NoteCrashCymbal1Edge);
                    if (NoteCrashCymbal2Bow != 255)
                    {
                        if (SecondCrashCymbalInstruments > 0)
                        {
                            if (SecondCrashCymbalInstruments < 5)
                            {
                                switch (SecondCrashCymbalInstruments)
                                {
                                    case 1://Crash cymbal 2
                                        CreateInstrument(iCymbalCrash2Bow, NoteCrashCymbal2Bow, NoteCrashCymbal2Edge);
                                        break;
                                    case 2://Splash cymbal
                                        CreateInstrument(iCymbalSplashBow, NoteCrashCymbal2Bow, NoteCrashCymbal2Edge);
                                        break;
                                    case 3://Cowbell
                                        CreateInstrument(iMetalCowbell1, NoteCrashCymbal2Bow, NoteCrashCymbal2Edge);
                                        break;
                                    case 4://Claves
                                        CreateInstrument(iWoodclaves1, NoteCrashCymbal2Bow, NoteCrashCymbal2Edge);
                                        break;
                                    default://Crash cymbal 2
                                        CreateInstrument(iCymbalCrash2Bow, NoteCrashCymbal2Bow, NoteCrashCymbal2Edge);
                                        break;
                                };

                            }
                            else if (SecondCrashCymbalInstruments < 7)
                            {
                                switch (SecondCrashCymbalInstruments)
                                {
                                    case 5://Tip: crash cymbal 2
                                        CreateInstrument(iCymbalCrash2Bow, NoteCrashCymbal2Edge, NoteCrashCymbal2Edge);
                                        break;
                                    case 6://Tip: claves
                                        CreateInstrument(iWoodclaves1, NoteCrashCymbal2Edge, NoteCrashCymbal2Edge);
                                        break;
                                    default://Tip: crash cymbal 2
                                        CreateInstrument(iCymbalCrash2Bow, NoteCrashCymbal2Edge, NoteCrashCymbal2Edge);
                                        break;
                                }
                                if (NoteCrashCymbal2Bow != NoteCrashCymbal2Edge)
                                {
                                    switch (SecondCrashCymbalInstruments)
                                    {
                                        case 5://Bow: splash cymbal
                                            CreateInstrument(iCymbalSplashBow, NoteCrashCymbal2Bow, NoteCrashCymbal2Bow);
                                            break;
                                        case 6://Bow: cowbell
                                            CreateInstrument(iMetalCowbell1, NoteCrashCymbal2Bow, NoteCrashCymbal2Bow);
                                            break;
                                        default://Bow: splash cymbal
                                            CreateInstrument(iCymbalSplashBow, NoteCrashCymbal2Bow, NoteCrashCymbal2Bow);
                                            break;
                                    }
                                }
                            }
                            else if (SecondCrashCymbalInstruments == 7)
                            {
                                CreateInstrument(iCymbalSplashBow, NoteCrashCymbal2Edge, NoteCrashCymbal2Bow);
                            }
                            else
                            {
                                CreateInstrument(iWoodclaves1, NoteCrashCymbal2Edge, NoteCrashCymbal2Bow);
                            }
                            // Only choices 7 and 8 have a hard-hit layer: the last created
                            // instrument becomes the soft layer 0..hit-1 and a new instrument takes
                            // hit..127.
                            if (SecondCrashCymbalInstruments > 6 && SecondCrashCymbalHardHit > 1 && SecondCrashCymbalHardHit <= 127)
                            {
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMin = 0;
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMax = SecondCrashCymbalHardHit - 1;
                                switch (SecondCrashCymbalInstruments)
                                {
                                    case 7://Crash cymbal 2
                                        CreateInstrument(iCymbalCrash2Bow, NoteCrashCymbal2Edge, NoteCrashCymbal2Bow);
                                        break;
                                    case 8://Cowbell
                                        CreateInstrument(iMetalCowbell1, NoteCrashCymbal2Edge, NoteCrashCymbal2Bow);
                                        break;
                                    default://Crash cymbal 2
                                        CreateInstrument(iCymbalCrash2Bow, NoteCrashCymbal2Edge, NoteCrashCymbal2Bow);
                                        break;
                                };
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMin = SecondCrashCymbalHardHit;
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMax = 127;
                            }
                        }
                    }
                }
                //Ride cymbal
                if (SetupRideCymbalReady)
                {
                    // Each used zone gets one instrument on its note. With a different hard
                    // instrument and a threshold of 2..127, the first instrument is limited to
                    // 0..hit-1 and a second covers hit..127; a threshold of 100 gives 0..99 and
                    // 100..127.
                    if (RideCymbalBowInstrument > 0)
                    {
                        CreateInstrument(IndexToRideInstrument(RideCymbalBowInstrument), NoteRideCymbalBow, NoteRideCymbalBow);
                        if (RideCymbalBowHardInstrument > 0 && RideCymbalBowHardHit > 1 && RideCymbalBowHardHit <= 127 && RideCymbalBowHardInstrument != RideCymbalBowInstrument)
                        {
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMin = 0;
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMax = RideCymbalBowHardHit - 1;
                            CreateInstrument(IndexToRideInstrument(RideCymbalBowHardInstrument), NoteRideCymbalBow, NoteRideCymbalBow);
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMin = RideCymbalBowHardHit;
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMax = 127;
                        }
                    }
                    if (RideCymbalEdgeInstrument > 0)
                    {
                        CreateInstrument(IndexToRideInstrument(RideCymbalEdgeInstrument), NoteRideCymbalEdge, NoteRideCymbalEdge);
                        if (RideCymbalEdgeHardInstrument > 0 && RideCymbalEdgeHardHit > 1 && RideCymbalEdgeHardHit <= 127 && RideCymbalEdgeHardInstrument != RideCymbalEdgeInstrument)
                        {
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMin = 0;
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMax = RideCymbalEdgeHardHit - 1;
                            CreateInstrument(IndexToRideInstrument(RideCymbalEdgeHardInstrument), NoteRideCymbalEdge, NoteRideCymbalEdge);
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMin = RideCymbalEdgeHardHit;
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMax = 127;
                        }
                    }
                    if (RideCymbalBellInstrument > 0)
                    {
                        CreateInstrument(IndexToRideInstrument(RideCymbalBellInstrument), NoteRideCymbalBell, NoteRideCymbalBell);
                        if (RideCymbalBellHardInstrument > 0 && RideCymbalBellHardHit > 1 && RideCymbalBellHardHit <= 127 && RideCymbalBellHardInstrument != RideCymbalBellInstrument)
                        {
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMin = 0;
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMax = RideCymbalBellHardHit - 1;
                            CreateInstrument(IndexToRideInstrument(RideCymbalBellHardInstrument), NoteRideCymbalBell, NoteRideCymbalBell);
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMin = RideCymbalBellHardHit;
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMax = 127;
                        }
                    }
                }
                //Hi-hat
                if (SetupHiHatReady)
                {
                    // Hi-hat build. When the pedal triggers another instrument, the open sounds
                    // sit on the separate *2 notes and each closed instrument also gets the
                    // matching open note. Otherwise open and closed sounds get their own notes,
                    // and with half-open enabled the open instruments are split by foot controller
                    // range.
                    foundpedalhh = false;
                    if (HiHatPedalAvailable)
                    {
                        if (UseHiHatPedalForOtherInstrument)
                        {
                            if (NoteOpenHiHatBow2 != 255)
                            {
                                CreateInstrument(iCymbalHihatOpenBow, NoteOpenHiHatBow2, NoteOpenHiHatBow2);//Bow
                            }
                            if ((NoteOpenHiHatEdge2 != 255) & (NoteOpenHiHatEdge2 != NoteOpenHiHatBow2))
                            {
                                CreateInstrument(iCymbalHihatOpenBow, NoteOpenHiHatEdge2, NoteOpenHiHatEdge2);
                                // Each hi-hat edge instrument gets the extra volume code 522 after
                                // whatever ChangeVolumes added.
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].VolumeChanges.Add(522);//Edge
                            }
                        }
                        else // Not UseHiHatPedalForOtherInstrument
                        {
                            // UseHalfOpenHiHat is decided here, not taken from the loaded value.
                            // The half-open note must be set (not 0 or 255), and the start must
                            // lie strictly between the up and down readings. Example: up 0, down
                            // 127 and start 40 give half-open copies for controller 40..127 and
                            // limit the plain open ones to 0..39.
                            UseHalfOpenHiHat = false;
                            if ((NoteHalfOpenHiHat != 255) && (NoteHalfOpenHiHat != 0) && (PedalDownValue > PedalUpValue) && (StartHalfOpenHiHat > PedalUpValue) && (StartHalfOpenHiHat < PedalDownValue))
                            {
                                UseHalfOpenHiHat = true;
                                CreateInstrument(iCymbalHihatOpenBow, NoteOpenHiHatBow, NoteOpenHiHatBow);//Bow
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].FootControllerMin = StartHalfOpenHiHat;
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].FootControllerMax = 127;
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.T1 = 0;
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.L1 = 1000;
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.T2 = 0;
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.L2 = 1000;
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.T3 = 120;
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.L3 = 0;
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.T4 = 120;
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.L4 = 0;
                                if (NoteOpenHiHatEdge != NoteOpenHiHatBow)
                                {
                                    CreateInstrument(iCymbalHihatOpenBow, NoteOpenHiHatEdge, NoteOpenHiHatEdge);//Edge
                                    Glob.ListInstruments[Glob.ListInstruments.Count - 1].VolumeChanges.Add(522);
                                    Glob.ListInstruments[Glob.ListInstruments.Count - 1].FootControllerMin = StartHalfOpenHiHat;
                                    Glob.ListInstruments[Glob.ListInstruments.Count - 1].FootControllerMax = 127;
                                    Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.T1 = 0;
                                    Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.L1 = 1000;
                                    Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.T2 = 0;
                                    Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.L2 = 1000;
                                    Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.T3 = 120;
                                    Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.L3 = 0;
                                    Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.T4 = 120;
                                    Glob.ListInstruments[Glob.ListInstruments.Count - 1].Vol_EG.L4 = 0;
                                }
                            }
                            CreateInstrument(iCymbalHihatOpenBow, NoteOpenHiHatBow, NoteOpenHiHatBow);//Bow
                            if (UseHalfOpenHiHat)
                            {
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].FootControllerMin = 0;
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].FootControllerMax = StartHalfOpenHiHat - 1;
                            }
                            if (NoteOpenHiHatEdge != NoteOpenHiHatBow)
                            {
                                CreateInstrument(iCymbalHihatOpenBow, NoteOpenHiHatEdge, NoteOpenHiHatEdge);//Edge
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].VolumeChanges.Add(522);
                                if (UseHalfOpenHiHat)
                                {
                                    Glob.ListInstruments[Glob.ListInstruments.Count - 1].FootControllerMin = 0;
                                    Glob.ListInstruments[Glob.ListInstruments.Count - 1].FootControllerMax = StartHalfOpenHiHat - 1;
                                }
                            }
                        }
                        if (UseHiHatPedalForOtherInstrument)
                        {
                            // The closed hi-hat also sounds on the open note, so with closed bow
                            // 42 and open bow 46 both notes play the closed sample.
                            CreateInstrument(iCymbalHihatClosedBow, NoteClosedHiHatBow, NoteOpenHiHatBow);
                        }
                        else
                        {
                            CreateInstrument(iCymbalHihatClosedBow, NoteClosedHiHatBow, NoteClosedHiHatBow);//Bow
                        }
                        if (NoteClosedHiHatEdge != NoteClosedHiHatBow)
                        {
                            if (UseHiHatPedalForOtherInstrument)
                            {
                                CreateInstrument(iCymbalHihatClosedBow, NoteClosedHiHatEdge, NoteOpenHiHatEdge);//Edge
                            }
                            else
                            {
                                CreateInstrument(iCymbalHihatClosedBow, NoteClosedHiHatEdge, NoteClosedHiHatEdge);//Edge
                            }
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VolumeChanges.Add(522);
                        }
                    }
                    else
                    {
                        // Without a pedal, each sound is created only if its note was not skipped.
                        if (NoteOpenHiHatBow != 255)
                        {
                            CreateInstrument(iCymbalHihatOpenBow, NoteOpenHiHatBow, NoteOpenHiHatBow);
                        }
                        if ((NoteOpenHiHatEdge != 255) & (NoteOpenHiHatEdge != NoteOpenHiHatBow))
                        {
                            CreateInstrument(iCymbalHihatOpenBow, NoteOpenHiHatEdge, NoteOpenHiHatEdge);
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VolumeChanges.Add(522);
                        }
                        if (NoteClosedHiHatBow != 255)
                        {
                            CreateInstrument(iCymbalHihatClosedBow, NoteClosedHiHatBow, NoteClosedHiHatBow);
                        }
                        if ((NoteClosedHiHatEdge != 255) & (NoteClosedHiHatEdge != NoteClosedHiHatBow))
                        {
                            CreateInstrument(iCymbalHihatClosedBow, NoteClosedHiHatEdge, NoteClosedHiHatEdge);
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VolumeChanges.Add(522);
                        }
                    }
                }
                //Toms
                if (SetupTomsReady)
                {
                    // TomEdgeInstrumentCounter starts at 0 for each build. When another kit is
                    // chosen for toms, DrumKit is swapped for the duration and restored after.
                    // Rack tom kinds depend on the count: three rack toms become high 2, mid 1 and
                    // mid 2. Floor toms are low 1 and low 2.
                    TomEdgeInstrumentCounter = 0;
                    toms = DrumKit;
                    if (UseTomsFromOtherDrumKit)
                    {
                        DrumKit = DrumKitToms;
                    }
                    switch (NumberOfRackToms)
                    {
                        case 1:
                            CreateTom(iTom1High2, NoteRackTom1, NoteRackTom1Edge);
                            break;
                        case 2:
                            CreateTom(iTom1High2, NoteRackTom1, NoteRackTom1Edge);
                            CreateTom(iTom1Mid2, NoteRackTom2, NoteRackTom2Edge);
                            break;
                        case 3:
                            CreateTom(iTom1High2, NoteRackTom1, NoteRackTom1Edge);
                            CreateTom(iTom1Mid1, NoteRackTom2, NoteRackTom2Edge);
                            CreateTom(iTom1Mid2, NoteRackTom3, NoteRackTom3Edge);
                            break;
                        case 4:
                            CreateTom(iTom1High1, NoteRackTom1, NoteRackTom1Edge);
                            CreateTom(iTom1High2, NoteRackTom2, NoteRackTom2Edge);
                            CreateTom(iTom1Mid1, NoteRackTom3, NoteRackTom3Edge);
                            CreateTom(iTom1Mid2, NoteRackTom4, NoteRackTom4Edge);
                            break;
                    }
                    if (NumberOfFloorToms > 0) { CreateTom(iTom1Low1, NoteFloorTom1, NoteFloorTom1Edge); }
                    if (NumberOfFloorToms > 1) { CreateTom(iTom1Low2, NoteFloorTom2, NoteFloorTom2Edge); }
                    DrumKit = toms;
                }
                //Snare drum
                if (SetupSnareDrumReady)
                {
                    // Snare build. A rim shot on its own note is a full-range instrument. A rim
                    // shot sharing the snare or cross-stick note is made only with a threshold of
                    // 2..127; it then takes hit..127 while the shared instrument takes 0..hit-1.
                    // Snare and rim shot both on 38 with threshold 110 give snare 0..109 and rim
                    // shot 110..127.
                    if (NoteCrossStick != 255)
                    {
                        CreateInstrument(iSnareDrum1CrossStick, NoteCrossStick, NoteCrossStick);
                        if (NoteRimShot == NoteCrossStick && RimShotHardHit > 1 && RimShotHardHit <= 127)
                        {
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMin = 0;
                            Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMax = RimShotHardHit - 1;
                        }
                    }
                    if (NoteRimShot != 255)
                    {
                        if (NoteRimShot == NoteSnareDrum || NoteRimShot == NoteCrossStick)
                        {
                            if (RimShotHardHit > 1 && RimShotHardHit <= 127)
                            {
                                CreateInstrument(iSnareDrum1RimShot, NoteRimShot, NoteRimShot);
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMin = RimShotHardHit;
                                Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMax = 127;
                            }
                        }
                        else
                        {
                            CreateInstrument(iSnareDrum1RimShot, NoteRimShot, NoteRimShot);
                        }
                    }
                    CreateInstrument(iSnareDrum1, NoteSnareDrum, NoteSnareDrum);//Main
                    if (NoteRimShot == NoteSnareDrum && RimShotHardHit > 1 && RimShotHardHit <= 127)
                    {
                        Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMin = 0;
                        Glob.ListInstruments[Glob.ListInstruments.Count - 1].VelocityTriggerMax = RimShotHardHit - 1;
                    }
                }
                //Bass drum
                if (SetupBassDrumReady)
                {
                    // Main and slave pedal share one bass drum instrument.
                    CreateInstrument(iBassDrum1, NoteBassDrumMain, NoteBassDrumSlave);
                }
                //Hi-hat pedal
                if (SetupHiHatReady)
                {
                    // The pedal hi-hat is made last. When the pedal triggers another instrument,
                    // it is not made at all.
                    if (HiHatPedalAvailable)
                    {
                        if (!UseHiHatPedalForOtherInstrument)
                        {
                            CreateInstrument(iCymbalHihatPedalBow, NotePedalHiHat, NotePedalHiHat);
                        }
                    }
                    else if (NotePedalHiHat != 255)
                    {
                        CreateInstrument(iCymbalHihatPedalBow, NotePedalHiHat, NotePedalHiHat);
                    }
                }
                // Closing runs FormEasySetup_FormClosing, which writes the settings to the
                // registry.
                Close();
            }
        }

        private void btSnareDrum_Click(object sender, EventArgs e)
        {
            bool go = true;

            if (SetupSnareDrumReady)
            {
                if (MessageBox.Show(msgConfigurationIsReady, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    go = false;
                }
            }
            if (go)
            {
                SetupSnareDrumReady = false;
                UpdateSetup();
                SetupInstrument = siSnareDrum;
                SetupStep = 1;
            }
        }

        /// <summary>
        /// Tom notes are reset to 255 before the dialog, so uncaptured toms read as unset, and the
        /// counts are zeroed so a cancelled dialog leaves no toms. The dialog results set the
        /// counts, zones and edge choice, and step 1 starts the capture.
        /// </summary>
        private void btToms_Click(object sender, EventArgs e)
        {
            bool go = true;

            if (SetupTomsReady)
            {
                if (MessageBox.Show(msgConfigurationIsReady, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    go = false;
                }
            }
            if (go)
            {
                SetupTomsReady = false;
                NoteRackTom1 = 255;
                NoteRackTom1Edge = 255;
                NoteRackTom2 = 255;
                NoteRackTom2Edge = 255;
                NoteRackTom3 = 255;
                NoteRackTom3Edge = 255;
                NoteRackTom4 = 255;
                NoteRackTom4Edge = 255;
                NoteFloorTom1 = 255;
                NoteFloorTom1Edge = 255;
                NoteFloorTom2 = 255;
                NoteFloorTom2Edge = 255;
                UpdateSetup();
                SetupInstrument = siToms;

                FormToms FToms = new FormToms();
                NumberOfRackToms = 0;
                NumberOfFloorToms = 0;
                if (FToms.ShowDialog() == DialogResult.OK)
                {
                    NumberOfRackToms = FToms.NumberOfRackToms;
                    NumberOfFloorToms = FToms.NumberOfFloorToms;
                    TomZones = FToms.Zones;
                    // TomEdgeInstruments is the edge choice that CreateTom reads: 0 same tom, 1
                    // higher tom, 2 cymbals, 3 percussion.
                    TomEdgeInstruments = FToms.Instrument;
                    SetupStep = 1;
                }
                else
                {
                    CancelSetup();
                }
                FToms.Dispose();
            }
        }

        /// <summary>
        /// All hi-hat notes are reset to 255, then NoteHalfOpenHiHat to 0; the build treats both
        /// values as no half-open note. The two questions set the pedal flags that choose
        /// SetupHiHat's path before step 1.
        /// </summary>
        private void btHiHat_Click(object sender, EventArgs e)
        {
            bool go = true;

            if (SetupHiHatReady)
            {
                if (MessageBox.Show(msgConfigurationIsReady, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    go = false;
                }
            }
            if (go)
            {
                SetupHiHatReady = false;
                NoteClosedHiHatBow = 255;
                NoteClosedHiHatEdge = 255;
                NoteOpenHiHatBow = 255;
                NoteOpenHiHatEdge = 255;
                NotePedalHiHat = 255;
                NoteOpenHiHatBow2 = 255;
                NoteOpenHiHatEdge2 = 255;
                NoteHalfOpenHiHat = 255;
                UpdateSetup();
                SetupInstrument = siHiHat;
                NoteHalfOpenHiHat = 0;
                HiHatPedalAvailable = false;
                UseHiHatPedalForOtherInstrument = false;
                if (MessageBox.Show("Do you have a hi-hat pedal?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    HiHatPedalAvailable = true;
                    if (MessageBox.Show("Do you want to use the hi-hat pedal to trigger another instrument?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        UseHiHatPedalForOtherInstrument = true;
                    }
                }
                SetupStep = 1;
            }
        }

        /// <summary>
        /// SetupStep goes to 0 before the dialog, so any tick while the dialog is open matches no
        /// ride step. The zone choices are zeroed, so Cancel leaves every zone unused.
        /// </summary>
        private void btRideCymbal_Click(object sender, EventArgs e)
        {
            bool go = true;

            if (SetupRideCymbalReady)
            {
                if (MessageBox.Show(msgConfigurationIsReady, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    go = false;
                }
            }
            if (go)
            {
                SetupStep = 0;
                SetupRideCymbalReady = false;
                UpdateSetup();
                SetupInstrument = siRideCymbal;

                FormRideCymbal FRideCymbal = new FormRideCymbal();
                RideCymbalBowInstrument = 0;
                RideCymbalBowHardInstrument = 0;
                RideCymbalEdgeInstrument = 0;
                RideCymbalEdgeHardInstrument = 0;
                RideCymbalBellInstrument = 0;
                RideCymbalBellHardInstrument = 0;
                if (FRideCymbal.ShowDialog() == DialogResult.OK)
                {
                    RideCymbalBowInstrument = FRideCymbal.RideCymbalBowInstrument;
                    RideCymbalBowHardInstrument = FRideCymbal.RideCymbalBowHardInstrument;
                    RideCymbalEdgeInstrument = FRideCymbal.RideCymbalEdgeInstrument;
                    RideCymbalEdgeHardInstrument = FRideCymbal.RideCymbalEdgeHardInstrument;
                    RideCymbalBellInstrument = FRideCymbal.RideCymbalBellInstrument;
                    RideCymbalBellHardInstrument = FRideCymbal.RideCymbalBellHardInstrument;
                    SetupStep = 1;
                }
                else
                {
                    CancelSetup();
                }
                FRideCymbal.Dispose();
            }
        }

        /// <summary>
        /// SecondCrashCymbalInstruments is zeroed first, so a cancelled dialog leaves no second
        /// crash choice.
        /// </summary>
        private void btCrashCymbals_Click(object sender, EventArgs e)
        {
            bool go = true;

            if (SetupCrashCymbalsReady)
            {
                if (MessageBox.Show(msgConfigurationIsReady, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    go = false;
                }
            }
            if (go)
            {
                SetupCrashCymbalsReady = false;
                UpdateSetup();
                SetupInstrument = siCrashCymbals;

                FormSecondCrashCymbal FSecondCrash = new FormSecondCrashCymbal();
                SecondCrashCymbalInstruments = 0;
                if (FSecondCrash.ShowDialog() == DialogResult.OK)
                {
                    SecondCrashCymbalInstruments = FSecondCrash.SecondCrashCymbalInstruments;
                    SetupStep = 1;
                }
                else
                {
                    CancelSetup();
                }
                FSecondCrash.Dispose();
            }
        }

        /// <summary>
        /// Clicking a Ready label offers to mark that piece not ready, and the captured notes stay.
        /// The other status labels below work the same way.
        /// </summary>
        private void lBassDrumStatus_Click(object sender, EventArgs e)
        {
            if (SetupBassDrumReady)
            {
                CancelSetup();

                if (MessageBox.Show(msgDeleteConfiguration, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SetupBassDrumReady = false;
                    UpdateSetup();
                }
            }
        }

        private void lSnareDrumStatus_Click(object sender, EventArgs e)
        {
            if (SetupSnareDrumReady)
            {
                CancelSetup();

                if (MessageBox.Show(msgDeleteConfiguration, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SetupSnareDrumReady = false;
                    UpdateSetup();
                }
            }
        }

        private void lTomsStatus_Click(object sender, EventArgs e)
        {
            if (SetupTomsReady)
            {
                CancelSetup();

                if (MessageBox.Show(msgDeleteConfiguration, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SetupTomsReady = false;
                    UpdateSetup();
                }
            }
        }

        private void lHiHatStatus_Click(object sender, EventArgs e)
        {
            if (SetupHiHatReady)
            {
                CancelSetup();

                if (MessageBox.Show(msgDeleteConfiguration, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SetupHiHatReady = false;
                    UpdateSetup();
                }
            }
        }

        private void lRideCymbalStatus_Click(object sender, EventArgs e)
        {
            if (SetupRideCymbalReady)
            {
                CancelSetup();

                if (MessageBox.Show(msgDeleteConfiguration, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SetupRideCymbalReady = false;
                    UpdateSetup();
                }
            }
        }

        private void lCrashCymbalsStatus_Click(object sender, EventArgs e)
        {
            if (SetupCrashCymbalsReady)
            {
                CancelSetup();

                if (MessageBox.Show(msgDeleteConfiguration, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SetupCrashCymbalsReady = false;
                    UpdateSetup();
                }
            }
        }

        /// <summary>
        /// 255 is the skip marker. Steps that allow skipping store it; the others ignore it because
        /// it is above 127.
        /// </summary>
        private void btSkip_Click(object sender, EventArgs e)
        {
            SetNote(255);
        }

        /// <summary>
        /// Combo position plus one gives the kit code.
        /// </summary>
        private void cbDrumKit_SelectedIndexChanged(object sender, EventArgs e) // Called When "Drum Kit" Control Value Is Changed
        {
            DrumKit = cbDrumKit.SelectedIndex + 1;
        }

        /// <summary>
        /// Glob.FormOpen(Name) guards the cleanup. Inside it the timer stops, the MIDI handlers are
        /// removed from each port while the ports are open, and the settings go to the registry.
        /// </summary>
        private void FormEasySetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            int i1;

            if (Glob.FormOpen(Name))
            {
                timerSetup.Enabled = false;
                if (Glob.MIDIPortOpen)
                {
                    for (i1 = 0; i1 < Glob.MidiInputIds.Count; i1++)
                    {
                        Glob.InputPortInstances[i1].FootController -= FootControllerReceived;
                        Glob.InputPortInstances[i1].NoteOn -= NoteOnReceived;
                    }
                }
                WriteToRegister();
            }
        }

        /// <summary>
        /// The position is the velocity curve code itself.
        /// </summary>
        private void cbVelocityCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            VelocityCurve = cbVelocityCurve.SelectedIndex;
        }

        /// <summary>
        /// The extra status labels clear slots 0..6 through DeleteSetupExtra.
        /// </summary>
        private void lExtra1_Click(object sender, EventArgs e)
        {
            DeleteSetupExtra(0);
        }

        private void lExtra2_Click(object sender, EventArgs e)
        {
            DeleteSetupExtra(1);
        }

        private void lExtra3_Click(object sender, EventArgs e)
        {
            DeleteSetupExtra(2);
        }

        private void lExtra4_Click(object sender, EventArgs e)
        {
            DeleteSetupExtra(3);
        }

        private void lExtra5_Click(object sender, EventArgs e)
        {
            DeleteSetupExtra(4);
        }

        private void lExtra6_Click(object sender, EventArgs e)
        {
            DeleteSetupExtra(5);
        }

        /// <summary>
        /// The extra buttons start slots 0..6 through StartSetupExtra.
        /// </summary>
        private void btExtra1_Click(object sender, EventArgs e)
        {
            StartSetupExtra(0);
        }

        private void btExtra2_Click(object sender, EventArgs e)
        {
            StartSetupExtra(1);
        }

        private void btExtra3_Click(object sender, EventArgs e)
        {
            StartSetupExtra(2);
        }

        private void btExtra4_Click(object sender, EventArgs e)
        {
            StartSetupExtra(3);
        }

        private void btExtra5_Click(object sender, EventArgs e)
        {
            StartSetupExtra(4);
        }

        private void btExtra6_Click(object sender, EventArgs e)
        {
            StartSetupExtra(5);
        }

        /// <summary>
        /// Builds the path from the application folder, EasySetup and the selected name plus .esu,
        /// the reverse of how FormEasySetup_Shown listed it.
        /// </summary>
        private void btLoadPreset_Click(object sender, EventArgs e)
        {
            string fn = "";

            CancelSetup();
            if (cbPresets.SelectedIndex >= 0 && MessageBox.Show("Load preset", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                fn = Path.GetDirectoryName(Application.ExecutablePath) + "/EasySetup" + Path.DirectorySeparatorChar + cbPresets.Items[cbPresets.SelectedIndex].ToString() + ".esu";
                if (File.Exists(fn))
                {
                    LoadFromFile(fn);
                    // LoadFromFile already refreshes the controls, and this call repeats that.
                    UpdateSetup();
                }
                else
                {
                    _ = MessageBox.Show("File not found", "Error");
                }
            }
        }

        /// <summary>
        /// Saves every capture field, one value per line, in the fixed order LoadFromFile reads. A
        /// field added here must be read at the same position there. The file is written only when
        /// Glob.CheckFile accepts the name.
        /// </summary>
        private void btSaveToFile_Click(object sender, EventArgs e)
        {
            string fn = "";
            StreamWriter calleToEasySetupFile;

            CancelSetup();

            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "Edrums Easy Setup Settings (*.esu)|*.esu";
            sd.FilterIndex = 1;
            sd.RestoreDirectory = true;
            sd.DefaultExt = ".esu";
            if (sd.ShowDialog() == DialogResult.OK)
            {
                fn = sd.FileName;
                if (Glob.CheckFile(true, fn, ".esu"))
                {
                    try
                    {
                        calleToEasySetupFile = new StreamWriter(fn, false, Encoding.Default);
                        //File version
                        calleToEasySetupFile.WriteLine(EasySetupFileVersion.ToString());

                        // Global choices come first, then each piece's block, then four lines per
                        // extra slot.
                        calleToEasySetupFile.WriteLine(DrumKit.ToString());
                        calleToEasySetupFile.WriteLine(Pan.ToString());
                        calleToEasySetupFile.WriteLine(VelocityCurve.ToString());
                        calleToEasySetupFile.WriteLine(UseOtherCymbals.ToString());
                        calleToEasySetupFile.WriteLine(Conversions.BoolToString(UseTomsFromOtherDrumKit));
                        calleToEasySetupFile.WriteLine(DrumKitToms.ToString());

                        calleToEasySetupFile.WriteLine(Conversions.BoolToString(SetupBassDrumReady));
                        calleToEasySetupFile.WriteLine(NoteBassDrumMain.ToString());
                        calleToEasySetupFile.WriteLine(NoteBassDrumSlave.ToString());

                        calleToEasySetupFile.WriteLine(Conversions.BoolToString(SetupSnareDrumReady));
                        calleToEasySetupFile.WriteLine(NoteSnareDrum.ToString());
                        calleToEasySetupFile.WriteLine(NoteCrossStick.ToString());
                        calleToEasySetupFile.WriteLine(NoteRimShot.ToString());
                        calleToEasySetupFile.WriteLine(RimShotHardHit.ToString());

                        calleToEasySetupFile.WriteLine(Conversions.BoolToString(SetupTomsReady));
                        calleToEasySetupFile.WriteLine(NumberOfRackToms.ToString());
                        calleToEasySetupFile.WriteLine(NumberOfFloorToms.ToString());
                        calleToEasySetupFile.WriteLine(NoteRackTom1.ToString());
                        calleToEasySetupFile.WriteLine(NoteRackTom2.ToString());
                        calleToEasySetupFile.WriteLine(NoteRackTom3.ToString());
                        calleToEasySetupFile.WriteLine(NoteRackTom4.ToString());
                        calleToEasySetupFile.WriteLine(NoteFloorTom1.ToString());
                        calleToEasySetupFile.WriteLine(NoteFloorTom2.ToString());
                        calleToEasySetupFile.WriteLine(NoteRackTom1Edge.ToString());
                        calleToEasySetupFile.WriteLine(NoteRackTom2Edge.ToString());
                        calleToEasySetupFile.WriteLine(NoteRackTom3Edge.ToString());
                        calleToEasySetupFile.WriteLine(NoteRackTom4Edge.ToString());
                        calleToEasySetupFile.WriteLine(NoteFloorTom1Edge.ToString());
                        calleToEasySetupFile.WriteLine(NoteFloorTom2Edge.ToString());
                        calleToEasySetupFile.WriteLine(TomEdgeInstruments.ToString());

                        calleToEasySetupFile.WriteLine(Conversions.BoolToString(SetupHiHatReady));
                        calleToEasySetupFile.WriteLine(Conversions.BoolToString(HiHatPedalAvailable));
                        calleToEasySetupFile.WriteLine(Conversions.BoolToString(UseHiHatPedalForOtherInstrument));
                        calleToEasySetupFile.WriteLine(NoteClosedHiHatBow.ToString());
                        calleToEasySetupFile.WriteLine(NoteClosedHiHatEdge.ToString());
                        calleToEasySetupFile.WriteLine(NoteOpenHiHatBow.ToString());
                        calleToEasySetupFile.WriteLine(NoteOpenHiHatEdge.ToString());
                        calleToEasySetupFile.WriteLine(NotePedalHiHat.ToString());
                        calleToEasySetupFile.WriteLine(NoteOpenHiHatBow2.ToString());
                        calleToEasySetupFile.WriteLine(NoteOpenHiHatEdge2.ToString());
                        calleToEasySetupFile.WriteLine(Conversions.BoolToString(UseHalfOpenHiHat));
                        calleToEasySetupFile.WriteLine(NoteHalfOpenHiHat.ToString());
                        calleToEasySetupFile.WriteLine(PedalDownValue.ToString());
                        calleToEasySetupFile.WriteLine(PedalUpValue.ToString());
                        calleToEasySetupFile.WriteLine(StartHalfOpenHiHat.ToString());

                        calleToEasySetupFile.WriteLine(Conversions.BoolToString(SetupRideCymbalReady));
                        calleToEasySetupFile.WriteLine(RideCymbalBowInstrument.ToString());
                        calleToEasySetupFile.WriteLine(RideCymbalBowHardInstrument.ToString());
                        calleToEasySetupFile.WriteLine(RideCymbalEdgeInstrument.ToString());
                        calleToEasySetupFile.WriteLine(RideCymbalEdgeHardInstrument.ToString());
                        calleToEasySetupFile.WriteLine(RideCymbalBellInstrument.ToString());
                        calleToEasySetupFile.WriteLine(RideCymbalBellHardInstrument.ToString());
                        calleToEasySetupFile.WriteLine(RideCymbalBowHardHit.ToString());
                        calleToEasySetupFile.WriteLine(RideCymbalEdgeHardHit.ToString());
                        calleToEasySetupFile.WriteLine(RideCymbalBellHardHit.ToString());
                        calleToEasySetupFile.WriteLine(NoteRideCymbalBow.ToString());
                        calleToEasySetupFile.WriteLine(NoteRideCymbalEdge.ToString());
                        calleToEasySetupFile.WriteLine(NoteRideCymbalBell.ToString());

                        calleToEasySetupFile.WriteLine(Conversions.BoolToString(SetupCrashCymbalsReady));
                        calleToEasySetupFile.WriteLine(SecondCrashCymbalInstruments.ToString());
                        calleToEasySetupFile.WriteLine(SecondCrashCymbalHardHit.ToString());
                        calleToEasySetupFile.WriteLine(NoteCrashCymbal1Bow.ToString());
                        calleToEasySetupFile.WriteLine(NoteCrashCymbal1Edge.ToString());
                        calleToEasySetupFile.WriteLine(NoteCrashCymbal2Bow.ToString());
                        calleToEasySetupFile.WriteLine(NoteCrashCymbal2Edge.ToString());

                        calleToEasySetupFile.WriteLine(Conversions.BoolToString(SetupSplashCymbalReady));
                        calleToEasySetupFile.WriteLine(SplashCymbalInstruments.ToString());
                        calleToEasySetupFile.WriteLine(SplashCymbalHardHit.ToString());
                        calleToEasySetupFile.WriteLine(NoteSplashCymbalBow.ToString());
                        calleToEasySetupFile.WriteLine(NoteSplashCymbalEdge.ToString());

                        //Write Extra
                        for (int i1 = 0; i1 < ExtraCount; i1++)
                        {
                            calleToEasySetupFile.WriteLine(Conversions.BoolToString(SetupExtraReady[i1]));
                            calleToEasySetupFile.WriteLine(ExtraSampleName[i1]);
                            calleToEasySetupFile.WriteLine(NoteExtra[i1].ToString());
                            calleToEasySetupFile.WriteLine(ExtraInstrument[i1].ToString());
                        }

                        calleToEasySetupFile.Close();
                    }
                    catch (Exception)
                    {
                        _ = MessageBox.Show("Error while writing to file " + fn, "Error");
                    }
                }
            }
            sd.Dispose();
        }

        /// <summary>
        /// Loads only a file that Glob.CheckFile accepts. LoadFromFile does the parsing and
        /// refreshes the controls.
        /// </summary>
        private void btLoadFromFile_Click(object sender, EventArgs e)
        {
            string fn = "";

            CancelSetup();

            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "Edrums Easy Setup Settings (*.esu)|*.esu";
            od.FilterIndex = 1;
            od.RestoreDirectory = true;
            od.DefaultExt = ".esu";
            if (od.ShowDialog() == DialogResult.OK)
            {
                fn = od.FileName;
                if (Glob.CheckFile(false, fn, ".esu"))
                {
                    LoadFromFile(fn);
                }
            }
            od.Dispose();
        }

        /// <summary>
        /// Resets every configuration to defaults, including the half-open text box, which
        /// UpdateSetup leaves alone.
        /// </summary>
        private void btDeleteAll_Click(object sender, EventArgs e)
        {
            CancelSetup();

            if (MessageBox.Show("Delete all configurations?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                InitSettings();
                UpdateSetup();
                tbHalfOpenHiHat.Text = StartHalfOpenHiHat.ToString();
            }
        }

        /// <summary>
        /// Pan, toms and cymbal choices store the combo state directly; the toms kit adds one to
        /// its position, as cbDrumKit does.
        /// </summary>
        private void cbPan_SelectedIndexChanged(object sender, EventArgs e)
        {
            Pan = cbPan.SelectedIndex;
        }

        private void cbUseTomsFromOtherDrumKit_CheckedChanged(object sender, EventArgs e)
        {
            UseTomsFromOtherDrumKit = cbUseTomsFromOtherDrumKit.Checked;
        }

        private void cbTomsOtherDrumKit_SelectedIndexChanged(object sender, EventArgs e)
        {
            DrumKitToms = cbTomsOtherDrumKit.SelectedIndex + 1;
        }

        private void cbCymbals_SelectedIndexChanged(object sender, EventArgs e)
        {
            UseOtherCymbals = cbCymbals.SelectedIndex;
        }

        /// <summary>
        /// The splash choice is zeroed first, so a cancelled dialog leaves choice 0.
        /// </summary>
        private void btSplashCymbal_Click(object sender, EventArgs e)
        {
            bool go = true;

            if (SetupSplashCymbalReady)
            {
                if (MessageBox.Show(msgConfigurationIsReady, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    go = false;
                }
            }
            if (go)
            {
                SetupSplashCymbalReady = false;
                UpdateSetup();
                SetupInstrument = siSplashCymbal;

                FormSplashCymbal FFormSplashCymbal = new FormSplashCymbal();
                SplashCymbalInstruments = 0;
                if (FFormSplashCymbal.ShowDialog() == DialogResult.OK)
                {
                    SplashCymbalInstruments = FFormSplashCymbal.SplashCymbalInstruments;
                    SetupStep = 1;
                }
                else
                {
                    CancelSetup();
                }
                FFormSplashCymbal.Dispose();
            }
        }

        private void lSplashCymbalStatus_Click(object sender, EventArgs e)
        {
            if (SetupSplashCymbalReady)
            {
                CancelSetup();

                if (MessageBox.Show(msgDeleteConfiguration, "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SetupSplashCymbalReady = false;
                    UpdateSetup();
                }
            }
        }

        private void btExtra7_Click(object sender, EventArgs e)
        {
            StartSetupExtra(6);
        }

        private void lExtra7_Click(object sender, EventArgs e)
        {
            DeleteSetupExtra(6);
        }

        //Enter MIDI event
        private void btEnterMIDI_Click(object sender, EventArgs e)
        {
            // Lets the user type a note instead of hitting a pad. The note is prefilled with 36
            // during bass drum setup and 38 during snare setup, and the velocity with 100. OK
            // stores both together, so a step that keeps the velocity as a threshold takes the
            // typed value.
            FormEnterMidiEvent feme = new FormEnterMidiEvent();
            switch (SetupInstrument)
            {
                case siBassDrum:
                    feme.NoteNumber = 36;
                    break;
                case siSnareDrum:
                    feme.NoteNumber = 38;
                    break;
                default:
                    feme.NoteNumber = 0;
                    break;
            }
            feme.Velocity = 100;
            if (feme.ShowDialog() == DialogResult.OK)
            {
                SetNoteAndVelocity(feme.NoteNumber, feme.Velocity);
            }
            feme.Dispose();
        }
        #endregion

        #region "Designer"

        /// <summary>
        /// Disposes the designer components, including the setup timer, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The combo item lists fix the meaning of the stored positions for kit,
        /// velocity curve, pan and cymbals. timerSetup gets a 250 ms interval but stays off until
        /// FormEasySetup_Shown enables it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormEasySetup));
            btBassDrum = new Button();
            lMessage = new Label();
            timerSetup = new Timer(components);
            lBassDrumStatus = new Label();
            btCreateInstrumentList = new Button();
            btSnareDrum = new Button();
            btToms = new Button();
            btHiHat = new Button();
            btRideCymbal = new Button();
            btCrashCymbals = new Button();
            lSnareDrumStatus = new Label();
            lTomsStatus = new Label();
            lHiHatStatus = new Label();
            lRideCymbalStatus = new Label();
            lCrashCymbalsStatus = new Label();
            tbLog = new TextBox();
            btSkip = new Button();
            lDrumKit = new Label();
            cbDrumKit = new ComboBox();
            gbSettings = new GroupBox();
            cbCymbals = new ComboBox();
            lCymbals = new Label();
            cbTomsOtherDrumKit = new ComboBox();
            cbUseTomsFromOtherDrumKit = new CheckBox();
            cbPan = new ComboBox();
            lPan = new Label();
            tbHalfOpenHiHat = new TextBox();
            lHalfOpenHiHat = new Label();
            cbVelocityCurve = new ComboBox();
            lVelocityCurve = new Label();
            btExtra1 = new Button();
            lExtra1 = new Label();
            btExtra2 = new Button();
            btExtra3 = new Button();
            btExtra4 = new Button();
            btExtra5 = new Button();
            btExtra6 = new Button();
            lExtra2 = new Label();
            lExtra3 = new Label();
            lExtra4 = new Label();
            lExtra5 = new Label();
            lExtra6 = new Label();
            gbPresets = new GroupBox();
            btLoadPreset = new Button();
            cbPresets = new ComboBox();
            btSaveToFile = new Button();
            btLoadFromFile = new Button();
            btDeleteAll = new Button();
            lSplashCymbalStatus = new Label();
            btSplashCymbal = new Button();
            lExtra7 = new Label();
            btExtra7 = new Button();
            lExtraInfo7 = new Label();
            lExtraInfo6 = new Label();
            lExtraInfo5 = new Label();
            lExtraInfo4 = new Label();
            lExtraInfo3 = new Label();
            lExtraInfo2 = new Label();
            lExtraInfo1 = new Label();
            btEnterMIDI = new Button();
            gbSettings.SuspendLayout();
            gbPresets.SuspendLayout();
            SuspendLayout();
            // 
            // btBassDrum
            // 
            btBassDrum.Location = new Point(12, 118);
            btBassDrum.Name = "btBassDrum";
            btBassDrum.Size = new Size(110, 23);
            btBassDrum.TabIndex = 1;
            btBassDrum.Text = "Bass drum";
            btBassDrum.UseVisualStyleBackColor = true;
            btBassDrum.Click += new EventHandler(btBassDrum_Click);
            // 
            // lMessage
            // 
            lMessage.AutoSize = true;
            lMessage.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lMessage.Location = new Point(12, 255);
            lMessage.Name = "lMessage";
            lMessage.Size = new Size(17, 17);
            lMessage.TabIndex = 1;
            lMessage.Text = "?";
            // 
            // timerSetup
            // 
            timerSetup.Interval = 250;
            timerSetup.Tick += new EventHandler(timerSetup_Tick);
            // 
            // lBassDrumStatus
            // 
            lBassDrumStatus.Location = new Point(12, 144);
            lBassDrumStatus.Name = "lBassDrumStatus";
            lBassDrumStatus.Size = new Size(110, 17);
            lBassDrumStatus.TabIndex = 2;
            lBassDrumStatus.Text = "???";
            lBassDrumStatus.TextAlign = ContentAlignment.TopCenter;
            lBassDrumStatus.Click += new EventHandler(lBassDrumStatus_Click);
            // 
            // btCreateInstrumentList
            // 
            btCreateInstrumentList.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btCreateInstrumentList.Location = new Point(763, 501);
            btCreateInstrumentList.Name = "btCreateInstrumentList";
            btCreateInstrumentList.Size = new Size(149, 23);
            btCreateInstrumentList.TabIndex = 23;
            btCreateInstrumentList.Text = "Create instrument list";
            btCreateInstrumentList.UseVisualStyleBackColor = true;
            btCreateInstrumentList.Click += new EventHandler(btCreateInstrumentList_Click);
            // 
            // btSnareDrum
            // 
            btSnareDrum.Location = new Point(128, 118);
            btSnareDrum.Name = "btSnareDrum";
            btSnareDrum.Size = new Size(110, 23);
            btSnareDrum.TabIndex = 2;
            btSnareDrum.Text = "Snare drum";
            btSnareDrum.UseVisualStyleBackColor = true;
            btSnareDrum.Click += new EventHandler(btSnareDrum_Click);
            // 
            // btToms
            // 
            btToms.Location = new Point(244, 118);
            btToms.Name = "btToms";
            btToms.Size = new Size(110, 23);
            btToms.TabIndex = 3;
            btToms.Text = "Toms";
            btToms.UseVisualStyleBackColor = true;
            btToms.Click += new EventHandler(btToms_Click);
            // 
            // btHiHat
            // 
            btHiHat.Location = new Point(360, 118);
            btHiHat.Name = "btHiHat";
            btHiHat.Size = new Size(110, 23);
            btHiHat.TabIndex = 4;
            btHiHat.Text = "Hi-hat";
            btHiHat.UseVisualStyleBackColor = true;
            btHiHat.Click += new EventHandler(btHiHat_Click);
            // 
            // btRideCymbal
            // 
            btRideCymbal.Location = new Point(476, 118);
            btRideCymbal.Name = "btRideCymbal";
            btRideCymbal.Size = new Size(110, 23);
            btRideCymbal.TabIndex = 5;
            btRideCymbal.Text = "Ride cymbal";
            btRideCymbal.UseVisualStyleBackColor = true;
            btRideCymbal.Click += new EventHandler(btRideCymbal_Click);
            // 
            // btCrashCymbals
            // 
            btCrashCymbals.Location = new Point(592, 118);
            btCrashCymbals.Name = "btCrashCymbals";
            btCrashCymbals.Size = new Size(110, 23);
            btCrashCymbals.TabIndex = 6;
            btCrashCymbals.Text = "Crash cymbals";
            btCrashCymbals.UseVisualStyleBackColor = true;
            btCrashCymbals.Click += new EventHandler(btCrashCymbals_Click);
            // 
            // lSnareDrumStatus
            // 
            lSnareDrumStatus.Location = new Point(128, 144);
            lSnareDrumStatus.Name = "lSnareDrumStatus";
            lSnareDrumStatus.Size = new Size(110, 17);
            lSnareDrumStatus.TabIndex = 9;
            lSnareDrumStatus.Text = "???";
            lSnareDrumStatus.TextAlign = ContentAlignment.TopCenter;
            lSnareDrumStatus.Click += new EventHandler(lSnareDrumStatus_Click);
            // 
            // lTomsStatus
            // 
            lTomsStatus.Location = new Point(244, 144);
            lTomsStatus.Name = "lTomsStatus";
            lTomsStatus.Size = new Size(110, 17);
            lTomsStatus.TabIndex = 10;
            lTomsStatus.Text = "???";
            lTomsStatus.TextAlign = ContentAlignment.TopCenter;
            lTomsStatus.Click += new EventHandler(lTomsStatus_Click);
            // 
            // lHiHatStatus
            // 
            lHiHatStatus.Location = new Point(360, 144);
            lHiHatStatus.Name = "lHiHatStatus";
            lHiHatStatus.Size = new Size(110, 17);
            lHiHatStatus.TabIndex = 11;
            lHiHatStatus.Text = "???";
            lHiHatStatus.TextAlign = ContentAlignment.TopCenter;
            lHiHatStatus.Click += new EventHandler(lHiHatStatus_Click);
            // 
            // lRideCymbalStatus
            // 
            lRideCymbalStatus.Location = new Point(476, 144);
            lRideCymbalStatus.Name = "lRideCymbalStatus";
            lRideCymbalStatus.Size = new Size(110, 17);
            lRideCymbalStatus.TabIndex = 12;
            lRideCymbalStatus.Text = "???";
            lRideCymbalStatus.TextAlign = ContentAlignment.TopCenter;
            lRideCymbalStatus.Click += new EventHandler(lRideCymbalStatus_Click);
            // 
            // lCrashCymbalsStatus
            // 
            lCrashCymbalsStatus.Location = new Point(592, 144);
            lCrashCymbalsStatus.Name = "lCrashCymbalsStatus";
            lCrashCymbalsStatus.Size = new Size(110, 17);
            lCrashCymbalsStatus.TabIndex = 13;
            lCrashCymbalsStatus.Text = "???";
            lCrashCymbalsStatus.TextAlign = ContentAlignment.TopCenter;
            lCrashCymbalsStatus.Click += new EventHandler(lCrashCymbalsStatus_Click);
            // 
            // tbLog
            // 
            tbLog.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbLog.Location = new Point(12, 12);
            tbLog.Multiline = true;
            tbLog.Name = "tbLog";
            tbLog.ReadOnly = true;
            tbLog.Size = new Size(900, 100);
            tbLog.TabIndex = 0;
            tbLog.TabStop = false;
            tbLog.Text = resources.GetString("tbLog.Text");
            // 
            // btSkip
            // 
            btSkip.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btSkip.Location = new Point(12, 501);
            btSkip.Name = "btSkip";
            btSkip.Size = new Size(58, 23);
            btSkip.TabIndex = 19;
            btSkip.Text = "Skip";
            btSkip.UseVisualStyleBackColor = true;
            btSkip.Click += new EventHandler(btSkip_Click);
            // 
            // lDrumKit
            // 
            lDrumKit.AutoSize = true;
            lDrumKit.Location = new Point(6, 26);
            lDrumKit.Name = "lDrumKit";
            lDrumKit.Size = new Size(46, 13);
            lDrumKit.TabIndex = 30;
            lDrumKit.Text = "Drum kit";
            // 
            // cbDrumKit
            // 
            cbDrumKit.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDrumKit.FormattingEnabled = true;
            cbDrumKit.Items.AddRange(new object[] {
            "Standard 1",
            "Standard 2",
            "Rock 1",
            "Rock 2",
            "Electronic 1",
            "Electronic 2",
            "Electronic 3",
            "Electronic 4",
            "Electronic 5",
            "Electronic 6",
            "Electronic 7",
            "Electronic 8",
            "Electronic 9",
            "Electronic 10",
            "Dry"});
            cbDrumKit.Location = new Point(58, 23);
            cbDrumKit.Name = "cbDrumKit";
            cbDrumKit.Size = new Size(130, 21);
            cbDrumKit.TabIndex = 14;
            cbDrumKit.SelectedIndexChanged += new EventHandler(cbDrumKit_SelectedIndexChanged);
            // 
            // gbSettings
            // 
            gbSettings.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            gbSettings.Controls.Add(cbCymbals);
            gbSettings.Controls.Add(lCymbals);
            gbSettings.Controls.Add(cbTomsOtherDrumKit);
            gbSettings.Controls.Add(cbUseTomsFromOtherDrumKit);
            gbSettings.Controls.Add(cbPan);
            gbSettings.Controls.Add(lPan);
            gbSettings.Controls.Add(tbHalfOpenHiHat);
            gbSettings.Controls.Add(lHalfOpenHiHat);
            gbSettings.Controls.Add(cbVelocityCurve);
            gbSettings.Controls.Add(lVelocityCurve);
            gbSettings.Controls.Add(lDrumKit);
            gbSettings.Controls.Add(cbDrumKit);
            gbSettings.Location = new Point(12, 405);
            gbSettings.Name = "gbSettings";
            gbSettings.Size = new Size(643, 90);
            gbSettings.TabIndex = 13;
            gbSettings.TabStop = false;
            gbSettings.Text = "Settings";
            // 
            // cbCymbals
            // 
            cbCymbals.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCymbals.FormattingEnabled = true;
            cbCymbals.Items.AddRange(new object[] {
            "Drum kit cymbals",
            "Cymbal samples",
            "Cymbal set 1",
            "Cymbal set 2",
            "Cymbal set 3"});
            cbCymbals.Location = new Point(244, 59);
            cbCymbals.Name = "cbCymbals";
            cbCymbals.Size = new Size(112, 21);
            cbCymbals.TabIndex = 41;
            cbCymbals.SelectedIndexChanged += new EventHandler(cbCymbals_SelectedIndexChanged);
            // 
            // lCymbals
            // 
            lCymbals.AutoSize = true;
            lCymbals.Location = new Point(212, 62);
            lCymbals.Name = "lCymbals";
            lCymbals.Size = new Size(26, 13);
            lCymbals.TabIndex = 40;
            lCymbals.Text = "Use";
            // 
            // cbTomsOtherDrumKit
            // 
            cbTomsOtherDrumKit.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTomsOtherDrumKit.FormattingEnabled = true;
            cbTomsOtherDrumKit.Items.AddRange(new object[] {
            "Standard 1",
            "Standard 2",
            "Rock 1",
            "Rock 2",
            "Electronic 1",
            "Electronic 2",
            "Electronic 3",
            "Electronic 4",
            "Electronic 5",
            "Electronic 6",
            "Electronic 7",
            "Electronic 8",
            "Electronic 9",
            "Electronic 10",
            "Dry"});
            cbTomsOtherDrumKit.Location = new Point(517, 59);
            cbTomsOtherDrumKit.Name = "cbTomsOtherDrumKit";
            cbTomsOtherDrumKit.Size = new Size(120, 21);
            cbTomsOtherDrumKit.TabIndex = 39;
            cbTomsOtherDrumKit.SelectedIndexChanged += new EventHandler(cbTomsOtherDrumKit_SelectedIndexChanged);
            // 
            // cbUseTomsFromOtherDrumKit
            // 
            cbUseTomsFromOtherDrumKit.AutoSize = true;
            cbUseTomsFromOtherDrumKit.Location = new Point(378, 61);
            cbUseTomsFromOtherDrumKit.Name = "cbUseTomsFromOtherDrumKit";
            cbUseTomsFromOtherDrumKit.Size = new Size(133, 17);
            cbUseTomsFromOtherDrumKit.TabIndex = 38;
            cbUseTomsFromOtherDrumKit.Text = "Use toms from drum kit";
            cbUseTomsFromOtherDrumKit.UseVisualStyleBackColor = true;
            cbUseTomsFromOtherDrumKit.CheckedChanged += new EventHandler(cbUseTomsFromOtherDrumKit_CheckedChanged);
            // 
            // cbPan
            // 
            cbPan.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPan.FormattingEnabled = true;
            cbPan.Items.AddRange(new object[] {
            "Center",
            "Audience (rh drummer)",
            "Audience (lh drummer)",
            "Right handed drummer",
            "Left handed drummer",
            "Left",
            "Right"});
            cbPan.Location = new Point(455, 23);
            cbPan.Name = "cbPan";
            cbPan.Size = new Size(182, 21);
            cbPan.TabIndex = 36;
            cbPan.SelectedIndexChanged += new EventHandler(cbPan_SelectedIndexChanged);
            // 
            // lPan
            // 
            lPan.AutoSize = true;
            lPan.Location = new Point(423, 26);
            lPan.Name = "lPan";
            lPan.Size = new Size(26, 13);
            lPan.TabIndex = 37;
            lPan.Text = "Pan";
            // 
            // tbHalfOpenHiHat
            // 
            tbHalfOpenHiHat.Location = new Point(162, 59);
            tbHalfOpenHiHat.Name = "tbHalfOpenHiHat";
            tbHalfOpenHiHat.Size = new Size(39, 20);
            tbHalfOpenHiHat.TabIndex = 34;
            // 
            // lHalfOpenHiHat
            // 
            lHalfOpenHiHat.AutoSize = true;
            lHalfOpenHiHat.Location = new Point(6, 62);
            lHalfOpenHiHat.Name = "lHalfOpenHiHat";
            lHalfOpenHiHat.Size = new Size(150, 13);
            lHalfOpenHiHat.TabIndex = 33;
            lHalfOpenHiHat.Text = "Half open hi-hat pedal position";
            // 
            // cbVelocityCurve
            // 
            cbVelocityCurve.DropDownStyle = ComboBoxStyle.DropDownList;
            cbVelocityCurve.FormattingEnabled = true;
            cbVelocityCurve.Items.AddRange(new object[] {
            "Linear",
            "Soft 1",
            "Soft 2",
            "Soft 3",
            "Hard 1",
            "Hard 2",
            "Scale 75%",
            "Scale 50%",
            "Maximum",
            "User 1"});
            cbVelocityCurve.Location = new Point(293, 23);
            cbVelocityCurve.Name = "cbVelocityCurve";
            cbVelocityCurve.Size = new Size(105, 21);
            cbVelocityCurve.TabIndex = 15;
            cbVelocityCurve.SelectedIndexChanged += new EventHandler(cbVelocityCurve_SelectedIndexChanged);
            // 
            // lVelocityCurve
            // 
            lVelocityCurve.AutoSize = true;
            lVelocityCurve.Location = new Point(212, 26);
            lVelocityCurve.Name = "lVelocityCurve";
            lVelocityCurve.Size = new Size(75, 13);
            lVelocityCurve.TabIndex = 32;
            lVelocityCurve.Text = "Velocity Curve";
            // 
            // btExtra1
            // 
            btExtra1.Location = new Point(12, 176);
            btExtra1.Name = "btExtra1";
            btExtra1.Size = new Size(110, 23);
            btExtra1.TabIndex = 7;
            btExtra1.Text = "Extra 1";
            btExtra1.UseVisualStyleBackColor = true;
            btExtra1.Click += new EventHandler(btExtra1_Click);
            // 
            // lExtra1
            // 
            lExtra1.Location = new Point(12, 202);
            lExtra1.Name = "lExtra1";
            lExtra1.Size = new Size(110, 17);
            lExtra1.TabIndex = 34;
            lExtra1.Text = "???";
            lExtra1.TextAlign = ContentAlignment.TopCenter;
            lExtra1.Click += new EventHandler(lExtra1_Click);
            // 
            // btExtra2
            // 
            btExtra2.Location = new Point(128, 176);
            btExtra2.Name = "btExtra2";
            btExtra2.Size = new Size(110, 23);
            btExtra2.TabIndex = 8;
            btExtra2.Text = "Extra 2";
            btExtra2.UseVisualStyleBackColor = true;
            btExtra2.Click += new EventHandler(btExtra2_Click);
            // 
            // btExtra3
            // 
            btExtra3.Location = new Point(244, 176);
            btExtra3.Name = "btExtra3";
            btExtra3.Size = new Size(110, 23);
            btExtra3.TabIndex = 9;
            btExtra3.Text = "Extra 3";
            btExtra3.UseVisualStyleBackColor = true;
            btExtra3.Click += new EventHandler(btExtra3_Click);
            // 
            // btExtra4
            // 
            btExtra4.Location = new Point(360, 176);
            btExtra4.Name = "btExtra4";
            btExtra4.Size = new Size(110, 23);
            btExtra4.TabIndex = 10;
            btExtra4.Text = "Extra 4";
            btExtra4.UseVisualStyleBackColor = true;
            btExtra4.Click += new EventHandler(btExtra4_Click);
            // 
            // btExtra5
            // 
            btExtra5.Location = new Point(476, 176);
            btExtra5.Name = "btExtra5";
            btExtra5.Size = new Size(110, 23);
            btExtra5.TabIndex = 11;
            btExtra5.Text = "Extra 5";
            btExtra5.UseVisualStyleBackColor = true;
            btExtra5.Click += new EventHandler(btExtra5_Click);
            // 
            // btExtra6
            // 
            btExtra6.Location = new Point(592, 176);
            btExtra6.Name = "btExtra6";
            btExtra6.Size = new Size(110, 23);
            btExtra6.TabIndex = 12;
            btExtra6.Text = "Extra 6";
            btExtra6.UseVisualStyleBackColor = true;
            btExtra6.Click += new EventHandler(btExtra6_Click);
            // 
            // lExtra2
            // 
            lExtra2.Location = new Point(128, 202);
            lExtra2.Name = "lExtra2";
            lExtra2.Size = new Size(110, 17);
            lExtra2.TabIndex = 40;
            lExtra2.Text = "???";
            lExtra2.TextAlign = ContentAlignment.TopCenter;
            lExtra2.Click += new EventHandler(lExtra2_Click);
            // 
            // lExtra3
            // 
            lExtra3.Location = new Point(244, 202);
            lExtra3.Name = "lExtra3";
            lExtra3.Size = new Size(110, 17);
            lExtra3.TabIndex = 41;
            lExtra3.Text = "???";
            lExtra3.TextAlign = ContentAlignment.TopCenter;
            lExtra3.Click += new EventHandler(lExtra3_Click);
            // 
            // lExtra4
            // 
            lExtra4.Location = new Point(360, 202);
            lExtra4.Name = "lExtra4";
            lExtra4.Size = new Size(110, 17);
            lExtra4.TabIndex = 42;
            lExtra4.Text = "???";
            lExtra4.TextAlign = ContentAlignment.TopCenter;
            lExtra4.Click += new EventHandler(lExtra4_Click);
            // 
            // lExtra5
            // 
            lExtra5.Location = new Point(476, 202);
            lExtra5.Name = "lExtra5";
            lExtra5.Size = new Size(110, 17);
            lExtra5.TabIndex = 43;
            lExtra5.Text = "???";
            lExtra5.TextAlign = ContentAlignment.TopCenter;
            lExtra5.Click += new EventHandler(lExtra5_Click);
            // 
            // lExtra6
            // 
            lExtra6.Location = new Point(592, 202);
            lExtra6.Name = "lExtra6";
            lExtra6.Size = new Size(110, 17);
            lExtra6.TabIndex = 44;
            lExtra6.Text = "???";
            lExtra6.TextAlign = ContentAlignment.TopCenter;
            lExtra6.Click += new EventHandler(lExtra6_Click);
            // 
            // gbPresets
            // 
            gbPresets.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gbPresets.Controls.Add(btLoadPreset);
            gbPresets.Controls.Add(cbPresets);
            gbPresets.Location = new Point(661, 405);
            gbPresets.Name = "gbPresets";
            gbPresets.Size = new Size(251, 90);
            gbPresets.TabIndex = 16;
            gbPresets.TabStop = false;
            gbPresets.Text = "Presets";
            // 
            // btLoadPreset
            // 
            btLoadPreset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btLoadPreset.Location = new Point(175, 57);
            btLoadPreset.Name = "btLoadPreset";
            btLoadPreset.Size = new Size(70, 23);
            btLoadPreset.TabIndex = 18;
            btLoadPreset.Text = "Load";
            btLoadPreset.UseVisualStyleBackColor = true;
            btLoadPreset.Click += new EventHandler(btLoadPreset_Click);
            // 
            // cbPresets
            // 
            cbPresets.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cbPresets.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPresets.FormattingEnabled = true;
            cbPresets.Location = new Point(6, 23);
            cbPresets.Name = "cbPresets";
            cbPresets.Size = new Size(239, 21);
            cbPresets.TabIndex = 17;
            // 
            // btSaveToFile
            // 
            btSaveToFile.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btSaveToFile.Location = new Point(661, 501);
            btSaveToFile.Name = "btSaveToFile";
            btSaveToFile.Size = new Size(96, 23);
            btSaveToFile.TabIndex = 22;
            btSaveToFile.Text = "Save to file";
            btSaveToFile.UseVisualStyleBackColor = true;
            btSaveToFile.Click += new EventHandler(btSaveToFile_Click);
            // 
            // btLoadFromFile
            // 
            btLoadFromFile.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btLoadFromFile.Location = new Point(559, 501);
            btLoadFromFile.Name = "btLoadFromFile";
            btLoadFromFile.Size = new Size(96, 23);
            btLoadFromFile.TabIndex = 21;
            btLoadFromFile.Text = "Load from file";
            btLoadFromFile.UseVisualStyleBackColor = true;
            btLoadFromFile.Click += new EventHandler(btLoadFromFile_Click);
            // 
            // btDeleteAll
            // 
            btDeleteAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btDeleteAll.Location = new Point(457, 501);
            btDeleteAll.Name = "btDeleteAll";
            btDeleteAll.Size = new Size(96, 23);
            btDeleteAll.TabIndex = 20;
            btDeleteAll.Text = "Delete All";
            btDeleteAll.UseVisualStyleBackColor = true;
            btDeleteAll.Click += new EventHandler(btDeleteAll_Click);
            // 
            // lSplashCymbalStatus
            // 
            lSplashCymbalStatus.Location = new Point(708, 144);
            lSplashCymbalStatus.Name = "lSplashCymbalStatus";
            lSplashCymbalStatus.Size = new Size(110, 17);
            lSplashCymbalStatus.TabIndex = 46;
            lSplashCymbalStatus.Text = "???";
            lSplashCymbalStatus.TextAlign = ContentAlignment.TopCenter;
            lSplashCymbalStatus.Click += new EventHandler(lSplashCymbalStatus_Click);
            // 
            // btSplashCymbal
            // 
            btSplashCymbal.Location = new Point(708, 118);
            btSplashCymbal.Name = "btSplashCymbal";
            btSplashCymbal.Size = new Size(110, 23);
            btSplashCymbal.TabIndex = 45;
            btSplashCymbal.Text = "Splash cymbal";
            btSplashCymbal.UseVisualStyleBackColor = true;
            btSplashCymbal.Click += new EventHandler(btSplashCymbal_Click);
            // 
            // lExtra7
            // 
            lExtra7.Location = new Point(708, 202);
            lExtra7.Name = "lExtra7";
            lExtra7.Size = new Size(110, 17);
            lExtra7.TabIndex = 48;
            lExtra7.Text = "???";
            lExtra7.TextAlign = ContentAlignment.TopCenter;
            lExtra7.Click += new EventHandler(lExtra7_Click);
            // 
            // btExtra7
            // 
            btExtra7.Location = new Point(708, 176);
            btExtra7.Name = "btExtra7";
            btExtra7.Size = new Size(110, 23);
            btExtra7.TabIndex = 47;
            btExtra7.Text = "Extra 7";
            btExtra7.UseVisualStyleBackColor = true;
            btExtra7.Click += new EventHandler(btExtra7_Click);
            // 
            // lExtraInfo7
            // 
            lExtraInfo7.Location = new Point(708, 219);
            lExtraInfo7.Name = "lExtraInfo7";
            lExtraInfo7.Size = new Size(110, 17);
            lExtraInfo7.TabIndex = 55;
            lExtraInfo7.Text = "???";
            lExtraInfo7.TextAlign = ContentAlignment.TopCenter;
            // 
            // lExtraInfo6
            // 
            lExtraInfo6.Location = new Point(592, 219);
            lExtraInfo6.Name = "lExtraInfo6";
            lExtraInfo6.Size = new Size(110, 17);
            lExtraInfo6.TabIndex = 54;
            lExtraInfo6.Text = "???";
            lExtraInfo6.TextAlign = ContentAlignment.TopCenter;
            // 
            // lExtraInfo5
            // 
            lExtraInfo5.Location = new Point(476, 219);
            lExtraInfo5.Name = "lExtraInfo5";
            lExtraInfo5.Size = new Size(110, 17);
            lExtraInfo5.TabIndex = 53;
            lExtraInfo5.Text = "???";
            lExtraInfo5.TextAlign = ContentAlignment.TopCenter;
            // 
            // lExtraInfo4
            // 
            lExtraInfo4.Location = new Point(360, 219);
            lExtraInfo4.Name = "lExtraInfo4";
            lExtraInfo4.Size = new Size(110, 17);
            lExtraInfo4.TabIndex = 52;
            lExtraInfo4.Text = "???";
            lExtraInfo4.TextAlign = ContentAlignment.TopCenter;
            // 
            // lExtraInfo3
            // 
            lExtraInfo3.Location = new Point(244, 219);
            lExtraInfo3.Name = "lExtraInfo3";
            lExtraInfo3.Size = new Size(110, 17);
            lExtraInfo3.TabIndex = 51;
            lExtraInfo3.Text = "???";
            lExtraInfo3.TextAlign = ContentAlignment.TopCenter;
            // 
            // lExtraInfo2
            // 
            lExtraInfo2.Location = new Point(128, 219);
            lExtraInfo2.Name = "lExtraInfo2";
            lExtraInfo2.Size = new Size(110, 17);
            lExtraInfo2.TabIndex = 50;
            lExtraInfo2.Text = "???";
            lExtraInfo2.TextAlign = ContentAlignment.TopCenter;
            // 
            // lExtraInfo1
            // 
            lExtraInfo1.Location = new Point(12, 219);
            lExtraInfo1.Name = "lExtraInfo1";
            lExtraInfo1.Size = new Size(110, 17);
            lExtraInfo1.TabIndex = 49;
            lExtraInfo1.Text = "???";
            lExtraInfo1.TextAlign = ContentAlignment.TopCenter;
            // 
            // btEnterMIDI
            // 
            btEnterMIDI.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btEnterMIDI.Location = new Point(76, 501);
            btEnterMIDI.Name = "btEnterMIDI";
            btEnterMIDI.Size = new Size(108, 23);
            btEnterMIDI.TabIndex = 56;
            btEnterMIDI.Text = "Enter MIDI event";
            btEnterMIDI.UseVisualStyleBackColor = true;
            btEnterMIDI.Click += new EventHandler(btEnterMIDI_Click);
            // 
            // FormEasySetup
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(924, 536);
            Controls.Add(btEnterMIDI);
            Controls.Add(lExtraInfo7);
            Controls.Add(lExtraInfo6);
            Controls.Add(lExtraInfo5);
            Controls.Add(lExtraInfo4);
            Controls.Add(lExtraInfo3);
            Controls.Add(lExtraInfo2);
            Controls.Add(lExtraInfo1);
            Controls.Add(lExtra7);
            Controls.Add(btExtra7);
            Controls.Add(lSplashCymbalStatus);
            Controls.Add(btSplashCymbal);
            Controls.Add(btDeleteAll);
            Controls.Add(btLoadFromFile);
            Controls.Add(btSaveToFile);
            Controls.Add(gbPresets);
            Controls.Add(lExtra6);
            Controls.Add(lExtra5);
            Controls.Add(lExtra4);
            Controls.Add(lExtra3);
            Controls.Add(lExtra2);
            Controls.Add(btExtra6);
            Controls.Add(btExtra5);
            Controls.Add(btExtra4);
            Controls.Add(btExtra3);
            Controls.Add(btExtra2);
            Controls.Add(lExtra1);
            Controls.Add(btExtra1);
            Controls.Add(gbSettings);
            Controls.Add(btSkip);
            Controls.Add(tbLog);
            Controls.Add(lCrashCymbalsStatus);
            Controls.Add(lRideCymbalStatus);
            Controls.Add(lHiHatStatus);
            Controls.Add(lTomsStatus);
            Controls.Add(lSnareDrumStatus);
            Controls.Add(btCrashCymbals);
            Controls.Add(btRideCymbal);
            Controls.Add(btHiHat);
            Controls.Add(btToms);
            Controls.Add(btSnareDrum);
            Controls.Add(btCreateInstrumentList);
            Controls.Add(lBassDrumStatus);
            Controls.Add(lMessage);
            Controls.Add(btBassDrum);
            MinimumSize = new Size(940, 575);
            Name = "FormEasySetup";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Easy Setup";
            FormClosing += new FormClosingEventHandler(FormEasySetup_FormClosing);
            FormClosed += new FormClosedEventHandler(FormEasySetup_FormClosed);
            Shown += new EventHandler(FormEasySetup_Shown);
            gbSettings.ResumeLayout(false);
            gbSettings.PerformLayout();
            gbPresets.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }
}
