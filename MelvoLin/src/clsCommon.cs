/*
 * Shared helpers for a WinForms app built on C1 ribbon controls. It builds modal input dialogs
 * whose text boxes filter keystrokes, picks a background colour from the current visual style,
 * formats error text and opens OleDb connections. The input, library and project connections are
 * cached on the static clsGlobalVariables.objclsGlobalVariables instance and opened on demand,
 * while ExecuteQuery uses a connection and command held by the clsCommon instance. The static
 * dialog methods create that global instance if it is null, and the constructor reads connection
 * strings from it, so it must exist before a clsCommon is built.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.Data;
namespace MelvoLin
{
    public partial class clsCommon
    {
        public clsGlobalVariables objclsGlobalVariables;
        /// <summary>
        /// Created on the first ExecuteQuery call and then kept for this instance's later calls.
        /// </summary>
        private OleDbCommand cmd;
        private OleDbDataAdapter dataAdapter;
        /// <summary>
        /// Per-instance connection with no connection string of its own; ExecuteQuery sets the
        /// string before each open.
        /// </summary>
        private OleDbConnection objOledbCon;
        public string sInputConString;
        public string sLibraryConString;
        public string sVisualStyle;
        private DataTable dataTable;
        public static string[] str_orderCode;
        OleDbConnection objOledbConCustom = new OleDbConnection();
        string sql = "";
        private string sSelectionTableName = null;
        private string sAccessoriesTableName = null;
        private string sServiceConditionTableName = null;
        private static int iAccessoriesCnt;
        private static C1.Win.C1Input.C1Button btnOK, btnYes, btnNo, btnCancel;
        private static FlowLayoutPanel flpButtons;

        /// <summary>
        /// The instance field is only checked here, and the strings are always read from the static
        /// clsGlobalVariables.objclsGlobalVariables, so that static must be non-null once
        /// GetclsGlobalVariablesInstance returns.
        /// </summary>
        public clsCommon()
        {
            if (objclsGlobalVariables == null)
                clsGlobalVariables.GetclsGlobalVariablesInstance();
            sInputConString = clsGlobalVariables.objclsGlobalVariables.sInputConnString;
            sLibraryConString = clsGlobalVariables.objclsGlobalVariables.sLibraryConnString;
        }
        /// <summary>
        /// Maps the style name in G_sStyle to a form background colour; it matches the colour table
        /// InputBox uses for the VisualStyle enum.
        /// </summary>
        public Color SetFormStyleColor()
        {
            // Starts with the Silver colour, so any style name other than "Black" or "Blue",
            // including null, also gets 234,237,242.
            Color c = Color.FromArgb(234, 237, 242);
            if (clsGlobalVariables.objclsGlobalVariables.G_sStyle == "Silver")
            {
                c = Color.FromArgb(234, 237, 242);
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_sStyle == "Black")
            {
                c = Color.FromArgb(227, 229, 233);
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_sStyle == "Blue")
            {
                c = Color.FromArgb(234, 241, 250);
            }
            return c;
        }
        /// <summary>
        /// Joins a message with its location, e.g. ("Load failed", "clsCommon", "Open") gives "Load
        /// failed" on one line and "Open(clsCommon)" on the next.
        /// </summary>
        public string getErrMsg(string sMsg, string sModule, string sMethedName)
        {
            sMsg = sMsg + "\r\n" + sMethedName + "(" + sModule + ")";
            return sMsg;
        }
        /// <summary>
        /// Returns 0 when LINEINDEX has no rows, because MAX then yields an empty value. On an
        /// error the message is shown and 0 is returned.
        /// </summary>
        public int GetMaxLineIndexRank()
        {

            string sCount = string.Empty;
            string sSql = string.Empty;
            try
            {
                sSql = "SELECT MAX(Rank) FROM LINEINDEX";
                // Runs against sProjectConnString, which GetConnectionForProject sets, so a
                // project file must have been opened first.
                sCount = GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString();
                if (Convert.ToString(sCount) == "") sCount = "0";
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show("clsCommom:GetMaxLineIndex " + E.Message);
                sCount = "0";
            }
            // The conversion is outside the try block, so if the value cannot be parsed as an int
            // the exception reaches the caller instead of the message box.
            return Convert.ToInt32(sCount);
        }
        public string GetAttributeDesc(int iAttributeID)
        {
            string sAttributeDesc = "";
            try
            {
                string sSql = "";
                // The ID is an int, so the query text holds only digits and an optional minus
                // sign.
                sSql = "Select AttributeDesc FROM Attributes Where AttributeID=" + iAttributeID.ToString() + "";
                DataTable dtInput = FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                // If several rows match, the last one read wins; with no rows the result stays "".
                foreach (DataRow dr in dtInput.Rows)
                {
                    sAttributeDesc = dr["AttributeDesc"].ToString();
                }
            }
            catch (Exception ex)
            {
                // On failure the message is shown and logged, and "" is returned as if nothing
                // matched.
                Show(ex.Message + "GetAttributeDesc", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsCommon", "GetAttributeDesc");
            }
            return sAttributeDesc;
        }
        /// <summary>
        /// Builds a new one-line prompt dialog on each call. The box starts with the caller's
        /// value, and value is overwritten with the box text whether the user pressed OK or Cancel,
        /// so callers must check the returned DialogResult before using it.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            C1.Win.C1Ribbon.C1RibbonForm form = new C1.Win.C1Ribbon.C1RibbonForm();

            if (clsGlobalVariables.objclsGlobalVariables == null)
                clsGlobalVariables.GetclsGlobalVariablesInstance();
            form.VisualStyle = clsGlobalVariables.objclsGlobalVariables.vs;
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            System.Windows.Forms.TextBox textBox = new System.Windows.Forms.TextBox();
            // Prompts mentioning "Body Material" refuse the apostrophe key.
            if (promptText.Contains("Body Material"))
                textBox.KeyPress += textBox_KeyPress;
            C1.Win.C1Input.C1Button buttonOk = new C1.Win.C1Input.C1Button();
            buttonOk.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
            C1.Win.C1Input.C1Button buttonCancel = new C1.Win.C1Input.C1Button();
            buttonCancel.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
            textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            form.ShowInTaskbar = false;

            // Same colour choice as SetFormStyleColor, keyed here on the VisualStyle enum instead
            // of the style name; any other style keeps the Silver colour.
            Color c = Color.FromArgb(234, 237, 242);
            if (clsGlobalVariables.objclsGlobalVariables.vs == C1.Win.C1Ribbon.VisualStyle.Office2010Silver)
            {
                c = Color.FromArgb(234, 237, 242);
            }
            else if (clsGlobalVariables.objclsGlobalVariables.vs == C1.Win.C1Ribbon.VisualStyle.Office2010Black)
            {
                c = Color.FromArgb(227, 229, 233);
            }
            else if (clsGlobalVariables.objclsGlobalVariables.vs == C1.Win.C1Ribbon.VisualStyle.Office2010Blue)
            {
                c = Color.FromArgb(234, 241, 250);
            }
            form.BackColor = c;
            form.Text = title;
            label.Text = promptText;

            textBox.Text = value;
            textBox.Top = label.Bottom;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
           (buttonOk).DialogResult = System.Windows.Forms.DialogResult.OK;
          (buttonCancel).DialogResult = System.Windows.Forms.DialogResult.Cancel;

            // Stacks the controls vertically: the label at y 20, the text box 20 pixels below it
            // and the buttons 20 pixels below the box. For example, with a 13-pixel label and a
            // 20-pixel box, the box sits at y 53 and the buttons at y 93.
            label.SetBounds(9, 20, 372, 13);
            label.Font = new Font(new FontFamily("Verdana"), label.Font.Size);
            textBox.SetBounds(12, label.Bottom + 20, 372, 20);
            textBox.Font = new Font(new FontFamily("Verdana"), 8);
            // Typing stops at 70 characters.
            textBox.MaxLength = 70;
            (buttonOk).SetBounds(228, textBox.Bottom + 20, 75, 23);
            (buttonCancel).SetBounds(309, textBox.Bottom + 20, 75, 23);
            label.AutoSize = true;
            textBox.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            textBox.BackColor = Color.White;
            (buttonOk).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            (buttonCancel).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            // Height is the label and box heights plus 90 pixels of margin for the gaps and
            // buttons, e.g. 13 + 20 + 90 = 123.
            form.ClientSize = new Size(396, label.Height + textBox.Height + 90);
            (form).Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // Replaces the fixed 396 width: at least 300, or wider when the auto-sized label runs
            // past 290, so long prompts stay visible.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            (form).FormBorderStyle = FormBorderStyle.FixedDialog;
            (form).StartPosition = FormStartPosition.CenterScreen;
            (form).MinimizeBox = false;
            (form).MaximizeBox = false;
            (form).AcceptButton = buttonOk;
            (form).CancelButton = buttonCancel;
            textBox.Focus();
            // Numeric prompts (pipe size, stroke) accept only digits, control keys and a single
            // decimal point, for every brand.
            if (promptText.Contains("Enter Inlet Pipe Size") || promptText.Contains("Stroke"))
            {

                textBox.KeyPress += new KeyPressEventHandler(textBox1_KeyPress);
            }
            // Brand 3 also restricts seat size and travel/stroke prompts to numbers.
            if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
            {
                if (promptText.Contains("Enter Seat Size") || promptText.Contains("Tvl/Stroke"))
                {

                    textBox.KeyPress += new KeyPressEventHandler(textBox1_KeyPress);
                }
            }
            // For brand 3, Kvs and rated Cv prompts are numeric too.
            if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
            {
                if (promptText.Contains("Enter Kvs") || promptText.Contains("Enter Rated Cv"))
                {

                    textBox.KeyPress += new KeyPressEventHandler(textBox1_KeyPress);
                }
            }
            // Brand 6 restricts only the rated Cv prompt.
            if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 6)
            {
                if (promptText.Contains("Enter Rated Cv"))
                {

                    textBox.KeyPress += new KeyPressEventHandler(textBox1_KeyPress);
                }
            }
            // ShowDialog blocks until a button or key closes the form; the box text is read after
            // that and before Dispose.
            DialogResult dialogResult = (form).ShowDialog();
            value = textBox.Text;
            (form).Dispose();
            form = null;
            return dialogResult;


        }
        /// <summary>
        /// Asks for an exchange rate and lays it out as one line: "1 &lt;projectCurrency&gt; ="
        /// then the box, then the pricing currency. For example, projectCurrency "EUR" and
        /// pricingCurrency "USD" give "1 EUR = [box] USD". It has the same ref-value and
        /// DialogResult contract as InputBox.
        /// </summary>
        public static DialogResult InputBoxForPricing(string title, string promptText, ref string value, string pricingCurrency, string projectCurrency)
        {
            C1.Win.C1Ribbon.C1RibbonForm form = new C1.Win.C1Ribbon.C1RibbonForm();
            svalue = value;
            if (clsGlobalVariables.objclsGlobalVariables == null)
                clsGlobalVariables.GetclsGlobalVariablesInstance();
            form.VisualStyle = clsGlobalVariables.objclsGlobalVariables.vs;
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.TextBox textBox = new System.Windows.Forms.TextBox();
            // Every key goes through the decimal validation in textBoxPricing_KeyPress, whatever
            // the prompt text is.
            textBox.KeyPress += textBoxPricing_KeyPress;
            C1.Win.C1Input.C1Button buttonOk = new C1.Win.C1Input.C1Button();
            buttonOk.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
            C1.Win.C1Input.C1Button buttonCancel = new C1.Win.C1Input.C1Button();
            buttonCancel.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
            textBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           
            label2.Text = "Please enter Currency Exchange Rate";
            label.Text = "1 " + projectCurrency + " " + "="; 
            label3.Text = pricingCurrency;

            form.ShowInTaskbar = false;

            Color c = Color.FromArgb(234, 237, 242);
            if (clsGlobalVariables.objclsGlobalVariables.vs == C1.Win.C1Ribbon.VisualStyle.Office2010Silver)
            {
                c = Color.FromArgb(234, 237, 242);
            }
            else if (clsGlobalVariables.objclsGlobalVariables.vs == C1.Win.C1Ribbon.VisualStyle.Office2010Black)
            {
                c = Color.FromArgb(227, 229, 233);
            }
            else if (clsGlobalVariables.objclsGlobalVariables.vs == C1.Win.C1Ribbon.VisualStyle.Office2010Blue)
            {
                c = Color.FromArgb(234, 241, 250);
            }
            form.BackColor = c;
            form.Text = title;
            // The prompt is wrapped at 50 characters because it sits in a multi-line label under
            // the fixed heading.
            label4.Text = GetWrappedTextPricing(promptText, 50);
            textBox.Text = value;
            svalue = textBox.Text;
            textBox.Top = label4.Bottom;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            (buttonOk).DialogResult = System.Windows.Forms.DialogResult.OK;
            (buttonCancel).DialogResult = System.Windows.Forms.DialogResult.Cancel;
            
            // The heading is at y 20 and the prompt at y 40. The rate row uses label4.Bottom as it
            // stands now (40 + 13 = 53), before AutoSize takes effect, so the row is at y 78 and
            // the box one pixel higher, at y 77.
            label4.SetBounds(9,40, 372, 13);
            label4.Font = new Font(new FontFamily("Verdana"), label4.Font.Size);
            label2.SetBounds(9, 20, 372, 13);
            label2.Font = new Font(new FontFamily("Verdana"), label4.Font.Size);
            label.SetBounds(9, label4.Bottom+25, 372, 13);
            label.Font = new Font(new FontFamily("Verdana"), label4.Font.Size);
            label3.SetBounds(140, label4.Bottom + 25, 372, 13);
            label3.Font = new Font(new FontFamily("Verdana"), label4.Font.Size);
            textBox.SetBounds(70, label4.Bottom + 24, 130, 20);
            textBox.Font = new Font(new FontFamily("Verdana"), 8);
            textBox.MaxLength = 70;
            (buttonOk).SetBounds(228, textBox.Bottom + 5, 75, 23);
           (buttonCancel).SetBounds(309, textBox.Bottom + 5, 75, 23);
            label3.AutoSize = true;
            label.AutoSize = true;
            label2.AutoSize = true;
            label4.AutoSize = true;
           textBox.Anchor |= System.Windows.Forms.AnchorStyles.Right;
            textBox.BackColor = Color.White;
            (buttonOk).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            (buttonCancel).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            // 110 pixels of extra height leave room for the heading, the rate row and the buttons
            // besides the prompt and the box.
            form.ClientSize = new Size(396, label4.Height + textBox.Height + 110);
            (form).Controls.AddRange(new Control[] { label2,label,label3, label4, textBox, buttonOk, buttonCancel });
            form.ClientSize = new Size(Math.Max(300, label4.Right + 10), form.ClientSize.Height);
            (form).FormBorderStyle = FormBorderStyle.FixedDialog;
            (form).StartPosition = FormStartPosition.CenterScreen;
            (form).MinimizeBox = false;
            (form).MaximizeBox = false;
            (form).AcceptButton = buttonOk;
            (form).CancelButton = buttonCancel;
            textBox.Focus();

            DialogResult dialogResult = (form).ShowDialog();
            value = textBox.Text;
            (form).Dispose();
            form = null;
            return dialogResult;


        }

        /// <summary>
        /// Breaks Text into lines of at most LineLength characters. Each line ends before the last
        /// comma, space or colon in the next LineLength-character window, or is cut hard when the
        /// window has none. For example, with LineLength 50 and a 60-character text whose last
        /// space in the first 50 is at index 44, the first line gets characters 0 to 43 and the
        /// remaining 15 follow unchanged. Text shorter than LineLength comes back as it is.
        /// </summary>
        private static string GetWrappedTextPricing(string Text, int LineLength)
        {
            int lengthOfFinalText = Text.Length;
            int counter = 0;
            System.Text.StringBuilder output = new System.Text.StringBuilder();
            // Loops while at least one full window remains. A separator at index 0 gives an empty
            // line, but the counter still moves forward by one, so the loop always ends.
            while ((lengthOfFinalText - counter) / LineLength >= 1)
            {
                var marker = Text.Substring(counter, LineLength).LastIndexOfAny(new Char[] { ',', ' ', ':' });
                if (marker == -1) marker = LineLength;
                output.AppendLine(Text.Substring(counter, marker));
                // Skipping one extra character drops the separator the line ended on; a hard cut
                // skips nothing.
                counter += marker + (marker == LineLength ? 0 : 1);//1for the character when text isnot wrapped at end
            }
            // The remainder, shorter than LineLength, becomes the last line with no trailing
            // newline.
            output.Append(Text.Substring(counter));
            return output.ToString();
        }
       /// <summary>
       /// blocks the apostrophe character in the text box
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        public static void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar("'"))
                e.Handled = true;
        }

        /// <summary>
        /// Backspace and other control keys still pass. Letters, spaces and signs such as '-' are
        /// rejected, so negative values cannot be typed.
        /// </summary>
        public static void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //allow digits, control-chars and single '.'s
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && !(e.KeyChar == '.'))
            {
                e.Handled = true;
            }
            //null the event if the char is a '.' and the Text contains one already
            if (e.KeyChar == '.' && ((System.Windows.Forms.TextBox)sender).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Works on the key as a character code. fn_ValidateDecimal gets the current text, the
        /// arguments 2 and 3 and the code, and returns a code; 0 means the key is rejected.
        /// </summary>
        public static void textBoxPricing_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
                      int keyChar1 = Convert.ToInt32(e.KeyChar);
            // A new clsCommon is built on every key press, which reads the global connection
            // strings in its constructor.
            clsCommon objCommon = new clsCommon();
            //Validate Txt
            System.Windows.Forms.TextBox txt;
            txt = (System.Windows.Forms.TextBox)sender;
            // Runs before validation so that typing over fully selected text is checked against an
            // empty box rather than the old value.
            textBox1_Enter(ref txt);
            keyChar1 = objCommon.fn_ValidateDecimal(txt.Text, 2,3, keyChar1);
            // The returned code is written back, so the validator can replace the typed character
            // as well as reject it.
            e.KeyChar = System.Convert.ToChar(keyChar1);
            if (keyChar1 == 0) e.Handled = true;
        }


        /// <summary>
        /// Clears the box when the selection spans all of its text, e.g. "1.5" fully selected is
        /// emptied before the new key is checked. An empty box also matches (0 == 0), and clearing
        /// it changes nothing.
        /// </summary>
        private static void textBox1_Enter(ref System.Windows.Forms.TextBox txt)
        {
            int iMaxLen = txt.Text.Length;
            int iSelLen = txt.SelectionLength;
            if (iMaxLen == iSelLen)
                txt.Clear();
        }

        /// <summary>
        /// Lazily creates the shared input-database connection on the global instance and reopens
        /// it whenever it is Closed. Any exception from creating or opening is dropped, so the
        /// caller may get a connection that is not open, or null.
        /// </summary>
        public OleDbConnection GetConnectionForInput()
        {
            try
            {
                if (clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput == null)
                {
                    clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput = new OleDbConnection(clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                }
                if (clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput.State == ConnectionState.Closed)
                {
                    clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput.Open();
                }
            }
            catch
            {
            }
            finally
            {
            }
            return clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput;
        }

        /// <summary>
        /// Same lazy create-and-open pattern as GetConnectionForInput, for the library database.
        /// </summary>
        public OleDbConnection GetConnectionForLibrary()
        {
            try
            {
                if (clsGlobalVariables.objclsGlobalVariables.objOleDbConnLibrary == null)
                {
                    clsGlobalVariables.objclsGlobalVariables.objOleDbConnLibrary = new OleDbConnection(clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                }
                if (clsGlobalVariables.objclsGlobalVariables.objOleDbConnLibrary.State == ConnectionState.Closed)
                {
                    clsGlobalVariables.objclsGlobalVariables.objOleDbConnLibrary.Open();
                }
            }
            catch
            {
            }
            finally
            {
            }
            return clsGlobalVariables.objclsGlobalVariables.objOleDbConnLibrary;
        }

        /// <summary>
        /// Rebuilds the Jet 4.0 connection string from the file path on every call and stores it
        /// globally, where GetMaxLineIndexRank reads it.
        /// </summary>
        public OleDbConnection GetConnectionForProject(string sFilePath)
        {
            clsGlobalVariables.objclsGlobalVariables.sProjectConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sFilePath + ";User Id=;Password=;";
            try
            {
                if (clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject == null)
                {
                    clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject = new OleDbConnection(clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }
                // The new string is applied only while the connection is Closed, so an already
                // open connection stays on its current file even if sFilePath differs.
                if (clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject.State == ConnectionState.Closed)
                {
                    clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject.ConnectionString = clsGlobalVariables.objclsGlobalVariables.sProjectConnString;
                    clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject.Open();
                }

            }
            catch
            {
            }
            finally
            {
            }
            return clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject;
        }

        /// <summary>
        /// Closes and disposes only a connection that is Open; a null or already closed connection
        /// is left untouched.
        /// </summary>
        public void CloseConnection(OleDbConnection objCon)
        {
            if (objCon != null)
            {
                if (objCon.State == ConnectionState.Open)
                {
                    objCon.Close();
                    objCon.Dispose();
                }
            }

        }
        /// <summary>
        /// Returns this instance's connection, creating it once without a connection string.
        /// </summary>
        public OleDbConnection GetConnection()
        {
            try
            {
                if (objOledbCon == null)
                {
                    objOledbCon = new OleDbConnection();
                }
            }
            catch
            {
            }
            finally
            {
            }
            return objOledbCon;
        }

        /// <summary>
        /// Runs a non-query statement on conString and returns the affected row count, or -1 if
        /// anything throws, since the exception is swallowed.
        /// </summary>
        public int ExecuteQuery(string sSql, string conString)
        {
            int iRecord = -1;
            try
            {
                objOledbCon = GetConnection();
                // Setting ConnectionString needs a closed connection; the finally block closes it
                // after each call so the next call can point it at another database.
                objOledbCon.ConnectionString = conString;
                objOledbCon.Open();
                if (cmd == null)
                    cmd = new OleDbCommand();
                cmd.Connection = objOledbCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                iRecord = cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                objOledbCon.Close();
                // The command is disposed after each run, while the field keeps its reference for
                // the next call.
                if (cmd != null)
                    cmd.Dispose();
            }
            return iRecord;
        }

    }
}
