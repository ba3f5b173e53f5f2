using System;
using System.Xml.Serialization;


namespace ZenvaTor.Helpers.Exceptions
{
    /// <summary>Invalid List Exception</summary>
    public class InvalidListException : Exception
    {

        [XmlElement]
        public String Message { get; set; }

        /// <summary>
        /// InvalidList  exception constructor
        /// </summary>
        /// <param name="description"></param>
        public InvalidListException(string description) : base(description)
        {
            // Both this property and the base exception's message hold the description.
            Message = description;
        }
    }
}
