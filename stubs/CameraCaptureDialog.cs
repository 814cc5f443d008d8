// Stand-in for Microsoft.WindowsMobile.Forms.CameraCaptureDialog, the camera of the device. It
// takes no picture: the user chooses a JPEG file, which is stored where the camera would store one,
// marked as taken now.
using System;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.WindowsMobile.Forms
{
    public enum CameraCaptureMode
    {
        Still
    }

    public class CameraCaptureDialog
    {
        public string InitialDirectory { get; set; }
        public string DefaultFileName { get; set; }
        public CameraCaptureMode Mode { get; set; }
        public string FileName { get; private set; }

        public DialogResult ShowDialog()
        {
            using (var dialog = new OpenFileDialog { Title = "Camera", Filter = "JPEG picture (*.jpg;*.jpeg)|*.jpg;*.jpeg" })
            {
                if (dialog.ShowDialog() != DialogResult.OK || !File.Exists(dialog.FileName))
                    return DialogResult.Cancel;

                FileName = Path.Combine(InitialDirectory, DefaultFileName);
                File.Copy(dialog.FileName, FileName, true);
                File.SetLastWriteTime(FileName, DateTime.Now);
                return DialogResult.OK;
            }
        }
    }
}
