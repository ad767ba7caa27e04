namespace calleTo
{
    /// <summary>
    /// The instruments FormEasySetup builds. They are only passed to CreateInstrument, CreateTom
    /// and InstrumentData and never stored; 0 means "none". 1..22 are the waveform indices of
    /// FormInstrument's drum-kit preset list, so both reach InstrumentData.CreateElectronic alike.
    /// </summary>
    public static class Enums
    {
        public const int iBassDrum1 = 1;
        public const int iSnareDrum1 = 2;
        public const int iSnareDrum1CrossStick = 3;
        public const int iSnareDrum1RimShot = 4;
        public const int iSnareDrum1SnareOff = 5;
        public const int iTom1Low1 = 6;
        public const int iTom1Low2 = 7;
        public const int iTom1Mid1 = 8;
        public const int iTom1Mid2 = 9;
        public const int iTom1High1 = 10;
        public const int iTom1High2 = 11;
        public const int iCymbalHihatClosedBow = 12;
        public const int iCymbalHihatOpenBow = 13;
        public const int iCymbalHihatPedalBow = 14;
        public const int iCymbalRide1Bow = 15;
        public const int iCymbalRide2Bow = 16;
        public const int iCymbalRideBellBow = 17;
        public const int iCymbalCrash1Bow = 18;
        public const int iCymbalCrash2Bow = 19;
        public const int iCymbalSplashBow = 20;
        public const int iCymbalChinese1Bow = 23;
        public const int iMetalCowbell1 = 21;
        public const int iWoodclaves1 = 22;
        public const int iTimbalesLow = 24;
        public const int iTimbalesHigh = 25;
    }
}
