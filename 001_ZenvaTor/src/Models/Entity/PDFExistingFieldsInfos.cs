using Newtonsoft.Json;
using ZenvaTor.Models.Contract;

namespace ZenvaTor.Models.Entity
{
    public class PDFExistingFieldsInfos : IExistingFieldsInfos
    {
		/// <summary>
		/// Gets or sets the identifier of the field
		/// </summary>
		[JsonProperty(PropertyName = "fieldId")]
        public string FieldId { get; set; }

		/// <summary>
		/// Gets or sets the type of the field
		/// </summary>
		[JsonProperty(PropertyName = "fieldType")]
        public string FieldType { get; set; }

		/// <summary>
		/// Gets or sets the name of the field
		/// </summary>
		[JsonProperty(PropertyName = "fieldName")]
        public string FieldName { get; set; }

		/// <summary>
		/// Gets or sets the value of the field
		/// </summary>
		[JsonProperty(PropertyName = "fieldValue")]
        public object FieldValue { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the field is multi select
		/// </summary>
		[JsonProperty(PropertyName = "fieldMultiSelect")]
        public bool FieldMultiSelect { get; set; }

		/// <summary>
		/// Gets or sets the selected value of the dropdown field
		/// </summary>
		[JsonProperty(PropertyName = "fieldOptionSelectedValues")]
        public string[] FieldOptionSelectedValues { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the field is checked
		/// </summary>
		[JsonProperty(PropertyName = "fieldChecked")]
        public string FieldChecked { get; set; }

		/// <summary>
		/// Gets or sets the field coordinates
		/// </summary>
		[JsonProperty(PropertyName = "fieldCoordinates")]
        public PDFExistingFieldsCoordinates FieldCoordinates { get; set; }

		/// <summary>
		/// Gets or sets the page index of the field (begin to 0)
		/// </summary>
		[JsonProperty(PropertyName = "fieldPage")]
        public int FieldPage { get; set; }

		/// <summary>
		/// Gets or sets the field font size
		/// </summary>
		[JsonProperty(PropertyName = "fieldFontSize")]
        public float FieldFontSize { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the field is mandatory to sign
        /// </summary>
        [JsonProperty(PropertyName = "fieldRequired")]
        public bool FieldRequired { get; set; }

		/// <summary>
		/// Gets or sets the page width
		/// </summary>
		[JsonProperty(PropertyName = "fieldPageWidth")]
        public float FieldPageWidth { get; set; }

		/// <summary>
		/// Gets or sets the page height
		/// </summary>
		[JsonProperty(PropertyName = "fieldPageHeight")]
        public float FieldPageHeight { get; set; }

		/// <summary>
		/// Gets or sets the page angle
		/// </summary>
		[JsonProperty(PropertyName = "fieldPageAngle")]
        public float FieldPageAngle { get; set; }

		/// <summary>
		/// Gets or sets the field date format
		/// </summary>
		[JsonProperty(PropertyName = "fieldDateFormat")]
        public string FieldDateFormat { get; set; }
        /// <summary>
        /// These coordinate properties have no JsonProperty, so Json.NET writes them under their C#
        /// names, unlike the camelCase members around them.
        /// </summary>
        public float FieldX { get; set; }
        public float FieldY { get; set; }
        public float FieldWidth { get; set; }
        public float FieldHeight { get; set; }
		/// <summary>
		/// NewExistingField likewise serializes as "NewExistingField", while the default value
		/// class maps it to "newExistingField".
		/// </summary>
		public bool NewExistingField { get; set; }

		/// <summary>
		/// Gets or sets the list of options for values displayed inside this field
		/// </summary>
		[JsonProperty(PropertyName = "fieldOptions")]
        public string[] FieldOptions { get; set; }
	}
}
