/*
 * Copies an IDataReader's columns and rows into a new DataTable named "Table1", optionally
 * stopping after a given number of rows.
 */
namespace RenraNia.Data;

/// <summary>
/// DataTable 操作辅助类
/// </summary>
[global::System.Runtime.InteropServices.ComVisible(false)]
public static class DataTableHelper
{
    /// <summary>
    /// 从 IDataReader 对象里填充 DataTable 数据
    /// </summary>
    /// <param name="myReader">数据读取器</param>
    /// <param name="MaxRowCount">最多读取的行数，小于等于0表示不限制</param>
    /// <returns>创建的 DataTable</returns>
    public static global::System.Data.DataTable CreateDataTable(global::System.Data.IDataReader myReader, int MaxRowCount)
    {
        global::System.Data.DataTable DataTable1;
        if (myReader == null)
        {
            throw new global::System.ArgumentNullException("dr");
        }
        DataTable1 = null;
        DataTable1 = new global::System.Data.DataTable(@"Table1");
        //创建结构 
        for (int k = 0; k < myReader.FieldCount; k++)
        {
            // Each column takes the reader's name and field type; duplicate names make Columns.Add
            // throw DuplicateNameException.
            DataTable1.Columns.Add(myReader.GetName(k), myReader.GetFieldType(k));
        }
        //创建数据 
        int h = 0;
        // The reader is consumed forward from its current position and is not closed here.
        while (myReader.Read())
        {
            global::System.Data.DataRow drT = DataTable1.NewRow();
            for (int i = 0; i < myReader.FieldCount; i++)
            {
                if (myReader.IsDBNull(i))
                {
                    drT[i] = global::System.DBNull.Value;
                }
                else
                {
                    drT[i] = myReader.GetValue(i);
                }
            }       //end   for
            DataTable1.Rows.Add(drT);
            h++;
            // With MaxRowCount 2 and five rows available, two rows are added and the reader is
            // left on the second row; zero or a negative value reads to the end.
            if (MaxRowCount > 0 && h >= MaxRowCount)
            {
                break;
            }
        }   //end while
        return DataTable1;
    }
}
