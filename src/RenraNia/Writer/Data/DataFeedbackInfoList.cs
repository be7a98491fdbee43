/*
 * Writes collected field-level feedback back to a database as parameterized UPDATE statements.
 * Update first merges the items into one record per table, key field and key value, keeping the
 * last value written for each field. It then builds one statement per record and checks every
 * table and column name with CheckIdentifier. CreateColumnName adds each value as a command
 * parameter and returns the placeholder text for the chosen ParameterStyle. The statements run one
 * by one on a single command, and the affected row counts are added up and returned.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using RenraNia.Common;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using RenraNia.Writer.Data;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Rendering;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Security;

namespace RenraNia.Writer.Data
{
    [ComVisible(false)]
    [DCPublishAPI]
    public class DataFeedbackInfoList : List<RenraNia.Writer.Data.DataFeedbackInfo>
    {
        private string CreateColumnName(
            string pFieldName ,
            object pFieldValue ,
            RenraNia.Data.ParameterStyle pStyle ,
            IDbCommand command
            )
        {
            if (pStyle == RenraNia.Data.ParameterStyle.Anonymous)
            {
                // "?" placeholders bind by position, so parameters must be added in the order
                // their placeholders appear in the text. Update does this: set columns first, in
                // sorted order, then the key.
                IDataParameter pp = command.CreateParameter();
                pp.ParameterName = pFieldName;
                pp.Value = pFieldValue;
                command.Parameters.Add(pp);
                return "?";
            }
            else if (pStyle == RenraNia.Data.ParameterStyle.OracleStyle)
            {
                IDataParameter pp = command.CreateParameter();
                pp.ParameterName = pFieldName;
                pp.Value = pFieldValue;
                command.Parameters.Add(pp);
                return ":" + pFieldName;
            }
            else if (pStyle == RenraNia.Data.ParameterStyle.SQLServerStyle)
            {
                IDataParameter pp = command.CreateParameter();
                pp.ParameterName = pFieldName;
                pp.Value = pFieldValue;
                command.Parameters.Add(pp);
                return "@" + pFieldName;
            }
            else
            {
                IDataParameter pp = command.CreateParameter();
                pp.ParameterName = pFieldName;
                pp.Value = pFieldValue;
                command.Parameters.Add(pp);
                return "@" + pFieldName;
            }
        }
        public DataFeedbackInfoList()
        {
        }

        /// <summary>
        /// Allows letters, digits, '_', '$', '#' and '.', so "dbo.Orders" passes. "Order Items" or
        /// "a;b" throws ArgumentException, and so do null and "". The name is returned unchanged so
        /// calls can be used inline. Names are spliced into the SQL unquoted, so this check is all
        /// that stands between them and the statement text.
        /// </summary>
        private static string CheckIdentifier(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new System.ArgumentException("Empty database object name.");
            }
            foreach (char c in name)
            {
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '$' && c != '#' && c != '.')
                {
                    throw new System.ArgumentException("Invalid database object name: " + name);
                }
            }
            return name;
        }



        public int Update(
            IDbConnection conn ,
            RenraNia.Data.ParameterStyle pStyle)
        {
            // An empty list returns 0 without touching the connection.
            if (this.Count > 0)
            {
                // Opens the connection only if it is not already open; this method never closes
                // it, so the caller still owns it.
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                // 将数据进行整理合并
                List<__DCUpdateRecord> records =
                    new List<__DCUpdateRecord>();
                // Table and key field names match ignoring case, while key values must match
                // exactly as strings. For example, (T, ID, "1", A=x), (t, id, "1", B=y) and (T,
                // ID, "2", A=z) merge into two records: T/ID/1 with A and B, and T/ID/2 with A.
                foreach (DataFeedbackInfo item in this)
                {
                    bool found = false;
                    foreach (__DCUpdateRecord record in records)
                    {
                        if (string.Compare(item.TableName, record.TableName, true) == 0
                            && string.Compare(item.KeyFieldName, record.KeyFieldName, true) == 0
                            && item.KeyFieldValue == record.KeyFieldValue)
                        {
                            // If the same field appears twice for one record, the later item's
                            // value wins.
                            record.Data[item.FieldName] = item.FieldValue;
                            found = true;
                            break;
                        }
                    }
                    if (found == false)
                    {
                        // 循环完毕以后没有发现，那么加入新记录
                        __DCUpdateRecord record = new __DCUpdateRecord();
                        record.TableName = item.TableName;
                        record.KeyFieldName = item.KeyFieldName;
                        // A new record keeps the first item's spelling of the table and key names;
                        // later case-variant matches do not change it.
                        record.KeyFieldValue = item.KeyFieldValue;
                        records.Add(record);
                        record.Data[item.FieldName] = item.FieldValue;
                    }
                }
                int rowCount = 0;
                // 开始依次保存修改
                IDbCommand command = conn.CreateCommand();
                try
                {
                    foreach (__DCUpdateRecord record in records)
                    {
                        // The command is reused, so old parameters are cleared to leave each
                        // statement with only its own values.
                        command.Parameters.Clear();
                        // 生成修改语句
                        var sql = new StringBuilder();
                        // SortedDictionary lists keys in sorted order, which fixes both the order
                        // of SET columns and the order in which parameters are added.
                        foreach (string name in record.Data.Keys)
                        {
                            if (sql.Length > 0)
                            {
                                sql.Append(",");
                                sql.AppendLine();
                            }
                            string columnName = CheckIdentifier(name);
                            // The "Field_" and "KeyFieldValue_" prefixes keep parameter names
                            // distinct when the key column is also updated. ID, for example, gets
                            // both Field_ID and KeyFieldValue_ID.
                            sql.Append(columnName + "=" + CreateColumnName("Field_" + columnName, record.Data[name], pStyle, command));
                        }
                        string tableName = CheckIdentifier(record.TableName);
                        string keyFieldName = CheckIdentifier(record.KeyFieldName);
                        // The prefix is inserted after the SET list is built. For record T/ID/1 in
                        // SQL Server style, the text is "update T set A=@Field_A," plus a newline,
                        // then "B=@Field_B where ID=@KeyFieldValue_ID".
                        sql.Insert(0, "update " + tableName + " set ");
                        sql.AppendLine(" where " + keyFieldName + "=" + CreateColumnName("KeyFieldValue_" + keyFieldName, record.KeyFieldValue, pStyle, command));
                        command.CommandText = sql.ToString();
                        // No transaction wraps the loop. If a later record throws because of an
                        // invalid name or a database error, earlier updates stay applied and no
                        // count is returned.
                        rowCount += command.ExecuteNonQuery();
                    }
                }
                finally
                {
                    // Runs even when a statement throws, so the shared command is always disposed.
                    if (command != null)
                        command.Dispose();
                }
                return rowCount;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// One merged target row: a table, its key column and key value, and the column values to
        /// set.
        /// </summary>
        private class __DCUpdateRecord
        {
            public string KeyFieldName = null;
            public SortedDictionary<string, string> Data
                = new SortedDictionary<string, string>();
            public string KeyFieldValue = null;
            public string TableName = null;
        }
    }
}
