/*
 * Collects form-field values from a document and writes them back to it. The document constructor
 * builds descriptors from every input-field element, then from every check-box element, and skips
 * any element that returns no descriptor. UpdateValueToDocument pushes each descriptor onto the
 * element held in its Value and counts the elements that accepted a change. Only when at least one
 * did, it marks the document unmodified, clears doc.FormFields and refreshes the host view.
 */
using RenraNia.ComInterfaces;
using RenraNia.Writer.Dom;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.Data.SQL;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Serialization;
using RenraNia.Writer.Security;
using RenraNia.Writer.SpellCheck;
using RenraNia.Writer.Utility;
using RenraNia.Writer.WebForm;
using RenraNia.Common;
using RenraNia.Printing;
namespace RenraNia.Writer
{
    /// <summary>
    /// 表单字段值描述对象集合
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8D66F0D9-4377-4B60-B9C6-E71DAF0A6033")]
    [ComDefaultInterface(typeof(IFieldValueDescriptorList))]
    [Microsoft.VisualBasic.ComClass("8D66F0D9-4377-4B60-B9C6-E71DAF0A6033", "BA509B64-EFC1-461C-B61A-6AACADA7D836")]
    public class FieldValueDescriptorList : List<FieldValueDescriptor> , IFieldValueDescriptorList
    {


        #region IFieldValueDescriptorList Members
        /// <summary>
        /// 用当前集合中的字段值描述对象更新文档中的表单元素
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int UpdateValueToDocument(XTextDocument doc)
        {
            XTextElementList list = null;
            bool clearFiledValueChanged = false;
            bool redraw = false;

            // Holds only the elements whose setter reported a change, and its count is the return
            // value; descriptors holding another element type, or a null Value, add nothing
            // because the is checks fail.
            list = new XTextElementList();
            foreach (FieldValueDescriptor desc in this)
            {
                if (desc.Value is XTextInputFieldElementBase)
                {
                    // The descriptor's Value is the target element itself, not a plain value; the
                    // element is listed only if Edit_SetFormFieldValue, given the descriptor and
                    // true, returns true.
                    if (((XTextInputFieldElementBase)desc.Value).Edit_SetFormFieldValue(desc, true))
                    {
                        list.Add(desc.Value);
                    }
                }
                else if (desc.Value is XTextCheckBoxElementBase)
                {
                    if (((XTextCheckBoxElementBase)desc.Value).Edit_SetFormFieldValue(desc, true))
                    {
                        list.Add(desc.Value);
                    }
                }
            }
            // With no accepted change the document is left untouched and 0 is returned; for
            // example, three descriptors that change nothing give 0.
            if (list.Count > 0)
            {
                // The modified flag is reset after the new values are applied, and doc.FormFields
                // is emptied only when it exists.
                doc.Modified = false;
                clearFiledValueChanged = doc.FormFields != null;
                if (clearFiledValueChanged )
                {
                    doc.FormFields.Clear();
                }
                // Without a host container the values are still set, but neither EndUpdate nor the
                // redraw happens, so redraw stays false.
                if (doc.Container != null)
                {
                    doc.Container.EndUpdate();
                    redraw = list.Count > 0;
                }
            }
            // The repaint and the selection-changed notification run only after the container's
            // EndUpdate call.
            if (redraw)
            {
                doc.Container.RefreshDocument();
                doc.OnSelectionChanged();
            }
            return list.Count;
        }


        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public FieldValueDescriptorList()
        {
        }
        public FieldValueDescriptorList(XTextDocument document)
        {
            // ToArray snapshots the matching elements before descriptors are built; input fields
            // are added before check boxes, so the list order follows that grouping.
            foreach (XTextInputFieldElementBase element in
                document.GetElementsByType (typeof(XTextInputFieldElementBase)).ToArray ())
            {
                FieldValueDescriptor desc = element.GetFieldValueDescriptor();
                // An element that returns null adds no entry, so Count can be lower than the
                // number of elements found.
                if (desc != null)
                {
                    Add(desc);
                }
            }
            foreach (XTextCheckBoxElementBase element in
                document.GetElementsByType (typeof(XTextCheckBoxElementBase)).ToArray ())
            {
                FieldValueDescriptor desc = element.GetFieldValueDescriptor();
                if (desc != null)
                {
                    Add(desc);
                }
            }
        }
    }
}
