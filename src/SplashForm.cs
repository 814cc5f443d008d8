/*
 * A splash form whose logo grows outward from the vertical middle. On Load, a thread-pool timer
 * ticks every timerInterval ms. Each tick counts itself and marshals UpdateLoading onto the UI
 * thread, which adds one pixel of height and re-centres the logo until it reaches its designed
 * height. KillMe fits an EventHandler; it sets the disposing flag, disposes the timer and closes
 * the form.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using ELLEDEX.MYdea.UI.Services;

namespace ELLEDEX.MYdea.UI
{
	public class SplashForm : Form
	{
		private readonly int timerInterval;
		/// <summary>
		/// Set by KillMe. The parameter of Dispose(bool) has the same name and hides this field
		/// inside that method.
		/// </summary>
		private bool disposing;
		private int initialLogoTop;
		private int logoHeight;
		private int numUpdates;
		private System.Threading.Timer splashTimer;
		private ELLEDEX.MYdea.UI.Controls.ImageButton logoButton;
		private System.ComponentModel.IContainer components = null;

		public SplashForm()
		{
			InitializeComponent();
		}
		public SplashForm(int timerIntervalMs)
		{
			timerInterval = timerIntervalMs;
			InitializeComponent();
		}

		/// <summary>
		/// Elapsed time estimated from the ticks counted so far: 40 ticks at 25 ms give 1000.
		/// </summary>
		public int GetUpMilliseconds()
		{
			return numUpdates * timerInterval;
		}

		private void SplashForm_Load(object sender, EventArgs e)
		{
			Text = "MYdea";
			MaximizeBox = false;
			MinimizeBox = false;
			ControlBox = false;
			FormBorderStyle = FormBorderStyle.None;
			Menu = null;

			TimerCallback timerDelegate = new TimerCallback(Move);
			splashTimer = new System.Threading.Timer(timerDelegate, null, timerInterval, timerInterval);

			// The designed logo height is kept and the logo starts at zero height, so it can grow
			// back to that height.
			initialLogoTop = Height / 2;
			logoHeight = logoButton.Height;
			logoButton.Height = 0;
			logoButton.Top = initialLogoTop;
		}

		private void Move(Object state)
		{
			numUpdates++;
			if (!disposing)
			{
				try
				{
					// Invoke is needed because the callback runs off the UI thread. Any exception
					// from it is swallowed so that it does not escape the timer thread.
					Invoke(new EventHandler(UpdateLoading));
				}
				catch (Exception) { }
			}
		}

		private void UpdateLoading(object sender, EventArgs e)
		{
			if (logoButton.Height < logoHeight)
			{
				logoButton.Height += 1;
				// The logo moves up by half its height so that its centre stays at initialLogoTop.
				// With a client height of 294 the centre is at 147; a logo height of 20 gives Top
				// 137.
				logoButton.Top = initialLogoTop - logoButton.Height / 2;
			}
		}

		public void KillMe(object o, EventArgs e)
		{
			disposing = true;
			splashTimer.Dispose();
			Close();
		}

		#region Designer members
		#region Windows Forms Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
			this.logoButton = new ELLEDEX.MYdea.UI.Controls.ImageButton();
			this.SuspendLayout();
			// 
			// logoButton
			// 
			this.logoButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.logoButton.BackColor = System.Drawing.Color.Transparent;
			this.logoButton.Image = ((System.Drawing.Image)(resources.GetObject("logoButton.Image")));
			this.logoButton.Location = new System.Drawing.Point(0, 123);
			this.logoButton.Name = "logoButton";
			this.logoButton.Size = new System.Drawing.Size(240, 53);
			this.logoButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.logoButton.TabIndex = 1;
			// 
			// SplashForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.logoButton);
			this.ForeColor = System.Drawing.Color.White;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "SplashForm";
			this.Text = "SplashForm";
			this.Load += new System.EventHandler(this.SplashForm_Load);
			this.ResumeLayout(false);


		}
		#endregion
		#endregion
	}
}
