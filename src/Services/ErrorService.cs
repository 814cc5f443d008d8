using System;
using System.IO;
using Microsoft.Win32;
using Microsoft.WindowsMobile.PocketOutlook;

namespace ELLEDEX.MYdea.UI.Services
{
    /// <summary>
    /// Logs fatal errors beside the ideas folder and remembers in the registry that the last run
    /// ended in one, so the next start can offer to report it.
    /// </summary>
    public class ErrorService
    {
        private static string LogFileName
        {
            get { return Path.Combine(Path.GetDirectoryName(Constants.IdeaPath), "MYdea errors.log"); }
        }

        public void WriteErrorToLog(Exception exception)
        {
            using (var writer = new StreamWriter(LogFileName, true))
            {
                writer.WriteLine("{0}: {1}", DateTime.Now, exception);
            }

            RegistryKey key = Registry.CurrentUser.CreateSubKey(Constants.RegistryKey);
            if (key != null)
            {
                key.SetValue(Constants.LastRunWasErroredKeyName, 1);
                key.Close();
            }
        }

        /// <summary>
        /// Clears the mark as it reads it, so each error is asked about once.
        /// </summary>
        public bool IsLastRunErrored()
        {
            bool errored = false;
            RegistryKey key = Registry.CurrentUser.CreateSubKey(Constants.RegistryKey);
            if (key != null)
            {
                errored = key.GetValue(Constants.LastRunWasErroredKeyName) != null;
                if (errored)
                    key.DeleteValue(Constants.LastRunWasErroredKeyName);
                key.Close();
            }
            return errored;
        }

        public EmailMessage GenerateEmailMessage()
        {
            return new EmailMessage
            {
                Subject = "MYdea error report",
                BodyText = File.Exists(LogFileName) ? File.ReadAllText(LogFileName) : string.Empty
            };
        }
    }
}
