/*
 * Stores written ideas as .txt files named after the idea. Each operation acts only on ideas of
 * type Write. LoadIdea returns null for other types, and the other methods do nothing for them.
 */
using System.Collections.Generic;
using System.IO;
using ELLEDEX.MYdea.UI.Domain;

namespace ELLEDEX.MYdea.UI.Services
{
	public class WritingIdeaRepository : BaseIdeaRepository, IIdeaRepository
	{
		private const string FormatForExtension = "{0}.txt";

		public void SaveIdea(Idea ideaToSave)
		{
			if (ideaToSave.Information.Type == IdeaType.Write)
			{
				string fileName = GetFileName(string.Format(FormatForExtension, ideaToSave.Information.Name));
				// GetFileName numbers a name already saved, so no file is overwritten.
				using (StreamWriter writer = new StreamWriter(fileName, false))
				{
					writer.Write(ideaToSave.Text);
				}
				// Records the path that was actually written, which may differ from the one built
				// from the name.
				ideaToSave.Information.FileName = fileName;
			}
		}

		public IList<IdeaInformation> FindIdeas()
		{
			// The lookup is handed to the base class with the txt pattern and the Write type.
			return FindFilesForPattern("txt", IdeaType.Write);
		}

		public Idea LoadIdea(IdeaInformation ideaToLoad)
		{
			if (ideaToLoad.Type == IdeaType.Write)
			{
				Idea idea = new Idea(ideaToLoad);
				// Reading and deleting build the path from Constants.IdeaPath and the idea's name,
				// not from Information.FileName.
				using (StreamReader reader = new StreamReader(Path.Combine(Constants.IdeaPath, string.Format(FormatForExtension, ideaToLoad.Name))))
				{
					idea.Text = reader.ReadToEnd() ;
				}
				return idea;
			}
			else
			{
				return null;
			}
		}

		public void Delete(Idea ideaToDelete)
		{
			if (ideaToDelete.Information.Type == IdeaType.Write)
			{
				string fileName = Path.Combine(Constants.IdeaPath, string.Format(FormatForExtension, ideaToDelete.Information.Name));
				if (File.Exists(fileName))
					File.Delete(fileName);
			}
		}
	}
}
