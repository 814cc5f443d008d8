/*
 * Opens the still-camera dialog pointed at the folder and file name of the given FileInfo. It
 * returns the path the dialog reports, or null when the user cancels or the FileInfo has no
 * directory.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Domain;
using Microsoft.WindowsMobile.Forms;

namespace ELLEDEX.MYdea.UI.Extensions
{
    public static class CameraHelper
    { 
        public static String TakePicture(FileInfo filename)
        {
            if (filename.Directory != null)
            {
                var dialog = new CameraCaptureDialog
                                 {
                                     InitialDirectory = filename.Directory.FullName,
                                     DefaultFileName = filename.Name,
                                     Mode = CameraCaptureMode.Still
                                 };

                if (dialog.ShowDialog() == DialogResult.OK)
                    return dialog.FileName;
            }
            return null;
        }
    }
}
