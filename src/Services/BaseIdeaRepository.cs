/*
 * Shared file helpers for the idea repositories, which keep ideas as files under
 * Constants.IdeaPath. FindFilesForPattern turns each file with a given extension into an
 * IdeaInformation. GetFileName turns a requested name into a full path inside that folder that no
 * existing file uses.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;
using ELLEDEX.MYdea.UI.Domain;

namespace ELLEDEX.MYdea.UI.Services
{
    public class BaseIdeaRepository
    {
        protected static IList<IdeaInformation> FindFilesForPattern(string extension, IdeaType ideaTypeToApply)
        {
            var result = new List<IdeaInformation>();
            var directory = new DirectoryInfo(Constants.IdeaPath);

            // A missing folder gives an empty list rather than an error.
            if (directory.Exists)
            {
                FileInfo[] files = directory.GetFiles(string.Format("*.{0}", extension));

                foreach (FileInfo file in files)
                {
                    result.Add(new IdeaInformation
                    {
                        Name = System.IO.Path.GetFileNameWithoutExtension(file.Name),
                        IdeaDateTime = file.CreationTime,
                        Type = ideaTypeToApply,
						FileName = file.FullName
                    });
                }
            }
            return result;
        }

        protected static string GetFileName(string fileName)
        {
            //Create file/path
            string path = Constants.IdeaPath;

			string[] invalidCharacterPatterns = { @"\+", "/", @"\?", @"\[", @"\]", @"\\", "=", "<", ">", ":", ";", "\"", "," };
            int i = 0;
            // The entries of invalidCharacterPatterns are regex patterns.
            for (; i < invalidCharacterPatterns.Length; i++)
            {
                // Each listed character becomes a space, so "a/b?.jpg" becomes "a b .jpg"; the dot
                // is kept, so the extension survives.
                fileName = Regex.Replace(fileName, invalidCharacterPatterns[i], " ");
            }

            string extension = System.IO.Path.GetExtension(fileName);
            // Numbering works on the name without its extension, and the extension is put back
            // after each step.
            string fName = System.IO.Path.GetFileNameWithoutExtension(fileName);

            //If file exists
            bool Loop = true;
            int j = 0;
            while (Loop)
            {
                // Example: if "idea.jpg" exists, the name becomes "idea (1).jpg"; if that exists
                // too, 1 is parsed from the name and "idea (2).jpg" is tried, and so on until a
                // free name is found.
                if (System.IO.File.Exists(System.IO.Path.Combine(path, fileName)))
                {
                    j = j + 1;
                    int oldNumber;
                    // Numbers on from n only a name that ends in " (n)"; any other name, like "x
                    // (a)" or "v2)", is numbered as a whole.
                    if (fName.EndsWith(")") && fName.LastIndexOf(" (") >= 0
                        && Int32.TryParse(fName.Substring(fName.LastIndexOf(" (") + 2, fName.LastIndexOf(")") - fName.LastIndexOf(" (") - 2), out oldNumber))
                    {
                        j = oldNumber + 1;
                        fName = (fName.Substring(0, fName.LastIndexOf(" (")) + " (" + j + ")");
                    }
                    else
                    {
                        fName = fName + " (" + j + ")";
                    }
                }
                else
                {
                    Loop = false;
                }
                fileName = fName + extension;
            }

            return System.IO.Path.Combine(path, fileName);
        }
    }
}
