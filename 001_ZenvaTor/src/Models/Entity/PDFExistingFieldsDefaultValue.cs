using Newtonsoft.Json;

namespace ZenvaTor.Models.Entity
{
    /// <summary>
    /// Field default values, serialized with camelCase JSON names.
    /// </summary>
    public class PDFExistingFieldsDefaultValue
    {
		/// <summary>
		/// Gets or sets a value indicating whether the existing field is mapped to a specific context
		/// </summary>
		[JsonProperty(PropertyName = "existingField")]
        public bool ExistingField { get; set; }

		/// <summary>
		/// Gets or sets the new existing field map coordinates
		/// </summary>
		[JsonProperty(PropertyName = "newExistingField")]
        public bool NewExistingField { get; set; }

		/// <summary>
		/// Gets or sets the existing field information
		/// </summary>
		[JsonProperty(PropertyName = "existingFieldInfos")]
        public PDFExistingFieldsInfos ExistingFieldInfos { get; set; }

		/// <summary>
		/// Gets or sets the representation of the text value
		/// </summary>
		[JsonProperty(PropertyName = "textValue")]
        public object TextValue { get; set; }

		/// <summary>
		/// Gets or sets the zone required to sign the document by the current user
		/// </summary>
		[JsonProperty(PropertyName = "requiredZone")]
        public string RequiredZone { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the field is checked
		/// </summary>
		[JsonProperty(PropertyName = "isChecked")]
        public string IsChecked { get; set; }

		/// <summary>
		/// Gets or sets the name of the field
		/// </summary>
		[JsonProperty(PropertyName = "fieldName")]
        public string FieldName { get; set; }

		/// <summary>
		/// Gets or sets the field font size
		/// </summary>
		[JsonProperty(PropertyName = "fontSize")]
        public string FontSize { get; set; }

		/// <summary>
		/// Gets or sets the font family
		/// </summary>
		[JsonProperty(PropertyName = "fontFamily")]
        public string FontFamily { get; set; }

		/// <summary>
		/// Gets or sets the date format to render
		/// </summary>
		[JsonProperty(PropertyName = "dateFormat")]
        public string DateFormat { get; set; }

        /// <summary>
        /// Field name that require to be filled in group
        /// </summary>
        [JsonProperty(PropertyName = "group")]
        public string GroupId { get; set; }

        /// <summary>
        /// Field name that require the focus at first
        /// </summary>
        [JsonProperty(PropertyName = "requiredFocus")]
        public string RequiredFocus { get; set; }
    }
}
