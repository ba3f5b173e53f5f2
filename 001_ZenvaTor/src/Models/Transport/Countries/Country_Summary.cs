namespace ZenvaTor.Models.Transport.Countries
{
    /// <summary>
    /// Native name and phone code of a country.
    /// </summary>
    public class Country_Summary
    {
        public string native { get; set; }
        public string phone_code { get; set; }
    }
}
