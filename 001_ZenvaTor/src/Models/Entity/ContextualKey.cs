using System;

namespace ZenvaTor.Models.Entity
{
    public class ContextualKey
    {
        /// <summary>
        /// Hexadecimal value of the usage key
        /// </summary>
        public String Key { get; set; }
        /// <summary>
        /// Key creation time; DateTime.MinValue if unset.
        /// </summary>
        public DateTime CreatedDate { get; set; }
    }
}
