/*
 * Exposes one compile-time constant string through the read-only static Code property.
 */
namespace TalsaFen.Utilities.Hasp
{
    public class HaspVendorCode
    {
        public static string Code
        {
            get
            {
                return vendorCodeString;
            }
        }
        private const string vendorCodeString = @"YOUR_HASP_VENDOR_CODE";

    }
}
