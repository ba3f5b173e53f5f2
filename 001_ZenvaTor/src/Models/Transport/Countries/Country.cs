using System.Collections.Generic;

namespace ZenvaTor.Models.Transport.Countries
{
    /// <summary>
    /// Extends the summary with timezones and states; both lists stay null until set.
    /// </summary>
    public class Country : Country_Summary
    {
        /// <summary>
        /// Gets or sets the timezones of the country
        /// </summary>
        public List<Country_TimeZone> timezones { get; set; }

        /// <summary>
        /// Gets or sets the states, if available, of the country
        /// </summary>
        public List<Country_State> states { get; set; }
    }
}
