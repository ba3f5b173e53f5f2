/*
 * Serializable stored item with a reference ID, a password flag and Part1 text.
 */
using System;
using System.Xml.Serialization;

namespace ZenvaTor.Models.Entity
{
    [Serializable]
    public class StoreItem
    {
        /// <summary>
        /// XmlSerializer skips this property, so its value is lost on an XML round trip.
        /// </summary>
        [XmlIgnore]
        public string Base64CryptedString { get; set; }
        public string Part1 { get; set; }
        public string ReferenceID { get; set; }
        public bool IsPassword { get; set; }
    }
}
