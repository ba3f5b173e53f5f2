/*
 * Adds reason, location, creator and contact strings to PDF field information for signature
 * fields. A second constructor builds one from a plain PDFExistingFieldsInfos.
 */
using ZenvaTor.Helpers;

namespace ZenvaTor.Models.Entity
{
	public class PDFSignatureExistingFieldsInfos : PDFExistingFieldsInfos
	{
		public string FieldReason { get; set; }
		public string FieldLocation { get; set; }
		public string FieldSignatureCreator { get; set; }
		public string FieldContact { get; set; }

		public PDFSignatureExistingFieldsInfos() { }

		public PDFSignatureExistingFieldsInfos(PDFExistingFieldsInfos existingFields)
		{
			// Fills this object from the given base instance through the
			// CopySameNameAndTypeProperties helper, so the fields it shares with the base need not
			// be set one by one.
			this.CopySameNameAndTypeProperties<PDFSignatureExistingFieldsInfos, PDFExistingFieldsInfos>(existingFields);
		}
	}
}
