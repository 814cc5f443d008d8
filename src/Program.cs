using System;
using System.Threading;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Screens;
using ELLEDEX.MYdea.UI.Services;

namespace ELLEDEX.MYdea.UI
{
    static class Program
    {
        private const bool UseSplashScreen = true;
        internal static SplashForm SplashForm;

        [MTAThread]
        static void Main()
        {
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
            // Windows Forms catches what an event handler throws and raises ThreadException
            // instead; it is logged the same way and ends the program.
            Application.ThreadException += OnThreadException;

            if (UseSplashScreen)
            {
                // The splash runs its own message loop on a separate thread so it can show while
                // MainForm is being built.
                Thread splashThread = new Thread(StartSplash);
                splashThread.Start();
                // MainForm is built once the splash shows: text measuring in Mono's System.Drawing
                // must not run on two threads at once.
                while (SplashForm == null || SplashForm.GetUpMilliseconds() == 0)
                    Thread.Sleep(10);
            }
            Application.Run(new MainForm());
        }

        private static void StartSplash()
        {
            SplashForm = new SplashForm(20);
            Application.Run(SplashForm);
        }

        private static void OnUnhandledException(Object sender, UnhandledExceptionEventArgs e)
        {
            // Only Exception objects are logged. Other thrown objects are ignored.
            if (e.ExceptionObject is Exception)
                new ErrorService().WriteErrorToLog(e.ExceptionObject as Exception);
        }

        private static void OnThreadException(Object sender, ThreadExceptionEventArgs e)
        {
            new ErrorService().WriteErrorToLog(e.Exception);
            Environment.Exit(1);
        }

        public static void CloseSplash()
        {
            if (SplashForm == null) return;

            // KillMe must run on the splash thread that owns the form, so it goes through Invoke.
            SplashForm.Invoke(new EventHandler(SplashForm.KillMe));
            SplashForm.Dispose();
            SplashForm = null;
        }
    }
}
