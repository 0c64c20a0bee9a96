using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using Xunit;

namespace SmartSelect.Tests
{
    /// <summary>
    /// The steps a user takes, each once: pressing a ribbon command or a link, choosing a list entry by its text,
    /// typing into a box and leaving it, sizing a valve on a new item, opening the project again.
    /// </summary>
    public static class UserSteps
    {
        public static clsGlobalVariables G => clsGlobalVariables.objclsGlobalVariables;
        public static frmSmartSelectMain Main => MainWindowFixture.Main;
        public static TreeView Tree => Field<TreeView>(Main, "trvProject");
        public static C1.Win.C1Command.C1Command Command(string sName) => Field<C1.Win.C1Command.C1Command>(Main, sName);
        public static T Field<T>(object o, string sField) => ConfigurationFixture.Field<T>(o, sField);
        public static object Obj(string sField) => MainWindowFixture.Obj(sField);
        public static C1Combo Combo(object f, string sList) => Field<C1Combo>(f, sList);
        public static List<string> Texts(C1Combo c) => Enumerable.Range(0, c.ListCount).Select(i => c.GetItemText(c.Items[i])).ToList();
        public static string Read(object f, params string[] arrControls) => string.Join(" | ", arrControls.Select(s => Field<Control>(f, s).Text));
        public static TreeNode Item(string sLineId) => Tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => Convert.ToString(n.Tag) == sLineId);

        /// <summary>The save question about an item left unsaved (the fixture's first one), answered No: it is let go.</summary>
        public static readonly (string, DialogResult) LetGo = ("save the new line item", DialogResult.No);

        /// <summary>The preferences' box after Save.</summary>
        public static readonly (string, DialogResult) ProfileSaved = ("Profile. saved successfully", DialogResult.OK);

        /// <summary>The save question about the changes of the item shown, answered No.</summary>
        public static readonly (string, DialogResult) KeepChangesNo = ("Do you want to save the changes", DialogResult.No);

        /// <summary>A ribbon command pressed as a user presses it: shown and enabled, on a main window that takes input.</summary>
        public static void Press(string sCommand)
        {
            var cmd = Command(sCommand);
            Assert.True(Main.Enabled, sCommand + ": the main window is disabled");
            Assert.True(cmd.Visible && cmd.Enabled, sCommand + (cmd.Visible ? " is disabled" : " is hidden"));
            cmd.PerformClick();
        }

        /// <summary>An item of a tree node's menu clicked (shown, enabled) once a right click on the node chose it and opened its menu.</summary>
        public static void PressMenu(TreeNode node, string sItem)
        {
            Assert.True(node.IsVisible, node.Text + " is not shown in the tree");
            Point pt = Tree.PointToScreen(Mouse(Tree, node.Bounds, MouseButtons.Right, 1, "OnMouseDown", "OnMouseUp"));
            ConfigurationFixture.Call(Tree, "WndProc", Message.Create(Tree.Handle, 0x7B /* WM_CONTEXTMENU */, Tree.Handle, (IntPtr)((pt.Y << 16) | (pt.X & 0xFFFF))));
            var mnu = Field<ToolStripItem>(Main, sItem);
            Assert.True(mnu.Owner == node.ContextMenuStrip && mnu.Owner.Visible, sItem + ": menu not open");
            Assert.True(mnu.Visible && mnu.Enabled, sItem + (mnu.Visible ? " is disabled" : " is hidden"));
            mnu.PerformClick();
        }

        /// <summary>The preferences opened from the ribbon with the user's details filled, saved when that changed them (Save is on then).</summary>
        public static void SaveUserDetails()
        {
            frmUserPreferences frm = PreferencesTests.OpenPreferences();
            if (Field<Control>(frm, "btnSave").Enabled)
                ConfigurationFixture.Click(frm, "btnSave");
        }

