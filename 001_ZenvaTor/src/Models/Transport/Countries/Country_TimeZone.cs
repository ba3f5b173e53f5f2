namespace ZenvaTor.Models.Transport.Countries
{
    /// <summary>
    /// A timezone of a country.
    /// </summary>
    public class Country_TimeZone
    {
    }
}
