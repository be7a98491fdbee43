using System;
using System.Data;

namespace zzz
{
    /// <summary>
    /// Prepares the database commands the document data binding run (RALNEZODataBindingRun) executes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class CommandExecuter
    {
        /// <summary>
        /// Sets the command's type and transaction, then its text: the variables of the text (between
        /// the document's variable marks) become command parameters or written values as
        /// z0ZzZzddf.z0eak does it for the given parameter style, their values read from valueProvider.
        /// </summary>
        /// <param name="cmd">the command to fill</param>
        /// <param name="text">the command text with its variables</param>
        /// <param name="commandType">the command's type</param>
        /// <param name="transaction">the transaction the command runs in; null for none</param>
        /// <param name="style">the parameter style of the command's connection</param>
        /// <param name="valueProvider">gives the value of a variable by its name</param>
        public static void InitCommand(
            IDbCommand cmd,
            string text,
            CommandType commandType,
            IDbTransaction transaction,
            RenraNia.Data.ParameterStyle style,
            z0ZzZzfph valueProvider)
        {
            if (cmd == null)
            {
                throw new ArgumentNullException(nameof(cmd));
            }
            cmd.CommandType = commandType;
            if (transaction != null)
            {
                cmd.Transaction = transaction;
            }
            cmd.CommandText = text;
            z0ZzZzddf.z0eak(cmd, text, z0ZzZzoxg.z0eqk, z0ZzZzpjf.z0cak, style, valueProvider);
        }
    }
}
