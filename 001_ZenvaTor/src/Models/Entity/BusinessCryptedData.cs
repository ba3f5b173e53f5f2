/*
 * A serializable record that ties a name and Base64 encrypted data to two Guids, ReferenceID and
 * Part2.
 */
using System;

namespace ZenvaTor.Models.Entity
{
    [Serializable]
    public class BusinessCryptedData
    {
        public Guid Part2 { get; set; }
        public Guid ReferenceID { get; set; }
        public string Name { get; set; }
        public string Base64CryptedData { get; set; }

        /// <summary>
        /// Parameterless constructor, so a serializer can create the object before setting its
        /// properties.
        /// </summary>
        public BusinessCryptedData() { }


        /// <summary>
        /// The argument order (referenceID, then part2) differs from the order the properties are
        /// declared in, so callers must pass the two Guids in this order.
        /// </summary>
        public BusinessCryptedData(Guid referenceID, Guid part2, string name, string cryptedData)
        {
            ReferenceID = referenceID;
            Part2 = part2;
            Name = name;
            Base64CryptedData = cryptedData;
        }
    }
}
