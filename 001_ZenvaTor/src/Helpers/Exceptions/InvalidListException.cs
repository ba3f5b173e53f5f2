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
        public InvalidListException(string description)
        {
            // Only this property receives the description. The base exception's message is left at
            // its default.
            Message = description;
        }
    }
}
