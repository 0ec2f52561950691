namespace AKS.HardlockEnums
{
    /// <summary>
    /// Способ доступа к ключу
    /// </summary>
    internal enum HL_ACCESS : ushort
    {
        /// <summary>
        /// Values are 16-bit to match the native unsigned short.
        /// </summary>
        LOCAL_DEVICE = 1,
        NET_DEVICE = 2,
        DONT_CARE = 3,
    }
}
