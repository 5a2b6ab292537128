/*
 * Converts a text amount into a decimal using Belgian Dutch number formatting, so that malformed
 * input yields zero instead of throwing.
 */
using TBLibrary;
using ExcelDataReader;
using HtmlAgilityPack;
using Newtonsoft.Json;
using System.Globalization;
using System.ServiceModel;

namespace TransferLibrary
{
    public partial class tOrient
    {
        private decimal primDuzenle(string deger)
        {
            decimal decimalDeger;
            System.Globalization.NumberStyles defaultDecimalNumberStyle =
            NumberStyles.AllowLeadingWhite |
            NumberStyles.AllowTrailingWhite |
            NumberStyles.AllowLeadingSign |
            NumberStyles.AllowTrailingSign |
            NumberStyles.AllowDecimalPoint |
            NumberStyles.AllowThousands |
            NumberStyles.AllowCurrencySymbol;
            // In nl-BE the comma is the decimal separator and the period groups thousands, so
            // "1.234,56" parses to 1234.56.
            System.Globalization.CultureInfo countryCultureInfo =
            System.Globalization.CultureInfo
            .CreateSpecificCulture("nl-BE");

            // When TryParse fails, including on null, the out value is left at 0, which is what
            // gets returned.
            decimal.TryParse(deger, defaultDecimalNumberStyle, countryCultureInfo, out decimalDeger);
            return decimalDeger;
        }
    }
}
