/*
 * Declares the enumerations used by the comparison form for grid columns, attribute groups, export
 * file types and the five service conditions, with Description attributes carrying display or
 * lookup text.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using C1.Win.C1Input;
using System.Xml.Serialization;
using System.Drawing.Printing;

namespace SmartSelect
{
    public partial class frmCompareAtlSolution : C1.Win.C1Ribbon.C1RibbonForm
    {

        /// <summary>
        /// Members take implicit values 0 through 12 in declaration order, so Model is 0 and Price
        /// is 12; inserting a member shifts every later value.
        /// </summary>
        public enum GridColumns
        {
            Model,
            BodyMaterial,
            TrimType,
            TrimChar,
            RequiredCv,
            RatedCv,
            Travel,
            SoundLVL,
            FL,
            CalcVelocity,
            FlowCondition,
            ActType,
            Price
        };
        public enum AttributeType
        {
            Selection = 1, 
            ServiceCondition = 2, 
            Actuator = 3, 
            Pricing = 4
        }
        /// <summary>
        /// Starts at 1, so Excel is 2 and PDF is 3.
        /// </summary>
        public enum FilterIndex
        {
            [Description("Text File")]
            TextFile = 1,
            [Description("Excel File")]
            Excel,
            [Description("PDF File")]
            PDF,
        }
        /// <summary>
        /// Zero-based, unlike SelServiceConditon, which numbers the same five conditions from 1;
        /// for example, Min is 2 here but 3 there.
        /// </summary>
        enum e_TotalPer
        {
            [Description("RequiredMax")]
            Max = 0,
            [Description("RequiredNormal")]
            Norm,
            [Description("RequiredMin")]
            Min,
            [Description("RequiredCond4")]
            cond4,
            [Description("RequiredCond5")]
            cond5,
        };

        /// <summary>
        /// Uses the same member names and values as e_TotalPer, from Max at 0 through cond5 at 4.
        /// </summary>
        enum e_RatedCv
        {
            [Description("RatedCvMax")]
            Max = 0,
            [Description("RatedCvNormal")]
            Norm,
            [Description("RatedCvMin")]
            Min,
            [Description("RatedCvCond4")]
            cond4,
            [Description("RatedCvCond5")]
            cond5
        }

        public enum SelServiceConditon
        {
            [Description("Severe (Max)")]
            Max = 1,
            [Description("Normal")]
            Normal = 2,
            [Description("Light (min)")]
            Min = 3,
            [Description("Cond-4")]
            Cond4 = 4,
            [Description("Cond-5")]
            Cond5 = 5
        }

    }
}
