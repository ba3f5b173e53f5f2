/*
 * Text pattern content with its ID and a type classifying the sensitive text.
 */
using ZenvaTor.JalvaVex;
using System;
using System.Xml.Serialization;

namespace ZenvaTor.Models.Transport
{
    public class SensitiveTextPattern
    {
      
        public string Content { get; set; }
        public Guid ID { get; set; }

        public SensitiveTextPatternType SensitiveTextPatternType { get; set; }

    }
}
