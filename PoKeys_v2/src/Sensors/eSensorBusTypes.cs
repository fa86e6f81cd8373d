namespace PoKeys_v2.Sensors
{
    /// <summary>
    /// Bus through which a sensor type is connected to the device.
    /// </summary>
    public enum eSensorBusTypes
    {
        BUS_I2C = 0,
        BUS_1WIRE_DALLAS = 1,
        BUS_1WIRE_DHT = 2,
        BUS_ANALOG = 3,
        SIMPLESENSOR = 4
    }
}
