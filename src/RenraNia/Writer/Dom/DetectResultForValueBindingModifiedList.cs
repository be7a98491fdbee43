/*
 * Collects value-binding differences and turns them into readable text through ToString. Every
 * other member comes from List, and the list is marked Serializable and shown by count in the
 * debugger.
 */
namespace RenraNia.Writer.Dom
{
    using RenraNia.Common;
    using RenraNia.ComInterfaces;
    using Microsoft.VisualBasic;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Valued binding changes detection results List Description
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), DCPublishAPI, Guid("C72CA203-3B3F-44F3-98F1-22DAFB408510"), ComDefaultInterface(typeof(IDetectResultForValueBindingModifiedList)), DebuggerTypeProxy(typeof(ListDebugView)), DebuggerDisplay("Count={ Count }"), Serializable, ComVisible(true), ComClass("C72CA203-3B3F-44F3-98F1-22DAFB408510", "D0A86420-1826-4B24-87F2-63B19AFE2F9F")]
    public class DetectResultForValueBindingModifiedList : List<DetectResultForValueBindingModified>, IDetectResultForValueBindingModifiedList
    {
        public override string ToString()
        {
            // An empty list gives null, not an empty string.
            if (this.Count == 0)
            {
                return null;
            }
            StringBuilder builder = new StringBuilder();
            // The items are walked in list order and each adds one line to the text.
            using (List<DetectResultForValueBindingModified>.Enumerator enumerator = base.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    DetectResultForValueBindingModified current = enumerator.Current;
                    // Every item must have a non-null Binding, because its BindingPath and
                    // DataSource are read. For example, CurrentValue "1", NewValue "2", path "A"
                    // and source "S" give 【1】==>【2】[A] [S].
                    builder.AppendLine("【" + current.CurrentValue + "】==>【" + current.NewValue + "】[" + current.Binding.BindingPath + "] [" + current.Binding.DataSource + "]");
                }
            }
            return builder.ToString();
        }
    }
}
