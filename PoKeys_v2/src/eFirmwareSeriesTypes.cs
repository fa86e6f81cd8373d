namespace PoKeys_v2
{
    /// <summary>
    /// Device series a firmware image is made for (byte 4 of the image header).
    /// </summary>
    public enum eFirmwareSeriesTypes : byte
    {
        FIRMWARE_SERIES_56 = 0,
        FIRMWARE_SERIES_57 = 1,
        /// <summary>57 series firmware for a 56 series board</summary>
        FIRMWARE_SERIES_57_from_56 = 2,
        FIRMWARE_SERIES_58 = 3
    }
}
