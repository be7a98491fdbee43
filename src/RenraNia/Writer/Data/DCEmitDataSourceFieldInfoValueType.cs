using System;

namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 数据源字段的数据类型，数值与 System.Data.DbType 相同
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum DCEmitDataSourceFieldInfoValueType
    {
        /// <summary>
        /// AnsiString
        /// </summary>
        AnsiString = 0,
        /// <summary>
        /// Binary
        /// </summary>
        Binary = 1,
        /// <summary>
        /// Byte
        /// </summary>
        Byte = 2,
        /// <summary>
        /// Boolean
        /// </summary>
        Boolean = 3,
        /// <summary>
        /// Currency
        /// </summary>
        Currency = 4,
        /// <summary>
        /// Date
        /// </summary>
        Date = 5,
        /// <summary>
        /// DateTime
        /// </summary>
        DateTime = 6,
        /// <summary>
        /// Decimal
        /// </summary>
        Decimal = 7,
        /// <summary>
        /// Double
        /// </summary>
        Double = 8,
        /// <summary>
        /// Guid
        /// </summary>
        Guid = 9,
        /// <summary>
        /// Int16
        /// </summary>
        Int16 = 10,
        /// <summary>
        /// Int32
        /// </summary>
        Int32 = 11,
        /// <summary>
        /// Int64
        /// </summary>
        Int64 = 12,
        /// <summary>
        /// Object
        /// </summary>
        Object = 13,
        /// <summary>
        /// SByte
        /// </summary>
        SByte = 14,
        /// <summary>
        /// Single
        /// </summary>
        Single = 15,
        /// <summary>
        /// String
        /// </summary>
        String = 16,
        /// <summary>
        /// Time
        /// </summary>
        Time = 17,
        /// <summary>
        /// UInt16
        /// </summary>
        UInt16 = 18,
        /// <summary>
        /// UInt32
        /// </summary>
        UInt32 = 19,
        /// <summary>
        /// UInt64
        /// </summary>
        UInt64 = 20,
        /// <summary>
        /// VarNumeric
        /// </summary>
        VarNumeric = 21,
        /// <summary>
        /// AnsiStringFixedLength
        /// </summary>
        AnsiStringFixedLength = 22,
        /// <summary>
        /// StringFixedLength
        /// </summary>
        StringFixedLength = 23,
        /// <summary>
        /// Xml
        /// </summary>
        Xml = 25,
        /// <summary>
        /// DateTime2
        /// </summary>
        DateTime2 = 26,
        /// <summary>
        /// DateTimeOffset
        /// </summary>
        DateTimeOffset = 27
    }
}