        /// <summary>A list's entry chosen by its text (the list shown and enabled).</summary>
        public static void Choose(object f, string sList, string sText)
        {
            C1Combo c = Combo(f, sList);
            Reachable(c);
            int i = Texts(c).IndexOf(sText);
            Assert.True(i >= 0, sList + " lists " + sText + ": " + string.Join(", ", Texts(c)));
            c.SelectedIndex = i;
        }

        /// <summary>A list's entry chosen by its value (the list shown and enabled, the entry listed).</summary>
        public static void ChooseValue(C1Combo c, object value)
        {
            Reachable(c);
            c.SelectedValue = value;
            Assert.True(Convert.ToString(c.SelectedValue) == Convert.ToString(value), c.Name + " lists no " + value + ": " + string.Join(", ", Texts(c)));
        }

        /// <summary>A list opened and closed again by the user, raising its Open and Close events as the control does.</summary>
        public static void DropDown(object f, string sList)
        {
            C1Combo c = Combo(f, sList);
            ConfigurationFixture.Call(c, "OnDropDown", EventArgs.Empty);
            ConfigurationFixture.Call(c, "OnDropDownClosed", EventArgs.Empty);
        }

        /// <summary>Typed into a box, which the user then leaves: enter, the text, then the focus's leave and validation events.</summary>
        public static void Type(object f, string sBox, string sText) => Type(Field<Control>(f, sBox), sText);

        /// <summary>Typed into a box the page made itself, which the user then leaves.</summary>
        public static void Type(Control c, string sText)
        {
            Reachable(c);
            ConfigurationFixture.Call(c, "OnEnter", EventArgs.Empty);
            // Typed over the same text, the box's text changes on the way.
            if (c.Text == sText)
                c.Text = "";
            c.Text = sText;
            ConfigurationFixture.Call(c, "OnLeave", EventArgs.Empty);
            var e = new CancelEventArgs();
            ConfigurationFixture.Call(c, "OnValidating", e);
            if (!e.Cancel)
                ConfigurationFixture.Call(c, "OnValidated", EventArgs.Empty);
        }

        /// <summary>A control the user reaches: enabled and shown on its form; on a tab page only when that page's tab is shown and picked (<see cref="PickTab"/>).</summary>
        public static void Reachable(Control c)
        {
            for (Control p = c; p != null; p = p.Parent)
            {
                Assert.True(!(p is TabPage) || (p.Parent as TabControl)?.SelectedTab == p, c.Name + " is on " + p.Name + ", whose tab is hidden or not picked");
                Assert.True(p.Enabled && Field<bool>(p, "is_visible"), c.Name + " is hidden or disabled (" + p.Name + ")");
            }
        }

        /// <summary>A tab page of a form picked as a user picks it: a click on its shown tab.</summary>
        public static void PickTab(object f, string sPage)
        {
            var page = Field<TabPage>(f, sPage);
            var tabs = page.Parent as TabControl;
            Assert.True(tabs != null && tabs.TabPages.Contains(page), page.Name + "'s tab is hidden");
            Reachable(tabs);
            Mouse(tabs, tabs.GetTabRect(tabs.TabPages.IndexOf(page)), MouseButtons.Left, 1, "OnMouseDown");
            Assert.True(tabs.SelectedTab == page, page.Name + " is not picked by a click on its tab");
        }

        /// <summary>A cell of a shown, enabled grid clicked (iClicks 2: double clicked) where it shows.</summary>
        public static void ClickCell(DataGridView grd, int iRow, int iCol, int iClicks = 1)
        {
            Reachable(grd);
            Rectangle r = grd.GetCellDisplayRectangle(iCol, iRow, false);
            Assert.False(r.IsEmpty, grd.Name + "'s cell " + iRow + ", " + iCol + " is not shown");
            for (int i = 1; i <= iClicks; i++)
                Mouse(grd, r, MouseButtons.Left, i, "OnMouseDown", i == 1 ? "OnClick" : "OnDoubleClick", i == 1 ? "OnMouseClick" : "OnMouseDoubleClick", "OnMouseUp");
        }

