/*
 * Wraps an XNA SoundEffectInstance created from the given SoundEffect, with Ready starting true
 * and both stop flags false; SND stays null when no effect is passed, which Dispose checks.
 */
using System.Windows.Forms;
using Microsoft.Xna.Framework.Audio;

namespace calleTo
{
    public class SoundEffectInstanceFGHB
    {
        public SoundEffectInstance SND;
        public bool Ready;
        public bool Stop;
        public bool StopFast;

        public SoundEffectInstanceFGHB(SoundEffect SE)
        {
            Ready = true;
            Stop = false;
            StopFast = false;
            if (SE != null)
            {
                SND = SE.CreateInstance();
            }
        }
        public void Dispose()
        {
            if (SND != null)
            {
                SND.Dispose();
            }
        }
    }
}
