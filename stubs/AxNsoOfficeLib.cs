// Stands in for AxNsoOfficeLib, the ActiveX office control whose saved ODT files mark their form
// controls with a type number; the control cannot be had here. Only its control-type enumeration is
// used (by the ODT importer z0ZzZzrdk); the numbers below follow the order of the names and are not
// the control's own.
namespace AxNsoOfficeLib
{
    /// <summary>
    /// The kind of a form control in a document saved by the office control.
    /// </summary>
    public enum NsoNewControlType
    {
        None = 0,
        TextBox,
        Combox,
        ListBox,
        MultiListBox,
        MultiCombox,
        Checkbox,
        MultiCheckbox,
        RadioButton,
        DateBox,
        TimeBox,
        DateTimeBox,
        NumberBox
    }
}
