// Stand-in for AKS.Hardlock, the Aladdin Hardlock key API (outside library, not on NuGet).
// No key device is present on this host: login finds no key, so nothing is logged in to code data or log out.
namespace AKS
{
    public static class Hardlock
    {
        public const int STATUS_OK = 0;
        public const int NOT_INIT = 1;
        public const int NO_DONGLE = 7;

        public static int HL_LOGIN(ushort modAd, ushort access, byte[] refKey, byte[] verKey)
        {
            return NO_DONGLE;
        }

        // Leaves the data as they are: without a login there is no key to code them.
        public static int HL_CODE(byte[] data, ushort blocks)
        {
            return NOT_INIT;
        }

        public static int HL_LOGOUT()
        {
            return NOT_INIT;
        }

        // Bit code of the ports on which a key may operate: none here.
        public static int HL_PORTINF()
        {
            return 0;
        }
    }
}
