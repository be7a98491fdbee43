using System.Runtime.InteropServices;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer
{
    /// <summary>
    /// A service of the application host told when the user changed an input field's value
    /// through a value editor (XTextDocument.GetFieldValueListener finds it).
    /// </summary>
    [ComVisible(false)]
    public interface IFieldValueListener
    {
        /// <summary>
        /// The field's value was changed by the user.
        /// </summary>
        void OnFieldValueChanged(XTextInputFieldElement field);
    }
}
