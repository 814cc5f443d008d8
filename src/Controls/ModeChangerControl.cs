/*
 * Shows an idea type's modes as three labels. Setting Current asks the type for its modes and
 * writes the current, previous and next modes into the centre, left and right labels.
 */
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Domain;
using ELLEDEX.MYdea.UI.Extensions;
using ELLEDEX.Touch;

namespace ELLEDEX.MYdea.UI.Controls
{
    public partial class ModeChangerControl : TouchControl
    {
        public ModeChangerControl()
        {
            InitializeComponent();
        }

        public IdeaType Current
        {
            set
            {
                Modes = value.DetermineModes();

                currentModeLabel.Text = Modes.Current.ToString();
                previousModeLabel.Text = Modes.Previous.ToString();
                nextModeLabel.Text = Modes.Next.ToString();
            }
        }

        /// <summary>
        /// Setting Modes directly changes no label text; only Current refreshes the labels.
        /// </summary>
        public IdeaTypeModes Modes{get; set;}
    }
}