        /// <summary>The mouse events named raised on a control at the middle of r; returns that point.</summary>
        private static Point Mouse(Control c, Rectangle r, MouseButtons button, int iClicks, params string[] arrEvents)
        {
            var e = new MouseEventArgs(button, iClicks, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            foreach (string sEvent in arrEvents)
                ConfigurationFixture.Call(c, sEvent, e);
            return e.Location;
        }

        /// <summary>A cell of a shown, enabled grid clicked and typed into (a check box cell ticked or cleared) in its editor, which the user then leaves.</summary>
        public static void TypeInCell(DataGridView grd, int iRow, string sColumn, object value)
        {
            ClickCell(grd, iRow, grd.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == sColumn || c.Name == sColumn).Index);
            // A click on a check box cell already edits it.
            Assert.True(grd.IsCurrentCellInEditMode || grd.BeginEdit(true), grd.Name + " refuses typing into " + sColumn);
            if (grd.EditingControl != null)
                grd.EditingControl.Text = Convert.ToString(value);
            else
            {
                ((IDataGridViewEditingCell)grd.CurrentCell).EditingCellFormattedValue = value;
                grd.NotifyCurrentCellDirty(true);
            }
            grd.EndEdit();
        }

        /// <summary>A form left by its title bar's close box (the form has one and takes input), which sends it WM_CLOSE.</summary>
        public static void CloseBox(Form f)
        {
            Assert.True(f.ControlBox && f.FormBorderStyle != FormBorderStyle.None && f.Enabled, f.Name + " shows no close box");
            ConfigurationFixture.Call(f, "WndProc", Message.Create(f.Handle, 0x10 /* WM_CLOSE */, IntPtr.Zero, IntPtr.Zero));
        }

        /// <summary>A link of a form clicked (shown and enabled).</summary>
        public static void ClickLink(Form f, LinkLabel lnk)
        {
            Assert.True(lnk.Enabled && lnk.Visible, lnk.Name + " of " + f.Name);
            ConfigurationFixture.Call(lnk, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(lnk.Links.Count > 0 ? lnk.Links[0] : new LinkLabel.Link()));
        }

        /// <summary>The sizing page's list of the given column (e.g. TrimTypeID).</summary>
        public static C1Combo SizingList(object f, string sValueMember) => Enumerable.Range(2, 23).Select(n => Combo(f, "ComboBox" + n)).First(c => c.ValueMember == sValueMember);

        /// <summary>
        /// The sizing page's service chosen as a user chooses it: the size unit list opened and closed (which opens the page),
        /// the brand and model (none: the page's "Initial Calculation"), the fluid, its flow unit, pipes in and out of sSize,
        /// the valve's size (with a model), an allowable sound level of 85 dBA.
        /// </summary>
        public static void ChooseService(object f, string sBrand, string sModel, string sFluidType = "Liquid", string sFluid = "Water", string sFlowUnit = "gpm", string sSize = "3")
        {
            DropDown(f, "cboSizeUOM");
            foreach (var (sList, sText) in new[] { ("cboBrand", sBrand), ("ComboBox1", sModel), ("cboFluidType", sFluidType), ("cboFluidName", sFluid),
                ("cboFlowRateUnit", sFlowUnit), ("cboPipeInSize", sSize), ("cboPipeOutSize", sSize), ("ComboBox3", sModel == null ? null : sSize) })
                if (sText != null)
                    Choose(f, sList, sText);
            Type(f, "txtAllowableSPL", "85");
        }

        /// <summary>
        /// The sizing page filled as a user fills it: <see cref="ChooseService"/> for water in gpm, the valve's design temperature
        /// when given, 100 gpm (or sFlow) 100 to 50 psig at 70 F; Calculate.
        /// </summary>
        public static void SizeOnPage(object f, string sBrand, string sModel, string sSize = "3", string sFlow = "100", string sDesignTemp = null)
        {
            ChooseService(f, sBrand, sModel, sSize: sSize);
            foreach (var (sBox, sText) in new[] { ("txtMaxTemperature", sDesignTemp), ("txtFlowrate1", sFlow), ("txtInletPressure1", "100"), ("txtOutletPressure1", "50"), ("txtTemperature1", "70") })
                if (sText != null)
                    Type(f, sBox, sText);
            ConfigurationFixture.Click(f, "btnCalculate");
        }

