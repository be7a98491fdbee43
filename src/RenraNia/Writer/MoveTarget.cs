using System;
using System.Runtime.InteropServices;

namespace RenraNia.Writer
{
    /// <summary>
    /// Where a caret move goes.
    /// </summary>
    [ComVisible(false)]
    public enum MoveTarget
    {
        /// <summary>
        /// None.
        /// </summary>
        None,
        /// <summary>
        /// Home.
        /// </summary>
        Home,
        /// <summary>
        /// End.
        /// </summary>
        End,
        /// <summary>
        /// PreLine.
        /// </summary>
        PreLine,
        /// <summary>
        /// NextLine.
        /// </summary>
        NextLine,
        /// <summary>
        /// ParagraphHome.
        /// </summary>
        ParagraphHome,
        /// <summary>
        /// ParagraphEnd.
        /// </summary>
        ParagraphEnd,
        /// <summary>
        /// PageHome.
        /// </summary>
        PageHome,
        /// <summary>
        /// PageEnd.
        /// </summary>
        PageEnd,
        /// <summary>
        /// ViewHome.
        /// </summary>
        ViewHome,
        /// <summary>
        /// ViewEnd.
        /// </summary>
        ViewEnd,
        /// <summary>
        /// DocumentHome.
        /// </summary>
        DocumentHome,
        /// <summary>
        /// DocumentEnd.
        /// </summary>
        DocumentEnd,
        /// <summary>
        /// CellHome.
        /// </summary>
        CellHome,
        /// <summary>
        /// CellEnd.
        /// </summary>
        CellEnd,
        /// <summary>
        /// PreCell.
        /// </summary>
        PreCell,
        /// <summary>
        /// NextCell.
        /// </summary>
        NextCell,
        /// <summary>
        /// FieldHome.
        /// </summary>
        FieldHome,
        /// <summary>
        /// FieldEnd.
        /// </summary>
        FieldEnd,
        /// <summary>
        /// BeforeField.
        /// </summary>
        BeforeField,
        /// <summary>
        /// AfterField.
        /// </summary>
        AfterField,
        /// <summary>
        /// BeforeTable.
        /// </summary>
        BeforeTable,
        /// <summary>
        /// AfterTable.
        /// </summary>
        AfterTable
    }
}
