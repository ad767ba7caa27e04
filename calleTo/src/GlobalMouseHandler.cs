using System.Windows.Forms;

namespace calleTo
{
    /// <summary>
    /// Application-wide message filter that raises TheMouseMoved on every mouse move in any window
    /// of the program. It never consumes a message. FormInstrument registers it with
    /// Application.AddMessageFilter so that mouse activity restarts its idle and backup timers.
    /// </summary>
    public class GlobalMouseHandler : IMessageFilter
    {
        private const int WM_MOUSEMOVE = 0x0200;

        public event MouseMovedEvent TheMouseMoved;

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_MOUSEMOVE)
            {
                if (TheMouseMoved != null)
                {
                    TheMouseMoved();
                }
            }
            // Always false: the message goes on to its window.
            return false;
        }
    }
}
