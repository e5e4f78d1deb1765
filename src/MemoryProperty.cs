namespace ModbusSerial
{
    /// <summary>
    /// One point of a device memory table.
    /// </summary>
    public class MemoryProperty
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
