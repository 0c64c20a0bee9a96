using System;
using System.IO;
using MelvoLin;

namespace SmartSelect.Tests
{
    /// <summary>
    /// What the splash screen sets up before the main window, for fixtures that start behind the
    /// registration gate in the test host (whose folder is not the exe's).
    /// </summary>
    public static class ProgramSetUp
    {
        public static string Bin => AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

        /// <summary>Set while a first start lies behind the fixture's start: the library that start saved is kept, and the main window shows without the first start's preferences.</summary>
        public static bool AfterFirstStart;

        /// <summary>
        /// App.ctrl and the price book beside the exe, the default library in its folder (fresh
        /// copies when asked, as on a first start), as frmSplashScreen copies them.
        /// </summary>
        public static void CopyLocalFiles(bool bFreshDefaults)
        {
            RemoveInstalledCopy();
            foreach (string sFile in new[] { "App.ctrl", "CIRCORPRBK.lib" })
                if (bFreshDefaults || !File.Exists(Path.Combine(Bin, sFile)))
                    File.Copy(Path.Combine(Bin, "Database", sFile), Path.Combine(Bin, sFile), true);
            // The project-information page shows its logo, the drawing pages their pictures and fire sizing its tanks,
            // and the relief valve pages read their data, from beside the exe (here the test host's, which outlives
            // this build: copied anew each time).
            File.Copy(Path.Combine(Bin, "L_DB.mdb"), Path.Combine(System.Windows.Forms.Application.StartupPath, "L_DB.mdb"), true);
            foreach (string sFolder in new[] { "SpecSheet_Images", "Drawings", "Images" })
                foreach (string sFile in Directory.GetFiles(Path.Combine(Bin, sFolder)))
                    File.Copy(sFile, Path.Combine(Directory.CreateDirectory(Path.Combine(System.Windows.Forms.Application.StartupPath, sFolder)).FullName, Path.GetFileName(sFile)), true);
            // Mono's file dialog opens on the desktop when the folder it remembers (~/.mono/mwf_config) is gone, and then
            // refuses every file name while the desktop folder is missing, as on a machine without a desktop session.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            Directory.CreateDirectory("/QUAMEVANDefault");
            if ((bFreshDefaults && !AfterFirstStart) || !File.Exists("/QUAMEVANDefault/Defaults.lib"))
                File.Copy(Path.Combine(Bin, "Database", "Defaults.lib"), "/QUAMEVANDefault/Defaults.lib", true);
        }

        /// <summary>
        /// The test host has no installed copy (Database folder) beside its exe; the clean start and the quote upload put
        /// one there for their action only. One that a run which died left behind goes: with it the pricing update
        /// rewrites the price book from the installed copy instead of failing to find it. So does the older quote database
        /// such a run left in the QMTR folder: with it every project opened asks to update it.
        /// </summary>
        public static void RemoveInstalledCopy()
        {
            string sInstalled = Path.Combine(System.Windows.Forms.Application.StartupPath, "Database");
            if (Directory.Exists(sInstalled) && Path.GetFullPath(sInstalled) != Path.GetFullPath(Path.Combine(Bin, "Database")))
                Directory.Delete(sInstalled, true);
            UserSteps.ClearQmtr();
        }

        /// <summary>The exe-relative paths of the globals, pointed at the test bin folder.</summary>
        public static void PointGlobalsAtBin()
        {
            clsGlobalVariables G = clsGlobalVariables.GetclsGlobalVariablesInstance();
            string sJet = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
            G.sDBPath = Bin;
            G.sInputConnString = sJet + Bin + "\\Database\\Input.lib;User Id=;Password=;";
            G.sAppCtrlConnString = sJet + Bin + "\\App.ctrl;User Id=;Password=;";
            G.sPricingConnString = sJet + Bin + "\\CIRCORPRBK.lib;User Id=;Password=;";
            G.sLibraryConnString = sJet + "/QUAMEVANDefault\\Defaults.lib;User Id=;Password=;";
        }

        /// <summary>
        /// Mono: the first use of System.Web's HttpUtility installs System.Web's configuration
        /// system, which in the test host's second AppDomain no longer reads the test's config file.
        /// Use it once, then put a fresh client configuration system back.
        /// </summary>
        public static void UseSystemWebOnce()
        {
            Type.GetType("System.Web.HttpUtility, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
                .GetMethod("HtmlDecode", new[] { typeof(string) }).Invoke(null, new object[] { "" });
            Type tManager = typeof(System.Configuration.ConfigurationManager);
            tManager.GetField("configSystem", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                .SetValue(null, Activator.CreateInstance(tManager.Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
        }
    }
}
