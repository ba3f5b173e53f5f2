/*
 * Adds a signing zone definition to the base per-file signing definition.
 */
using ZenvaTor.JalvaVex;



namespace ZenvaTor.Models.Transport
{
    public class FileZoneDefinition : BaseFileSignDefinition
    {
        public SignZoneDefinition ZonesDef { get; set; }
    }
}
