/*
 * Holds process-wide mutable values as static fields with initial defaults, covering single-cycle
 * import options, rhythm settings and user-curve editing state; any code can read or overwrite
 * them, and nothing here saves or reloads them.
 */
namespace calleTo {
    public static class Memory {
        public static string ImportSingleCycleFilename = "";
        public static int ImportSingleCycleMaxCurvePoints = 50;
        public static bool ImportSingleCycleReduce = true;
        public static double ImportSingleCycleTolerance = 5;

        // last changes in Rhythm Form
        public static string RhythmPattern = "";
        public static int RhythmAttack = 0;
        public static int RhythmAttackCurve = 0;
        public static int RhythmBaseLevel = 0;
        public static int RhythmDecayCurve = 0;
        public static int RhythmHold = 0;
        public static int RhythmPreset = 0;

        public static int UserCurvesSnapToScale = 0;

        public static bool UserCurvesStepEditingActive = false;
        public static int UserCurvesStepEditingSteps = 6;

        public static int UserCurvesCurrent = 0;

        public static int UserCurvesBackground = 0;
    }
}
