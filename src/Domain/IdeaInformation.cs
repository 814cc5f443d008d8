/*
 * Holds one idea's name, type, file name and timestamp; the timestamp defaults to the moment of
 * construction.
 */
using System;

namespace ELLEDEX.MYdea.UI.Domain
{
    public class IdeaInformation
    {
        public IdeaInformation()
        {
            IdeaDateTime = DateTime.Now;
        }

        public String Name { get; set; }
        public IdeaType Type { get; set; }
        public DateTime IdeaDateTime { get; set; }
        public String FileName { get; set; }
    }
}
