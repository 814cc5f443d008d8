// Stand-in for Microsoft.WindowsCE.Forms.InputPanel, the soft keyboard of the device. It draws no
// keyboard; while Enabled it keeps the bottom of the screen for one, as the device's panel does.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        private const int PanelHeight = 80;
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
            get
            {
                Rectangle desktop = Screen.PrimaryScreen.WorkingArea;
                if (enabled)
                    desktop.Height -= PanelHeight;
                return desktop;
            }
        }
    }
}
