// Stand-in for Aladdin.HASP, the Sentinel HASP key API (outside library, not on NuGet).
// The code uses only the status values, for its messages; no key device is present here.
namespace Aladdin.HASP
{
    public enum HaspStatus
    {
        StatusOk = 0,
        FeatureNotFound,
        HaspNotFound,
        DriverTooOld,
        DriverNotFound,
        InvalidVendorCode,
        FeatureTypeNotImplemented,
        TooManyUsers,
        TerminalServiceDetected
    }
}
