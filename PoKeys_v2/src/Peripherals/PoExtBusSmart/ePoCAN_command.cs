namespace PoKeys_v2.Peripherals.PoExtBusSmart
{
    /// <summary>
    /// First byte of a PoCAN request to an ObmeMex device (the same codes the PoExtBus Smart serial/I2C requests use).
    /// </summary>
    public enum ePoCAN_command : byte
    {
        /// <summary>Identify request</summary>
        RQ = 0x10,
        /// <summary>Read a configuration parameter</summary>
        CONFIG_RQ = 0x11,
        /// <summary>Write a configuration parameter</summary>
        CONFIG_SET = 0x12,
        /// <summary>Save the configuration to flash</summary>
        CONFIG_SAVE = 0x13,
        /// <summary>Set the outputs</summary>
        OUTPUT = 0x20,
        /// <summary>Generic command (with 'P','K' it starts the bootloader)</summary>
        GENERIC = 0xF4
    }
}
