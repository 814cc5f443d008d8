/*
 * Combines the writing, drawing and photo repositories behind one IIdeaRepository. Saves, loads
 * and deletes are passed to each of them, and the photo one acts only on its own idea type.
 * Listing merges all their results and sorts them, and for an unlicensed copy it keeps only two.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Domain;

namespace ELLEDEX.MYdea.UI.Services
{
    public class IdeaRepository : IIdeaRepository
    {
        private readonly IList<IIdeaRepository> repositories;
        private readonly LicenseService licenseService = new LicenseService();

        public IdeaRepository()
        {
            var ideaRepositories = new List<IIdeaRepository>();
            ideaRepositories.Add(new WritingIdeaRepository());
            ideaRepositories.Add(new DrawingIdeaRepository());
            ideaRepositories.Add(new PhotoIdeaRepository());
            repositories = ideaRepositories;
        }

        public void SaveIdea(Idea ideaToSave)
        {
            if (!Directory.Exists(Constants.IdeaPath)) Directory.CreateDirectory(Constants.IdeaPath);

            // The photo repository, for instance, acts only on Photo ideas and sets
            // Information.FileName, which is where the name below is taken from.
            foreach (IIdeaRepository repository in repositories)
            {
                repository.SaveIdea(ideaToSave);
            }
            // The idea takes the name of the file it was saved under, which may be numbered.
            ideaToSave.Information.Name = Path.GetFileNameWithoutExtension(ideaToSave.Information.FileName);
        }

        public IList<IdeaInformation> FindIdeas()
        {
            // Union drops duplicates, and the order is newest IdeaDateTime first, with ties broken
            // by Name.
            var sortedIdeas =
                repositories.Aggregate(new List<IdeaInformation>().AsEnumerable(),
                                       (ideas, repository) => ideas.Union(repository.FindIdeas())).OrderByDescending(i => i.IdeaDateTime).ThenBy(i => i.Name);

            if (licenseService.IsLicensed(false) == LicenseResult.No)
                return sortedIdeas.Take(2).ToList();
            else
                return sortedIdeas.ToList();
        }

        public Idea LoadIdea(IdeaInformation ideaToLoad)
        {
            var ideas = new List<Idea>();
            foreach (IIdeaRepository repository in repositories)
            {
                ideas.Add(repository.LoadIdea(ideaToLoad));
            }
            // The photo repository returns null for types it does not handle, so the first
            // non-null result is the loaded idea, or null if none matched.
            return ideas.Where(idea => idea != null).FirstOrDefault();
        }

        public void Delete(Idea ideaToDelete)
        {
            foreach (IIdeaRepository repository in repositories)
            {
				repository.Delete(ideaToDelete);
            }
        }
    }
}