        /// <summary>
        /// A control valve added from the ribbon (an unsaved item before let go), sized on its page (<see cref="SizeOnPage"/>),
        /// then what choose does on the page, and saved from the ribbon. Returns the dialogs met; sLineId the item's id.
        /// </summary>
        public static List<string> AddSizedValve(MainWindowFixture fx, string sBrand, string sModel, out string sLineId, Action<object> choose = null)
        {
            var lstDialogs = fx.Run(() => Press("mnuAddNewCV"), null, KeepChangesNo, LetGo);
            lstDialogs.AddRange(fx.Run(() =>
            {
                object f = Obj("objfrmSizingSelection");
                SizeOnPage(f, sBrand, sModel);
                choose?.Invoke(f);
                Press("mnuSaveItems");
            }));
            sLineId = G.G_iLineIndexId.ToString();
            return lstDialogs;
        }

        /// <summary>An Aeroflow (brand Vellatra Controls) sized as <see cref="AddSizedValve"/> does, of the trim type given or the page's default.</summary>
        public static List<string> AddAeroflow(MainWindowFixture fx, out string sLineId, string sTrimType = null) =>
            AddSizedValve(fx, "Vellatra Controls", "Aeroflow", out sLineId, f => { if (sTrimType != null) Choose(f, SizingList(f, "TrimTypeID").Name, sTrimType); });

