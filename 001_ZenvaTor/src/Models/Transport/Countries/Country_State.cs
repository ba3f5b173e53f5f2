namespace ZenvaTor.Models.Transport.Countries
{
    /// <summary>
    /// A state of a country.
    /// </summary>
    public class Country_State
    {
    }
}
