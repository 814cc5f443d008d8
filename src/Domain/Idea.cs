/*
 * Holds one idea: its IdeaInformation metadata plus content fields for text, a bitmap drawing and
 * a photo file path, of which the photo repository fills PhotoFileName. The parameterless
 * constructor starts with a new IdeaInformation, so Information is not null there.
 */
using System.Drawing;

namespace ELLEDEX.MYdea.UI.Domain
{
    public class Idea
    {
        private IdeaInformation information;
        private string text;
        private Bitmap graphics;
        private string photoFileName;

        public Idea() : this(new IdeaInformation())
        {
        }
        
        public Idea(IdeaInformation information)
        {
            Information = information;
        }

        public IdeaInformation Information
        {
            get { return information; }
            set { information = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public Bitmap Graphics
        {
            get { return graphics; }
            set { graphics = value; }
        }

        public string PhotoFileName
        {
            get { return photoFileName; }
            set { photoFileName = value; }
        }
    }
}
