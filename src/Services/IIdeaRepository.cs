/*
 * Contract for stored ideas: save one, list their IdeaInformation summaries, load a full Idea from
 * a summary, and delete one.
 */
using System.Collections.Generic;
using ELLEDEX.MYdea.UI.Domain;

namespace ELLEDEX.MYdea.UI.Services
{
    public interface IIdeaRepository
    {
        void SaveIdea(Idea ideaToSave);
        IList<IdeaInformation> FindIdeas();
        Idea LoadIdea(IdeaInformation ideaToLoad);
        void Delete(Idea ideaToDelete);
    }
}
