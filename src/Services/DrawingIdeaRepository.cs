using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ELLEDEX.MYdea.UI.Domain;

namespace ELLEDEX.MYdea.UI.Services
{
    public class DrawingIdeaRepository : BaseIdeaRepository, IIdeaRepository
    {
        private const string FormatForExtension = "{0}.png";

        /// <summary>
        /// Only Draw ideas are written; other types return without touching disk. FileName is set
        /// only after the PNG save succeeds.
        /// </summary>
        public void SaveIdea(Idea ideaToSave)
        {
            if (ideaToSave.Information.Type == IdeaType.Draw)
            {
                var fileName = GetFileName(String.Format(FormatForExtension, ideaToSave.Information.Name));

                // GetFileName numbers a name already saved, so no file is overwritten.
                using (var stream = new StreamWriter(fileName, false))
                    ideaToSave.Graphics.Save(stream.BaseStream, ImageFormat.Png);

                ideaToSave.Information.FileName = fileName;
            }
        }

        public System.Collections.Generic.IList<IdeaInformation> FindIdeas()
        {
            return FindFilesForPattern("png", IdeaType.Draw);
        }

        public Idea LoadIdea(IdeaInformation ideaToLoad)
        {
            if (ideaToLoad.Type == IdeaType.Draw)
            {
                // The path is rebuilt from the idea's Name with the same "{0}.png" pattern, not
                // read from FileName. The file is read into memory, so it can still be deleted.
                var idea = new Idea(ideaToLoad)
                {
                    Graphics =
                        new Bitmap(new MemoryStream(File.ReadAllBytes(
                        Path.Combine(Constants.IdeaPath, String.Format(FormatForExtension, ideaToLoad.Name)))))
                };
                return idea;
            }

            // Non-Draw ideas yield null.
            return null;
        }

        public void Delete(Idea ideaToDelete)
        {
            if (ideaToDelete.Information.Type == IdeaType.Draw)
            {
                var fileName = Path.Combine(Constants.IdeaPath, String.Format(FormatForExtension, ideaToDelete.Information.Name));
                // A missing file is skipped, so deleting twice does nothing.
                if (File.Exists(fileName))
                    File.Delete(fileName);
            }
        }
    }
}
