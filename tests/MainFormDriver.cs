/*
 * Drives the app's main window through its real event handlers, so tests run without a person at
 * the screen. Construction can first wipe the ideas folder, registry key and logs, then shows the
 * form and pumps messages. Tap and Stroke call the controls' protected event raisers by
 * reflection, each followed by a message pump so the handlers' effects show up before the test
 * checks them. The static helpers find dialogs through Application.OpenForms and make throwaway
 * pictures for the camera.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI;
using ELLEDEX.MYdea.UI.Controls;
using ELLEDEX.MYdea.UI.Screens;
using ELLEDEX.MYdea.UI.Services;
using Microsoft.Win32;

namespace ELLEDEX.MYdea.Tests
{
    /// <summary>
    /// Starts MainForm as Program.Main does, on a fresh ideas folder and registry, and acts on it
    /// as a user: taps, mouse strokes and the camera's file dialog.
    /// </summary>
    public sealed class MainFormDriver : IDisposable
    {
        public MainFormDriver() : this(true)
        {
        }

        public MainFormDriver(bool freshState)
        {
            // Passing false keeps the data from an earlier driver, so a test can check what
            // survives a restart.
            if (freshState)
                ResetState();
            Form = new MainForm();
            Form.Show();
            // Lets the messages queued by Show, such as Load and the first layout, run before the
            // test acts.
            Application.DoEvents();
        }

        public MainForm Form { get; private set; }

        public IView View
        {
            // Throws unless exactly one top-level control implements IView.
            get { return Form.Controls.OfType<IView>().Single(); }
        }

        public static void ResetState()
        {
            CloseForms();
            if (Directory.Exists(Constants.IdeaPath))
                Directory.Delete(Constants.IdeaPath, true);
            // The false argument makes a missing key a no-op rather than an error.
            Registry.CurrentUser.DeleteSubKeyTree(Constants.RegistryKey, false);
            foreach (string log in Directory.GetFiles(Path.GetDirectoryName(Constants.IdeaPath), "*.log"))
                File.Delete(log);
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Tap(string name)
        {
            Control control = Form.Controls.Find(name, true).Single();
            // An image button passes the taps on its picture on to its Click subscribers.
            if (control is ImageButton)
                control = control.Controls[0];
            // Raising OnClick directly fires Click handlers without needing the window to have
            // focus or real input.
            Invoke(control, "OnClick", EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>
        /// Presses the mouse at the first point, moves it through the others and lets go at the
        /// last.
        /// </summary>
        public void Stroke(Control control, params Point[] points)
        {
            // Needs at least one point; with one, the mouse goes down and up on it with no move.
            Invoke(control, "OnMouseDown", Mouse(points[0]));
            foreach (Point point in points.Skip(1))
                Invoke(control, "OnMouseMove", Mouse(point));
            Invoke(control, "OnMouseUp", Mouse(points[points.Length - 1]));
            Application.DoEvents();
        }

        public void SwipeModeBar(int distance)
        {
            // Centres the stroke on x 110: a distance of 100 runs from 60 to 160, and a negative
            // distance swipes left.
            Stroke(Find<ModeChangerControl>("modeChangerControl"), new Point(110 - distance / 2, 14), new Point(110 + distance / 2, 14));
        }

        /// <summary>
        /// Makes the next camera dialog choose the picture file, as a user picks it.
        /// </summary>
        public static void ChooseInNextCameraDialog(string pictureFile)
        {
            // Must be armed before the action that opens the dialog, because ShowDialog blocks the
            // caller; the timer keeps ticking inside the dialog's modal loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Camera");
                if (dialog == null) return;
                // Disposed before filling the dialog, so it acts only once.
                timer.Dispose();
                // The exact-type and DropDown checks single out the file name box among the
                // dialog's combo boxes.
                dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = pictureFile;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            };
            timer.Start();
        }

        public static Form ComposeForm
        {
            // Null when no compose form is open.
            get { return Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.Name == "composeForm"); }
        }

        public static string ComposeField(string name)
        {
            return ComposeForm.Controls[name].Text;
        }

        public static string MakePicture(Color color)
        {
            // The file is left on disk for the caller.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            using (var bitmap = new Bitmap(64, 48))
            {
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
                    graphics.Clear(color);
                bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            return file;
        }

        private static MouseEventArgs Mouse(Point point)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0);
        }

        private static void Invoke(Control control, string method, EventArgs e)
        {
            // The exact argument type picks the overload, so OnMouseDown gets MouseEventArgs and
            // OnClick gets EventArgs.
            MethodInfo info = control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null);
            info.Invoke(control, new object[] { e });
        }

        private static void CloseForms()
        {
            // Copied first because disposing a form removes it from OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        public void Dispose()
        {
            CloseForms();
            Application.DoEvents();
        }
    }
}
