/*
 * Loads the country list from a JSON resource on first access, sorts it by native, and returns the
 * same cached list on every later access.
 */
using System.Collections.Generic;
using System.Linq;
using ZenvaTor.Models.Transport.Countries;
using ZenvaTor.Resources;

namespace ZenvaTor.Helpers
{
    public static class CountriesHelper
    {
        private static List<Country> _countries;
        public static List<Country> Countries
        {
            get
            {
                if (_countries == null)
                {
                    // The resource is read only while the cache is null. The sorted copy then
                    // replaces the deserialized list.
                    _countries = SerializationHelper.DeserializeFromJson<List<Country>>(CountriesResx.Countries);
                    // order by native


                    _countries = new List<Country>(_countries.OrderBy(item => item.native));
                }
                return _countries;
            }
        }
    }
}
