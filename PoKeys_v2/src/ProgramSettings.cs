namespace PoKeys_v2
{
    /// <summary>
    /// Program-wide settings handed to the connection dialog and the data logger.
    /// </summary>
    public class ProgramSettings
    {
        /// <summary>
        /// Addresses of network devices added by hand (from Properties.Settings addIPs, '|' separated)
        /// </summary>
        public string[] additionalDevices = new string[0];
    }
}
