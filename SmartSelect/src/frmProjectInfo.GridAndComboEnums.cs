//Include all namespaces to be used in the program
using System;
using System.Windows.Forms ;
using System.Management;
using Microsoft.Win32;

namespace SmartSelect
{
	public partial class frmProjectInfo : System.Windows.Forms.Form
	{

        #region "Enums Defined for FlexGrid"
        /// <summary>
        /// Values run 0 through 5 with no gaps, so each name stands for one distinct integer
        /// starting from 0.
        /// </summary>
        enum GrdColName
        {
            SrNo = 0,
            ConfigStatus=1,
            Image=2,
            PricingStatusImage = 3,
            LineID=4,
            Description=5
           

        }



        #endregion
       
        /// <summary>
        /// Numbering starts at 1, so the value 0 has no name in this enum.
        /// </summary>
        public enum e_ConversionFactorFlxGrdColName
        {
            CurrencyID = 1,
            CurrencyCode = 2,
            ExchangeRate = 3,
            Rank=4,
            ExchangeRateDB = 5

        }
        /// <summary>
        /// As in the currency enum, numbering starts at 1 and 0 has no name.
        /// </summary>
        public enum e_CNMultFlxGrdColName
        {
            CompanyID = 1,
            Brand = 2,
            CNMultiplier = 3,
            PricingPrivileges = 4,
            CNMultiplierDB = 5

        }

        #region "Enums Defined for Combo"
        /// <summary>
        /// Values are not contiguous and are not in declaration order: 2, 4, 7 and 8 have no name,
        /// and ProbOfWin (5) comes after Category (6). Casting such an integer to this type still
        /// succeeds but matches no member.
        /// </summary>
        private enum e_CmbName
        {           
            Marketsegment=1,
            QuoteStatus=3,
            Category=6,
            ProbOfWin=5,
            validityDays=9,
            FOB=10,
            Packing=11,
            PaymentTerms=12

        }
        
        #endregion

        
#region  "Enum for ComboBoxes Initialization"
        

private enum e_LogoBrand
        {
            Leslie = 1,
            Mallard = 2,
            RTK = 3,
            Mivazo = 4,
            Torlaro = 5,
            QUAMEVAN =6,
            /// <summary>
            /// At 100, Other leaves 7 through 99 unnamed, so new members can take those values
            /// without changing Other.
            /// </summary>
            Other = 100
        }

#endregion

        


	}
}
