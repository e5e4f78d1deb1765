namespace ModbusSerial
{
    /// <summary>
    /// One register range of a device: its type (DO, DI, AI or AO), its zero-based start, its
    /// length and the text of its row in the register list.
    /// </summary>
    public class RegProperty
    {
        public string RegType { get; set; }
        public int StartAddress { get; set; }
        public int Length { get; set; }
        public string SelectItem { get; set; }
    }
}
