// Stand-in for ScriptHookVDotNet 2's GTA.Script: the base class of each script the game creates.
// The console game raises Tick every tick, KeyDown on each key press and Aborted when it ends.
using System;
using System.Windows.Forms;

namespace GTA
{
    public abstract class Script
    {
        public event EventHandler Tick;
        public event KeyEventHandler KeyDown;
        public event EventHandler Aborted;

        public int Interval { get; set; }

        // SHVDN lets other scripts run while one waits; here every model loads at once, so nothing waits.
        public static void Wait(int ms)
        {
        }

        internal void RaiseTick()
        {
            Tick?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseKeyDown(Keys key)
        {
            KeyDown?.Invoke(this, new KeyEventArgs(key));
        }

        internal void RaiseAborted()
        {
            Aborted?.Invoke(this, EventArgs.Empty);
        }
    }
}
