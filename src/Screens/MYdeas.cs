/*
 * Lists saved ideas in a scrolling repeater and opens the one tapped. Each time the screen is
 * navigated to, it reloads the ideas from the repository into the repeater, then shows the up and
 * down buttons only when the repeater reports more items in that direction. Tapping an idea loads
 * its full record and goes to ViewIt with it, or goes Home if loading returns null.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using ELLEDEX.MYdea.UI.Controls;
using ELLEDEX.MYdea.UI.Domain;
using ELLEDEX.MYdea.UI.Extensions;
using ELLEDEX.MYdea.UI.Services;

namespace ELLEDEX.MYdea.UI.Screens
{
	public partial class MYdeas : UserControl, IView
	{
		private readonly IIdeaRepository ideaRepository;

		public MYdeas()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			customBackButton.Text = "Go Back";
			customUpButton.Text = "/\\";
			customDownButton.Text = "\\/";

			// Create instances of class level objects
			ideaRepository = new IdeaRepository();

			// Setup event hooks
			ideaRepeater.IdeaClicked += IdeaClicked;
		}

		#region IView Members

		public View View
		{
			get { return Screens.View.Mydeas; }
		}

		public INavigationManager NavigationManager { get; set; }

		/// <summary>
		/// Always returns null and discards any assigned value, so this screen never holds a
		/// current idea.
		/// </summary>
		public Idea CurrentIdea
		{
			get { return null; }
			set { }
		}

		public void OnNavigateTo(View previousView, object data)
		{
			Cursor.Current = Cursors.WaitCursor;

			// Setup the repeater
			ideaRepeater.Ideas = ideaRepository.FindIdeas();

			// Update buttons
			UpdateButtons();

			Cursor.Current = Cursors.Default;
		}

		#endregion

		#region Event Handlers

		private void IdeaClicked(object sender, IdeaClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// Load the idea
			IdeaInformation info = e.Idea;
			Idea idea = ideaRepository.LoadIdea(info);

			// Render the details screen
			if (idea != null)
			{
				NavigationManager.NavigateTo(Screens.View.ViewIt, idea);
			}
			else
			{
				NavigationManager.NavigateTo(Screens.View.Home, null);
			}
		}

		/// <summary>
		/// Must run after any change to the repeater's items or scroll position, or the arrows
		/// would show stale state.
		/// </summary>
		private void UpdateButtons()
		{
			customUpButton.Visible = ideaRepeater.HasItemsUp();
			customDownButton.Visible = ideaRepeater.HasItemsDown();
		}

		#endregion

		#region Control Events

		private void customBackButton_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			NavigationManager.NavigateTo(Screens.View.Home, null);
		}

		private void customUpButton_Click(object sender, EventArgs e)
		{
			ideaRepeater.ScrollUp();
			UpdateButtons();
		}

		private void customDownButton_Click(object sender, EventArgs e)
		{
			ideaRepeater.ScrollDown();
			UpdateButtons();
		}

		#endregion
	}
}
