namespace ZenvaTor.Models.Answer
{
    using ZenvaTor.Models.Entity;
    using ZenvaTor.Models.Transport;
    using ZenvaTor.JalvaVex;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents the result of <see cref="GetMessageInfo(GetSerialInfoArgs)"/>
    /// </summary>
    public class GetSerialInfoResponse
    {
        /// <summary>
        /// Gets the date the plan was purchased
        /// </summary>
        public DateTime PurchaseDate { get; set; }

        /// <summary>
        /// Gets the number of message the user has to send per month
        /// </summary>
        public int NbUserMessage { get; set; }

        /// <summary>
        /// Gets the number of message the business provider has to send per month
        /// </summary>
        public int NbBusinessMessage { get; set; }

        /// <summary>
        /// Gets the total number of messages the user can send per month
        /// </summary>
        public int NbTotalMessage { get; set; }

        /// <summary>
        /// Gets the permission of the serial. Specify wether it is a business serial or a user serial asi.
        /// </summary>
        public SerialTypePermission Permission { get; set; }

        /// <summary>
        /// Gets a collection of the plan permission that define the permisssion assosciated with a user plan.
        /// </summary>
        public PlanPermission PlanPermission { get; set; }

        /// <summary>
        /// Gets the user licence contract autorisation.
        /// </summary>
        public LicenceAutorisation LicenceAutorisation { get; set; }


        /// <summary>
        /// Gets the list of the Domain rules defined on the serial
        /// </summary>
        public List<BaseDomainRules> DomainRules { get; set; }

        /// <summary>
        /// Gets the default country code defined by the user for SMS authentication (1)
        /// </summary>
        public string DefaultSMSCountry { get; set; }

        /// <summary>
        /// Gets the time zone of the user
        /// </summary>
        public TimeZoneInfo UserTimeZone { get; set; }


        /// <summary>
        /// Gets or sets the culture ID (language) of the user
        /// </summary>
        public string CultureID { get; set; }

        /// <summary>
        /// gets a list of <see cref="ContextualKey"/> required to decrypt callback <see cref="MessageData"/>
        /// </summary>
        public List<ContextualKey> ContextualKeys { get; set; }

        /// <summary>
        /// gets the <see cref="BusinessPasswordSuggestionPolicy"/> that shall be used the build a proper default password.
        /// </summary>
        public Models.Transport.BusinessPasswordSuggestionPolicy PasswordPolicySuggestion { get; set; }

        /// <summary>
        /// Gets a collection of all the user SigningMark.
        /// </summary>
        public List<UserSigningMark> SigningMarks { get; set; }
    }
}
