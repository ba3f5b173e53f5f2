using PhoneNumbers;
using ZenvaTor.Models.Enum;
using ZenvaTor.Models.Transport.Countries;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenvaTor.Helpers
{
    public static class PhoneHelper
    {
        #region Phone validation


        /// <summary>
        /// Checks if the provided phone number is valid and, if specified, if it can receive SMS and what type of number it is.
        /// </summary>
        /// <param name="phoneNumber">The phone number to validate.</param>
        /// <param name="countryCode">The country code associated with the phone number.</param>
        /// <param name="numberTypes">The types of phone numbers to count as valid.</param>
        /// <returns>True if the phone number is valid, has one of the specified capabilities, and is of the specified type(s), false otherwise.</returns>
        private static bool IsValidPhoneNumber(string phoneNumber, string countryCode = null, params PhoneNumberType[] numberTypes)
        {
            try
            {
                if (string.IsNullOrEmpty(phoneNumber))
                {
                    return false;
                }

                // Normalizing first matters: AddCountryCodeToNationalNumber accepts only bare
                // digits. Example: "06 12-34" becomes "061234" before the prefix is added.
                phoneNumber = NormalizePhone(phoneNumber);
                phoneNumber = AddCountryCodeToNationalNumber(phoneNumber, countryCode);

                // Regex pour format international (avec le +) ou format national
                System.Text.RegularExpressions.Regex internationalFormat = new System.Text.RegularExpressions.Regex(@"^\+?[1-9]\d{4,14}$");
                System.Text.RegularExpressions.Regex nationalFormat = new System.Text.RegularExpressions.Regex(@"^(\(?\d{1,4}\)?[-.\s]?)?(\d{1,4}[-.\s]?){1,4}(\d{1,4})$");


                if (!internationalFormat.IsMatch(phoneNumber) && !nationalFormat.IsMatch(phoneNumber))
                {
                    return false;
                }

                PhoneNumberUtil phoneUtil = PhoneNumberUtil.GetInstance();
                // With no region given, only numbers starting with '+' parse. A national number
                // without a country code throws NumberParseException, so the method returns false.
                PhoneNumbers.PhoneNumber phone = phoneUtil.Parse(phoneNumber, null);

                // An empty type list means the defaults, not "no type accepted".
                if (numberTypes == null || numberTypes.Length == 0)
                {
                    // Default types to count as valid
                    numberTypes = new PhoneNumberType[] { PhoneNumberType.MOBILE, PhoneNumberType.FIXED_LINE_OR_MOBILE, PhoneNumberType.FIXED_LINE };
                }

                PhoneNumberType type = phoneUtil.GetNumberType(phone);
                // The number must be valid for its region and its detected type must be one of
                // those requested.
                return phoneUtil.IsValidNumber(phone) && Array.Exists(numberTypes, t => t == type);
            }
            catch (NumberParseException ex)
            {
                ExceptionHelper.Log("Error parsing phone number: " + ex.Message, ex);
                return false;
            }
            catch (Exception ex)
            {
                ExceptionHelper.Log("An unexpected error occurred: " + ex.Message, ex);
                return false;
            }
        }

        public static bool IsValidPhoneNumber(string phoneNumber, params int[] numberTypes)
        {

            //Convert the int array to a PhoneNumberType array
            List<PhoneNumberType> phoneNumberTypes = numberTypes?.ToList().ConvertAll(new Converter<int, PhoneNumberType>(numberType =>
            {
                PhoneNumberType pt;
                if (!Enum.TryParse(numberType.ToString(), out pt))
                {
                    throw new Exception(String.Format("Invalid number type: {0}", numberType));
                }
                return pt;
            }));

            //Default to an empty list when no number type is provided
            List<PhoneNumberType> ptypes = phoneNumberTypes ?? new List<PhoneNumberType> { };

            return IsValidPhoneNumber(phoneNumber, null, ptypes.ToArray());
        }

        public static bool IsValidPhoneNumberAndCanReceiveSMS(string phoneNumber, string countryCode = null)
        {
            // FIXED_LINE is left out, so landline-only numbers are rejected.
            return IsValidPhoneNumber(phoneNumber, countryCode, new PhoneNumberType[] { PhoneNumberType.MOBILE, PhoneNumberType.FIXED_LINE_OR_MOBILE });
        }

        public static string NormalizePhone(string phoneNumber)
        {


            try
            {

                // Only spaces, dashes and parentheses are stripped; dots stay. A null input throws
                // inside the try, is logged, and null is returned.
                phoneNumber = phoneNumber.Replace(" ", "").Replace("-", "").Replace("(", "").Replace(")", "");

            }
            catch (Exception ex)
            {
                // Log any exceptions during normalization
                ExceptionHelper.Log("An error occurred while normalizing the phone number: " + ex.Message, ex);
            }
            return phoneNumber;
        }

        public static string AddCountryCodeToNationalNumber(string phoneNumber, string countryCode)
        {
            try
            {
                // Return early if no country code is provided
                if (string.IsNullOrEmpty(countryCode))
                {
                    return phoneNumber;
                }


                // Check if the phone number already contains a country code
                if (!phoneNumber.StartsWith("+"))
                {
                    // Validate the country code format
                    System.Text.RegularExpressions.Regex countryCodeRegex = new System.Text.RegularExpressions.Regex(@"^\+?[1-9]\d{0,2}$");
                    // A code is accepted if it fits one to three digits, optionally with '+', or
                    // if it appears in CountriesHelper.Countries.
                    if (!countryCodeRegex.IsMatch(countryCode) && !CountriesHelper.Countries.Exists(c => c.phone_code == countryCode))
                    {
                        throw new ArgumentException("Invalid country code format.");
                    }

                    if (!countryCode.StartsWith("+"))
                    {
                        // Add a '+' sign to the country code if it doesn't already have one
                        countryCode = "+" + countryCode;
                    }

                    // Validate the phone number format
                    System.Text.RegularExpressions.Regex phoneNumberRegex = new System.Text.RegularExpressions.Regex(@"^\d{4,14}$");
                    // Runs after normalization, so any remaining separator or letter fails here.
                    if (!phoneNumberRegex.IsMatch(phoneNumber))
                    {
                        throw new ArgumentException("Invalid phone number format.");
                    }

                    // Concatenate the country code and phone number
                    phoneNumber = countryCode + phoneNumber;
                }
            }
            catch (Exception ex)
            {
                // Log any exceptions that may occur during the process
                ExceptionHelper.Log("An unexpected error occurred: " + ex.Message, ex);
            }

            return phoneNumber;
        }




        /// <summary>
        /// Validate phone number
        /// </summary>
        /// <param name="phoneNumber">Phone number to check</param>
        /// <param name="region">Region name for normalisation</param>
        /// <param name="countryCode">Country code for formatting</param>
        /// <param name="finalPhoneNumber">formatted phone whith code</param>
        /// <returns>true if phone number is valid</returns> 
        [Obsolete("This method is obsolete. Use IsValidPhoneNumber instead.")]
        public static bool ValidatePhoneNumber(string region, string countryCode, string phoneNumber, out string finalPhoneNumber)
        {
            // Set first, so the out value is defined even when an exception returns false.
            finalPhoneNumber = phoneNumber;
            try
            {
                PhoneNumber phone = null;
                if (phoneNumber.StartsWith("+"))
                {
                    // Example: "+33612345678" with countryCode "33" becomes "612345678".
                    phoneNumber = phoneNumber.Replace("+" + countryCode, "");
                }

                // Remove invalid characters
                phoneNumber = PhoneNumberUtil.Normalize(phoneNumber);
                int countryCallingCode = 0;
                ulong nationalNumber = 0;
                PhoneNumber.Builder builder = new PhoneNumber.Builder();

                //The country code of the phone number.
                int.TryParse(countryCode, out countryCallingCode);
                builder.SetCountryCode(countryCallingCode);

                ulong.TryParse(phoneNumber, out nationalNumber);

                // Built from the stripped digits, so "+33612345678" comes back as "+33612345678".
                finalPhoneNumber = "+" + countryCode + phoneNumber;

                builder.SetNationalNumber(nationalNumber);


                builder.SetRawInput(finalPhoneNumber.Replace("+", "") ?? "");
                phone = builder.Build();


                // This checks only whether the length is possible for a mobile number, not full
                // validity.
                return PhoneNumberUtil.GetInstance().IsPossibleNumberForType(phone, PhoneNumberType.MOBILE);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

    }
}
