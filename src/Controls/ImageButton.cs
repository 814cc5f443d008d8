/*
 * Shows an image in a PictureBox docked to fill the control and passes Image and SizeMode through
 * to it. Because the picture box covers the whole surface, Click and DoubleClick subscriptions are
 * attached to the picture box rather than to the control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ELLEDEX.MYdea.UI.Controls
{
    public partial class ImageButton : UserControl
    {
        public ImageButton()
        {
            InitializeComponent();
        }

		public Image Image
		{
			get { return this.pictureBox.Image; }
			set { this.pictureBox.Image = value; }
		}

		public PictureBoxSizeMode SizeMode
		{
			get { return this.pictureBox.SizeMode; }
			set { this.pictureBox.SizeMode = value; }
		}

		new public event EventHandler Click
		{
			add { this.pictureBox.Click += value; }
			remove { this.pictureBox.Click -= value; }
       	}

		new public event EventHandler DoubleClick
		{
			add { this.pictureBox.DoubleClick += value; }
			remove { this.pictureBox.DoubleClick -= value; }
		}
    }
}
