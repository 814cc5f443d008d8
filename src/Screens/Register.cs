/*
 * The registration screen. On each arrival it asks LicenseService with IsLicensed(false). A Yes
 * shows the stored owner and key as read-only labels with a Home button. Any other result shows
 * editable text boxes with a Register button. Pressing Register stores the entered values in the
 * service and checks IsLicensed(true). The screen's height follows the part of the desktop the
 * soft input panel leaves visible.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Controls;
using Microsoft.WindowsCE.Forms;
using ELLEDEX.MYdea.UI.Services;

namespace ELLEDEX.MYdea.UI.Screens
{
	public class Register : UserControl, IView
	{
		private Label registrationResultLabel;
		private Label nameLabel;
		private Label licenseKeyLabel;
		private TextBox nameTextBox;
		private TextBox licenseKeyTextBox;
		private InputPanel inputPanel;
		private CustomButton customBackButton;
		private CustomButton customHomeButton;
		private CustomButton customRegisterButton;

		private readonly LicenseService licenseService = new LicenseService();
		private readonly IdeaRepository ideaRepository = new IdeaRepository();
		private Label nameContentLabel;
		private Label licenseKeyContentLabel;
		private INavigationManager myNavigationManager;

		public Register()
		{
			InitializeComponent();
			customHomeButton.Text = "Home";
			customRegisterButton.Text = "Register";
			customBackButton.Text = "Go Back";
		}

		public View View
		{
			get { return View.Register; }
		}

		public INavigationManager NavigationManager
		{
			get { return myNavigationManager; }
			set { myNavigationManager = value; }
		}

		public ELLEDEX.MYdea.UI.Domain.Idea CurrentIdea
		{
			// This screen keeps no idea; it always returns null and ignores any assigned value.
			get { return null; }
			set { }
		}

		public void OnNavigateTo(View previousView, object data)
		{
			RenderView();
		}

		private void RenderView()
		{
			LicenseResult isLicensed = licenseService.IsLicensed(false);

			if (isLicensed == LicenseResult.Yes)
			{
				customRegisterButton.Visible = false;
				customHomeButton.Visible = true;
				registrationResultLabel.Text = "Already registered";
				inputPanel.Enabled = false;

				nameContentLabel.Visible = true;
				nameTextBox.Visible = false;
				licenseKeyContentLabel.Visible = true;
				licenseKeyTextBox.Visible = false;
			}
			else
			{
				customRegisterButton.Visible = true;
				customHomeButton.Visible = false;
				inputPanel.Enabled = true;

				nameContentLabel.Visible = false;
				nameTextBox.Visible = true;
				licenseKeyContentLabel.Visible = false;
				licenseKeyTextBox.Visible = true;
			}

			// The hint appears only for No once at least two ideas exist. Any other result leaves
			// the label's text as it was.
			if (isLicensed == LicenseResult.No)
			{
				var numIdeas = ideaRepository.FindIdeas().Count;
				if (numIdeas >= 2)
					registrationResultLabel.Text = string.Format("More ideas? Please register!");
			}

			// The text box and the label both get the stored values, so whichever of the two is
			// visible shows them.
			nameTextBox.Text = licenseService.Owner;
			nameContentLabel.Text = licenseService.Owner;
			licenseKeyTextBox.Text = licenseService.LicenseKey;
			licenseKeyContentLabel.Text = licenseService.LicenseKey;

			if (string.IsNullOrEmpty(nameTextBox.Text))
				nameTextBox.Focus();
			else
				licenseKeyTextBox.Focus();

			// Keeps the bottom-anchored buttons above the input panel.
			Height = inputPanel.VisibleDesktop.Height;
		}


		private void licenseKeyTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and backspace are accepted. Together with MaxLength 5, the key holds at
			// most five digits.
			if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
				e.Handled = true;
		}

		/// <summary>
		/// The height is recalculated whenever the input panel is shown or hidden.
		/// </summary>
		private void inputPanel_EnabledChanged(object sender, EventArgs e)
		{
			Height = inputPanel.VisibleDesktop.Height;
		}

		private void customBackButton_Click(object sender, EventArgs e)
		{
			inputPanel.Enabled = false;
			NavigationManager.NavigateTo(View.About, null);
		}

		private void customHomeButton_Click(object sender, EventArgs e)
		{
			inputPanel.Enabled = false;
			NavigationManager.NavigateTo(View.Home, null);
		}

		private void customRegisterButton_Click(object sender, EventArgs e)
		{
			// The service receives the entered values before the check, so the check uses them.
			licenseService.Owner = nameTextBox.Text;
			licenseService.LicenseKey = licenseKeyTextBox.Text;
			LicenseResult isLicensed = licenseService.IsLicensed(true);
			if (isLicensed == LicenseResult.Yes)
			{
				registrationResultLabel.Text = "Registration succesful";
				// On success only the buttons are switched. The text boxes stay in place until the
				// next RenderView.
				customRegisterButton.Visible = false;
				customHomeButton.Visible = true;
			}
			else
				registrationResultLabel.Text = "Registration failed";
		}

		#region Designer members
		
		#region Component Designer generated code
		/// <summary>
		/// Required by the Forms Designer
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Forms Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.registrationResultLabel = new System.Windows.Forms.Label();
			this.nameLabel = new System.Windows.Forms.Label();
			this.licenseKeyLabel = new System.Windows.Forms.Label();
			this.nameTextBox = new System.Windows.Forms.TextBox();
			this.licenseKeyTextBox = new System.Windows.Forms.TextBox();
			this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
			this.customBackButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
			this.customHomeButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
			this.customRegisterButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
			this.nameContentLabel = new System.Windows.Forms.Label();
			this.licenseKeyContentLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// registrationResultLabel
			// 
			this.registrationResultLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
						| System.Windows.Forms.AnchorStyles.Bottom)));
			this.registrationResultLabel.BackColor = System.Drawing.Color.Black;
			this.registrationResultLabel.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
			this.registrationResultLabel.ForeColor = System.Drawing.Color.White;
			this.registrationResultLabel.Location = new System.Drawing.Point(10, 227);
			this.registrationResultLabel.Name = "registrationResultLabel";
			this.registrationResultLabel.Size = new System.Drawing.Size(220, 28);
			this.registrationResultLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// nameLabel
			// 
			this.nameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.nameLabel.BackColor = System.Drawing.Color.Black;
			this.nameLabel.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
			this.nameLabel.ForeColor = System.Drawing.Color.White;
			this.nameLabel.Location = new System.Drawing.Point(10, 3);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(67, 28);
			this.nameLabel.Text = "Name:";
			// 
			// licenseKeyLabel
			// 
			this.licenseKeyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.licenseKeyLabel.BackColor = System.Drawing.Color.Black;
			this.licenseKeyLabel.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
			this.licenseKeyLabel.ForeColor = System.Drawing.Color.White;
			this.licenseKeyLabel.Location = new System.Drawing.Point(10, 37);
			this.licenseKeyLabel.Name = "licenseKeyLabel";
			this.licenseKeyLabel.Size = new System.Drawing.Size(121, 28);
			this.licenseKeyLabel.Text = "License Key:";
			// 
			// nameTextBox
			// 
			this.nameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.nameTextBox.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
			this.nameTextBox.Location = new System.Drawing.Point(83, 3);
			this.nameTextBox.Name = "nameTextBox";
			this.nameTextBox.Size = new System.Drawing.Size(148, 31);
			this.nameTextBox.TabIndex = 9;
			// 
			// licenseKeyTextBox
			// 
			this.licenseKeyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.licenseKeyTextBox.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
			this.licenseKeyTextBox.Location = new System.Drawing.Point(137, 37);
			this.licenseKeyTextBox.MaxLength = 5;
			this.licenseKeyTextBox.Name = "licenseKeyTextBox";
			this.licenseKeyTextBox.Size = new System.Drawing.Size(94, 31);
			this.licenseKeyTextBox.TabIndex = 10;
			this.licenseKeyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.licenseKeyTextBox_KeyPress);
			// 
			// inputPanel
			// 
			this.inputPanel.EnabledChanged += new System.EventHandler(this.inputPanel_EnabledChanged);
			// 
			// customBackButton
			// 
			this.customBackButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.customBackButton.BackColor = System.Drawing.Color.Black;
			this.customBackButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.customBackButton.ForeColor = System.Drawing.Color.White;
			this.customBackButton.Location = new System.Drawing.Point(10, 256);
			this.customBackButton.Name = "customBackButton";
			this.customBackButton.Size = new System.Drawing.Size(105, 29);
			this.customBackButton.TabIndex = 18;
			this.customBackButton.Click += new System.EventHandler(this.customBackButton_Click);
			// 
			// customHomeButton
			// 
			this.customHomeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.customHomeButton.BackColor = System.Drawing.Color.Black;
			this.customHomeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.customHomeButton.ForeColor = System.Drawing.Color.White;
			this.customHomeButton.Location = new System.Drawing.Point(126, 256);
			this.customHomeButton.Name = "customHomeButton";
			this.customHomeButton.Size = new System.Drawing.Size(105, 29);
			this.customHomeButton.TabIndex = 22;
			this.customHomeButton.Click += new System.EventHandler(this.customHomeButton_Click);
			// 
			// customRegisterButton
			// 
			this.customRegisterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.customRegisterButton.BackColor = System.Drawing.Color.Black;
			this.customRegisterButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.customRegisterButton.ForeColor = System.Drawing.Color.White;
			this.customRegisterButton.Location = new System.Drawing.Point(126, 256);
			this.customRegisterButton.Name = "customRegisterButton";
			this.customRegisterButton.Size = new System.Drawing.Size(105, 29);
			this.customRegisterButton.TabIndex = 23;
			this.customRegisterButton.Click += new System.EventHandler(this.customRegisterButton_Click);
			// 
			// nameContentLabel
			// 
			this.nameContentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.nameContentLabel.BackColor = System.Drawing.Color.Black;
			this.nameContentLabel.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
			this.nameContentLabel.ForeColor = System.Drawing.Color.White;
			this.nameContentLabel.Location = new System.Drawing.Point(83, 3);
			this.nameContentLabel.Name = "nameContentLabel";
			this.nameContentLabel.Size = new System.Drawing.Size(148, 31);
			// 
			// licenseKeyContentLabel
			// 
			this.licenseKeyContentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.licenseKeyContentLabel.BackColor = System.Drawing.Color.Black;
			this.licenseKeyContentLabel.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
			this.licenseKeyContentLabel.ForeColor = System.Drawing.Color.White;
			this.licenseKeyContentLabel.Location = new System.Drawing.Point(137, 37);
			this.licenseKeyContentLabel.Name = "licenseKeyContentLabel";
			this.licenseKeyContentLabel.Size = new System.Drawing.Size(94, 31);
			// 
			// Register
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.licenseKeyContentLabel);
			this.Controls.Add(this.nameContentLabel);
			this.Controls.Add(this.customRegisterButton);
			this.Controls.Add(this.licenseKeyTextBox);
			this.Controls.Add(this.nameTextBox);
			this.Controls.Add(this.licenseKeyLabel);
			this.Controls.Add(this.nameLabel);
			this.Controls.Add(this.registrationResultLabel);
			this.Controls.Add(this.customBackButton);
			this.Controls.Add(this.customHomeButton);
			this.Name = "Register";
			this.Size = new System.Drawing.Size(240, 294);
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
	}
}
