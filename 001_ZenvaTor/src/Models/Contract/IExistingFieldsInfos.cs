/*
 * Describes one PDF form field: its id, type, name and value, selection state and options, page,
 * font size, required flag and date format. Position and size appear twice, once as
 * FieldCoordinates and again as separate FieldX, FieldY, FieldWidth, FieldHeight and page width,
 * height and angle values. The interface itself does not keep these two forms in step.
 */
using ZenvaTor.Models.Entity;

namespace ZenvaTor.Models.Contract
{
    public interface IExistingFieldsInfos
    {
        string FieldId { get; set; }
        string FieldType { get; set; }
        string FieldName { get; set; }
        object FieldValue { get; set; }
        bool FieldMultiSelect { get; set; }
        string[] FieldOptionSelectedValues { get; set; }
        string FieldChecked { get; set; }
        PDFExistingFieldsCoordinates FieldCoordinates { get; set; }
        int FieldPage { get; set; }
        float FieldFontSize { get; set; }
        bool FieldRequired { get; set; }
        float FieldPageWidth { get; set; }
        float FieldPageHeight { get; set; }
        float FieldPageAngle { get; set; }
        string FieldDateFormat { get; set; }
        float FieldX { get; set; }
        float FieldY { get; set; }
        float FieldWidth { get; set; }
        float FieldHeight { get; set; }
        bool NewExistingField { get; set; }
        string[] FieldOptions { get; set; }
    }
}
