/*
 * Runs one SQL command text with named parameters, either on a connection the caller supplies or
 * on one created from a connection string name through DCConnectionStringManager; the constructor
 * used decides which. Parameters collect through AddParamter. Query, returnValue and Update each
 * build a new command with CreateCommand, so every parameter added before a call is applied and
 * the instance can run again. Query hands back a live reader, while returnValue and Update dispose
 * any connection they create before returning.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RenraNia.Script;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using System.Web;

namespace RenraNia.Writer.Script
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class JQueryDB
    {
        /// <summary>
        /// 创建新实例
        /// </summary>
        /// <param name="commandText">命令</param>
        /// <param name="connectionName">连接字符串名称</param>
        public JQueryDB(string commandText, string connectionName)
        {
            // Leaves connection null, so every execute method takes the path that creates a
            // connection by this name.
            this.commandText = commandText;
            this.connectionName = connectionName;
        }

        /// <summary>
        /// 创建新实例
        /// </summary>
        /// <param name="commandText">命令</param>
        /// <param name="connection">数据库连接</param>
        public JQueryDB(string commandText, IDbConnection connection)
        {
            // A non-null connection here takes precedence over any connection name.
            this.commandText = commandText;
            this.connection = connection;
        }
        private class Parameter
        {
            public object Value = null;
            public string Name = null;
        }
        /// <summary>
        /// The caller owns this connection: the methods open it when it is not already Open, but
        /// never close or dispose it.
        /// </summary>
        private IDbConnection connection = null;
        /// <summary>
        /// Kept in insertion order and not checked for duplicates, so adding the same name twice
        /// adds two parameters to each command.
        /// </summary>
        private System.Collections.Generic.List<Parameter> ParamterList = new System.Collections.Generic.List<Parameter>();
        private string commandText = null;
        private string connectionName = null;
        /// <summary>
        /// 添加参数
        /// </summary>
        /// <param name="name">参数名</param>
        /// <param name="v">参数值</param>
        public void AddParamter(string name, string v)
        {
            Parameter p = new Parameter();
            p.Name = name;
            p.Value = v;
            this.ParamterList.Add(p);
        }
        /// <summary>
        /// 执行命令
        /// </summary>
        /// <returns>数据集流</returns>
        public IDataReader Query()
        {
            // The supplied connection is left open afterwards, so the reader and the connection
            // stay usable once the call returns.
            if (this.connection != null)
            {
                if (this.connection.State != ConnectionState.Open)
                {
                    this.connection.Open();
                }
                IDbCommand cmd = this.CreateCommand(this.connection);
                // SingleResult exposes only the first result set, and the connection stays open
                // after the reader closes because the caller owns it.
                return cmd.ExecuteReader(CommandBehavior.SingleResult);
            }
            else
            {
                // The connection is not wrapped in using, because the returned reader still needs
                // it open.
                IDbConnection conn = RenraNia.Data.DCConnectionStringManager.Instance.CreateConnection(this.connectionName);
                conn.Open();
                IDbCommand cmd = this.CreateCommand(conn);
                // CloseConnection closes the created connection when the caller closes the reader,
                // so the caller must close or dispose the reader.
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
        }
        /// <summary>
        /// 执行命令并返回单一的返回值
        /// </summary>
        /// <returns>单一返回值</returns>
        public object returnValue()
        {
            if (this.connection != null)
            {
                if (this.connection.State != ConnectionState.Open)
                {
                    this.connection.Open();
                }
                using (IDbCommand cmd = this.CreateCommand(this.connection))
                {
                    // ExecuteScalar returns the first column of the first row, or null when the
                    // command yields no rows.
                    return cmd.ExecuteScalar();
                }
            }
            else
            {
                // The scalar value is already read before the using blocks dispose the command and
                // connection, so returning from inside them is fine.
                using (IDbConnection conn = RenraNia.Data.DCConnectionStringManager.Instance.CreateConnection(this.connectionName))
                {
                    conn.Open();
                    using (IDbCommand cmd = this.CreateCommand(conn))
                    {
                        return cmd.ExecuteScalar();
                    }
                }
            }
        }
        /// <summary>
        /// 执行Update命令
        /// </summary>
        /// <returns>处理的记录数</returns>
        public int Update()
        {
            if (this.connection != null)
            {
                if (this.connection.State != ConnectionState.Open)
                {
                    this.connection.Open();
                }
                using (IDbCommand cmd = this.CreateCommand(this.connection))
                {
                    // ExecuteNonQuery returns the provider-reported count of affected rows.
                    return cmd.ExecuteNonQuery();
                }
            }
            else
            {
                using (IDbConnection conn = RenraNia.Data.DCConnectionStringManager.Instance.CreateConnection(this.connectionName))
                {
                    conn.Open();
                    using (IDbCommand cmd = this.CreateCommand(conn))
                    {
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
        }
        /// <summary>
        /// Builds a new command on the given connection each time, copying every stored parameter
        /// into it in order.
        /// </summary>
        private IDbCommand CreateCommand(IDbConnection conn)
        {
            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = this.commandText;
            if (this.ParamterList != null && this.ParamterList.Count > 0)
            {
                foreach (Parameter pa in this.ParamterList)
                {
                    IDbDataParameter subpara = cmd.CreateParameter();
                    // Names are passed unchanged, so they must carry whatever prefix the provider
                    // expects, for example "@id" for SQL Server.
                    subpara.ParameterName = pa.Name;
                    subpara.Value = pa.Value;
                    cmd.Parameters.Add(subpara);
                }
            }
            return cmd;
        }
    }
}
