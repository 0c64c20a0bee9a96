using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// The session of a registered user with pricing for the brands : the privilege
    /// globals set in memory before the main window opens, as the splash screen leaves them for a
    /// registered installation of brand 1; nothing is written to a file. Cleared afterwards.
    /// </summary>
    public sealed class RegisteredPricingSession : IDisposable
    {
        /// <summary>The price book the main window's load finds beside the exe (here the test host's), when this session put it there.</summary>
        private readonly string sPriceBook = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "CIRCORPRBK.lib");
        private readonly bool bOwnPriceBook;

        public RegisteredPricingSession()
        {
            if (bOwnPriceBook = !File.Exists(sPriceBook))
                File.Copy(Path.Combine(ProgramSetUp.Bin, "Database", "CIRCORPRBK.lib"), sPriceBook);
            clsGlobalVariables.G_sLocalPrivilegesStatus = clsGlobalVariables.G_sWebPrivilegesStatus = "V1M1R1H1G1Q1M1";
            clsGlobalVariables.G_sMarginAnalysisPrivileges = "V1M1R1H1G1Q1M1";
            clsGlobalVariables.G_IsEditableOPPrivileges = true;
            clsGlobalVariables.GetclsGlobalVariablesInstance().G_sRegisteredBrand = "1";
        }

        public void Dispose()
        {
            if (bOwnPriceBook)
                File.Delete(sPriceBook);
            clsGlobalVariables.G_sLocalPrivilegesStatus = clsGlobalVariables.G_sWebPrivilegesStatus = clsGlobalVariables.G_sMarginAnalysisPrivileges = "";
            clsGlobalVariables.G_IsEditableOPPrivileges = clsGlobalVariables.G_bIsPricingLoaded = false;
            clsGlobalVariables.GetclsGlobalVariablesInstance().G_sRegisteredBrand = "";
        }
    
        [CollectionDefinition("Start and main window: pricing session")]
        public class Collection : ICollectionFixture<RegisteredPricingSession> { }
    }

    /// <summary>
    /// A first start before registering (the first-run preferences saved without privileges, so with no CN
    /// multipliers), then the registered pricing session, whose main window keeps the library that start saved.
    /// </summary>
    public sealed class FirstStartThenPricingSession : IDisposable
    {
        private readonly RegisteredPricingSession session;

        public FirstStartThenPricingSession()
        {
            StartTests.FirstStart();
            ProgramSetUp.AfterFirstStart = true;
            session = new RegisteredPricingSession();
        }

        public void Dispose()
        {
            ProgramSetUp.AfterFirstStart = false;
            session.Dispose();
        }

        [CollectionDefinition("Start and main window: first start then pricing")]
        public class Collection : ICollectionFixture<FirstStartThenPricingSession> { }
    }
}