        /// <summary>The project node, then the item chosen in the tree, then a ribbon command; returns what read shows.</summary>
        public static string ChooseItem(MainWindowFixture fx, string sLineId, string sCommand, Func<string> read, List<string> lstDialogs)
        {
            string sShown = null;
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Tree.Nodes[0]));
            lstDialogs.AddRange(fx.Run(() => Tree.SelectedNode = Item(sLineId)));
            lstDialogs.AddRange(fx.Run(() => { Press(sCommand); sShown = read(); }));
            return sShown;
        }

        /// <summary>
        /// The project open now opened again: from the ribbon's Open Project, from another new project (bRibbon), or on a new
        /// start of the program by the start page's recent link.
        /// </summary>
        public static void Reopen(MainWindowFixture fx, bool bRibbon, List<string> lstDialogs)
        {
            if (!bRibbon)
            {
                lstDialogs.AddRange(Restart(fx, "recent"));
                return;
            }
            string sProject = G.sProjectFilePath;
            lstDialogs.AddRange(fx.Run(() => Press("cmdNewProject"), Path.Combine(fx.Dir, "Other" + Guid.NewGuid().ToString("N") + ".csp"), LetGo));
            lstDialogs.AddRange(fx.Run(() => Press("mnuOpenProject"), sProject, LetGo));
        }

        /// <summary>
        /// The program started again (fresh globals, as the splash screen and the fixture set them); its start page opens the
        /// project open now by "Open..." or by its recent link, or (null) makes a new one, Started.csp; or (bCommandLine) the
        /// project open now passed on its command line. Returns the dialogs met.
        /// </summary>
        public static List<string> Restart(MainWindowFixture fx, string sLink, bool bCommandLine = false)
        {
            string sProject = G.sProjectFilePath.Replace('\\', '/');
            fx.ModalAnswer = f =>
            {
                if (!(f is frmMain) || sLink == null || f.Tag != null)
                    return f is frmMain && sLink != null;
                LinkLabel lnk = sLink == "Open..." ? Field<LinkLabel>(f, "lnkMoreProjects")
                    : Enumerable.Range(1, 8).Select(i => Field<LinkLabel>(f, "lnkRecentProject" + i)).First(l => Convert.ToString(l.Tag).Replace('\\', '/').EndsWith(sProject));
                // Clicked once the page has set itself up and enabled its links.
                if (lnk.Enabled)
                {
                    f.Tag = "clicked";
                    f.BeginInvoke((MethodInvoker)(() => ClickLink(f, lnk)));
                }
                return true;
            };
            try
            {
                return fx.Run(() =>
                {
                    Main.Dispose();
                    foreach (FieldInfo fi in MainWindowFixture.ObjectClass.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                        if (fi.GetValue(null) is Form frm)
                        {
                            frm.Dispose();
                            fi.SetValue(null, null);
                        }
                    G.objOleDbConnProject?.Close();
                    frmSmartSelectMain.ClickedNode = null;
                    clsGlobalVariables.objclsGlobalVariables = null;
                    ProgramSetUp.PointGlobalsAtBin();
                    G.sCultureSymbol = "en-US";
                    G.myCultureInfo = new System.Globalization.CultureInfo("en-US");
                    G.G_strEnglish = "English";
                    G.G_strMetric = "Metric";
                    G.bIsWelcomeScreenVisited = true;
                    // As Program.Main takes a project file passed on the command line.
                    if (G.bIsOpenExtProject = bCommandLine)
                        G.sProjectFilePath = sProject;
                    MainWindowFixture.ObjectClass.GetMethod("frmSmartSelectMain_Instance").Invoke(null, null);
                    Main.Show();
                }, 180000, sLink == null ? Path.Combine(fx.Dir, "Started.csp") : sProject);
            }
            finally
            {
                fx.ModalAnswer = null;
                G.bIsOpenExtProject = false;
            }
        }

        /// <summary>No error box: only the save questions.</summary>
        public static void NoErrorBox(List<string> lstDialogs) =>
            Assert.True(lstDialogs.All(d => d.Contains("Do you want to save")), string.Join(" / ", lstDialogs));

        /// <summary>The quote-upload database's folder (C:\QMTR\ on Windows).</summary>
        public static readonly string QmtrFolder = "/QMTR/";

        /// <summary>The quote-upload database's folder emptied (the folder itself may be a mount point that cannot go).</summary>
        public static void ClearQmtr()
        {
            if (!Directory.Exists(QmtrFolder))
                return;
            foreach (string sDir in Directory.GetDirectories(QmtrFolder))
                Directory.Delete(sDir, true);
            foreach (string sFile in Directory.GetFiles(QmtrFolder))
                File.Delete(sFile);
        }

        /// <summary>
        /// The program looks beside its exe (in the test the test host's) for the upload program
        /// and the quote database template: a copy of the build's file or folder there for the action.
        /// </summary>
        public static void BesideExe(string sEntry, Action action)
        {
            string sTarget = Path.Combine(Application.StartupPath, sEntry);
            bool bFolder = Directory.Exists(Path.Combine(ProgramSetUp.Bin, sEntry));
            bool bOwn = !File.Exists(sTarget) && !Directory.Exists(sTarget);
            bool bOwnParent = !Directory.Exists(Path.GetDirectoryName(sTarget));
            try
            {
                if (bOwn && bFolder)
                    foreach (string sFile in Directory.GetFiles(Path.Combine(ProgramSetUp.Bin, sEntry)))
                        File.Copy(sFile, Path.Combine(Directory.CreateDirectory(sTarget).FullName, Path.GetFileName(sFile)));
                else if (bOwn)
                    File.Copy(Path.Combine(ProgramSetUp.Bin, sEntry), Path.Combine(Directory.CreateDirectory(Path.GetDirectoryName(sTarget)).FullName, Path.GetFileName(sTarget)));
                action();
            }
            finally
            {
                if (bOwn && bFolder)
                    Directory.Delete(sTarget, true);
                else if (bOwn)
                    File.Delete(sTarget);
                if (bOwnParent)
                    Directory.Delete(Path.GetDirectoryName(sTarget), true);
                ClearQmtr();
            }
        }
    }
}
