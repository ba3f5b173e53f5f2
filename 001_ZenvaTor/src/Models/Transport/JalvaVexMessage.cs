/*
 * A message record with an ID, two boolean flags, several Guids, integers and strings. Sit, Pit
 * and Mit are nullable, so a value that was never set stays null instead of reading as 0, while
 * VHI is a plain int that defaults to 0.
 */
using ZenvaTor.Helpers;
using System;
using System.Xml.Serialization;

namespace ZenvaTor.Models.Transport
{
    public class JalvaVexMessage
    {
        public string MessageID { get; set; }
        public string Cpart { get; set; }
        public bool Digit { get; set; }
        public bool Password { get; set; }
        public Guid Sems { get; set; }
        public Guid NIv { get; set; }
        public Guid P2 { get; set; }
        public int? Sit { get; set; }
        public int? Pit { get; set; }
        public int? Mit { get; set;  }
        public string M { get; set; }
        public string AB { get; set; }
        public string ABI { get; set; }
        public string A4 { get; set; }
        public Guid AAI { get; set; }
        public string VH { get; set; }
        public int VHI { get; set; }
    }
}
