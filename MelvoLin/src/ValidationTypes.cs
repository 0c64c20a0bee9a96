/*
 * Lists the input checks, such as numeric, date, email, IP address, URL and inquiry number, that
 * callers choose by name.
 */
using System;
using C1.Win.C1TrueDBGrid;
using System.Windows.Forms;


namespace MelvoLin
{
    public enum ValidationTypes
    {
        PositiveDecimal,
        Decimal,
        PositiveNonDecimal,
        NonDecimal,
        DatesDDMMYYYY,
        DatesDDMMYY,
        DatesDD_MMM_YYYY,
        Email,
        IPAddress,
        URL,
        IntegerValue,
        NumericValidation,
        InquiryNo
    }
}
