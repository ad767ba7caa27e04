namespace calleTo
{
    /// <summary>
    /// Working state of a filter envelope (Glob.ApplyFilterWithEG and Glob.aw): the envelope,
    /// its segment end times in samples, and the curve and parameter of the current segment.
    /// </summary>
    public struct Globals
    {
        public Envelope EGF;
        public int curve;
        public int param;
        public int Time1;
        public int Time2;
        public int Time3;
        public int Time4;
    }
}
