using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MelvoLin;

namespace SmartSelect
{
    static class Program
    {
        /// <summary>
        /// Starts the splash screen, which sets up the local files and leads to registration or the
        /// main window. A project file passed on the command line is opened directly; a second
        /// instance does not start.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            clsGlobalVariables.GetclsGlobalVariablesInstance();
            if (args.Length > 0 && File.Exists(args[0]))
            {
                clsGlobalVariables.objclsGlobalVariables.bIsOpenExtProject = true;
                clsGlobalVariables.objclsGlobalVariables.sProjectFilePath = Path.GetFullPath(args[0]);
            }
            bool bCreatedNew;
            using (Mutex objMutex = new Mutex(true, "SmartSelect_SingleInstance", out bCreatedNew))
            {
                frmSplashScreen objfrmSplashScreen = new frmSplashScreen();
                objfrmSplashScreen.IsAlreadyRunning = !bCreatedNew;
                if (objfrmSplashScreen.IsAlreadyRunning)
                    return;
                Application.Run(objfrmSplashScreen);
            }
        }
    }
}
