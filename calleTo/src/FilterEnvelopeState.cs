namespace calleTo
{
    /// <summary>
    /// Working state of a filter envelope (Glob.ApplyFilterWithEG and Glob.FilterEnvelopeLevel):
    /// the envelope, its segment end times in samples, and the curve and parameter of the current
    /// segment.
    /// </summary>
    public struct FilterEnvelopeState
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
