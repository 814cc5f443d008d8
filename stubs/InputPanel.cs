// Stand-in for Microsoft.WindowsCE.Forms.InputPanel, the soft keyboard of the device. It draws no
// keyboard and keeps no room for one: keys come from the real keyboard, so the whole working area
// stays free whether Enabled or not.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        private bool enabled;

        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        public event EventHandler EnabledChanged;

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                if (EnabledChanged != null) EnabledChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The part of the screen that the panel leaves free.
        /// </summary>
        public Rectangle VisibleDesktop
        {
            get { return Screen.PrimaryScreen.WorkingArea; }
        }
    }
}
