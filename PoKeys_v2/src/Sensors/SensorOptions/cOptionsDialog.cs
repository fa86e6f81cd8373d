namespace PoKeys_v2.Sensors.SensorOptions
{
    /// <summary>
    /// Options dialog a sensor type may carry (cSensorType.pOptionsDialog); no sensor type in the program uses one yet.
    /// </summary>
    public class cOptionsDialog
    {
    }
}
