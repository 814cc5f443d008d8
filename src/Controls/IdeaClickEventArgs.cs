/*
 * Carries the IdeaInformation of a clicked idea to event handlers; only the constructor sets Idea.
 */
using System;
using ELLEDEX.MYdea.UI.Domain;

namespace ELLEDEX.MYdea.UI.Controls
{
    public class IdeaClickEventArgs : EventArgs
    {
        public IdeaClickEventArgs(IdeaInformation idea)
        {
            Idea = idea;
        }

        public IdeaInformation Idea { get; private set; }
    }
}
