using System;

namespace CreateFolder
{
    /// <summary>
    /// Tells whether the controls that wait on a running search may be used again (flag true) or
    /// must stay disabled (flag false).
    /// </summary>
    public class ControlEnableFlag : EventArgs
    {
        public bool flag { get; private set; }

        public ControlEnableFlag(bool flag)
        {
            this.flag = flag;
        }
    }
}
