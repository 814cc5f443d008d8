/*
 * Stores photo ideas as .jpg files in the idea folder, named after the idea. Save, load and delete
 * ignore ideas of other types, and LoadIdea returns null for them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ELLEDEX.MYdea.UI.Domain;

namespace ELLEDEX.MYdea.UI.Services
{
    public class PhotoIdeaRepository : BaseIdeaRepository, IIdeaRepository
    {
        private const string FormatForExtension = "{0}.jpg";

        public void SaveIdea(Idea ideaToSave)
        {
            if (ideaToSave.Information.Type == IdeaType.Photo)
            {
				string photoFileName = GetFileName(string.Format(FormatForExtension, ideaToSave.Information.Name));
                // The source photo is copied, not moved, to a free name from GetFileName, so an
                // existing file with the same name is kept and the new one is numbered.
                File.Copy(ideaToSave.PhotoFileName, photoFileName);
				ideaToSave.Information.FileName = photoFileName;
            }
        }

        public IList<IdeaInformation> FindIdeas()
        {
            return FindFilesForPattern("jpg", IdeaType.Photo);
        }

        public Idea LoadIdea(IdeaInformation ideaToLoad)
        {
            if (ideaToLoad.Type == IdeaType.Photo)
            {
                var result = new Idea(ideaToLoad)
                                 {
                                     PhotoFileName = Path.Combine(Constants.IdeaPath, string.Format(FormatForExtension, ideaToLoad.Name))
                                 };
                return result;
            }
            return null;
        }

        public void Delete(Idea ideaToDelete)
        {
            if (ideaToDelete.Information.Type == IdeaType.Photo)
            {
                string filePath = Path.Combine(Constants.IdeaPath, string.Format(FormatForExtension, ideaToDelete.Information.Name));

                if (File.Exists(filePath))
                    File.Delete(filePath);
            }
        }
    }
}
