namespace SmartSelect {
    /// <summary>
    /// A Smart Tools Generated Class File for C1 for .NET Framework. 
    /// </summary>
    /// <remarks>
    /// C1CodeDOMToken = Form
    /// C1CodeDOMNameSpace = SmartSelect
    /// C1CodeDOMClassName = frmCompareAtlSolution
    /// C1CodeDOMModifier = Public
    /// C1CodeDOMSpecialSpaceToken = " "
    /// C1CodeDOMSpecialColonToken = ":"
    /// C1CodeDOMGenerationComments = When C1CodeDOMGenerationComments set to true, '" (as doubled single-quotes) comments will be included in Generated Code.  Set to false to remove comments in the Generated Code.
    ///	C1CodeDOMGenerationComments = false
    ///	</remarks>
    partial class frmCompareAtlSolution {
        #region Fields
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Methods
        #region Clean Up Resources
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion
    }
}
