using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System;

namespace PrireTo.InnerCore.Dao
{
    /// <summary>Allows the ExportBLL to tell us about errors</summary>
    /// <param name="message">The message sent to OleCommand</param>
    public delegate void LogError(string message);

    /// <summary>Used to get connections to OLE Databases (i.e. Excel, SQLCe, etc)</summary>
    /// <remarks>This class is being phased out. Use a Sql Client if you can.</remarks>
    public class OleCommand: IDisposable
    {

        /// <summary>
        /// Has an exception occurred previously? 
        /// The only way this can be accurate is if you use LogOnly in the constructor
        /// </summary>
        public bool ExceptionOccurred { get; set; }

        /// <summary>
        /// Easier than the other logging method.
        /// Just hook up a log to this event and have it recorded.
        /// </summary>
        public event LogError LogErrorEvent;

        /// <summary>
        /// Constructors will be private.
        /// We're using factory methods to create instances
        /// </summary>
        public OleCommand()
        {
            ExceptionOccurred = false;
        }

        private OleCommand(System.Data.Common.DbConnectionStringBuilder connectionString, string errMsg) :
            this(connectionString, errMsg, false)
        { }
        /// <summary>
        /// In log-only mode a failed open leaves Command null, so later command calls throw
        /// NullReferenceException outside the error handling.
        /// </summary>
        private OleCommand(System.Data.Common.DbConnectionStringBuilder connectionString, string errMsg, bool logOnly):this()
        {
            this.ErrorMessage = errMsg;
            this.LogOnly = logOnly;

            try
            {
                Connection = new OleDbConnection(connectionString.ConnectionString);
                Connection.Open();
                Command = new OleDbCommand();
                Command.Connection = Connection;
            }
            catch (Exception ex)
            {
                // Password keys are removed so the failure message does not expose credentials.
                ErrorMessage = "Could not open connection: " + WithoutPassword(connectionString);
                ThrowException(ex);
            }
        }

        /// <summary>
        /// The DbConnectionStringBuilder parses keys case-insensitively, so "Password" and "PWD"
        /// are both removed.
        /// </summary>
        private static string WithoutPassword(System.Data.Common.DbConnectionStringBuilder connectionString)
        {
            System.Data.Common.DbConnectionStringBuilder safe = new System.Data.Common.DbConnectionStringBuilder();
            safe.ConnectionString = connectionString.ConnectionString;
            safe.Remove("password");
            safe.Remove("pwd");
            return safe.ConnectionString;
        }


        public static OleCommand GetInstance(System.Data.Common.DbConnectionStringBuilder connectionString, string errMsg)
        { return new OleCommand(connectionString, errMsg); }

        /// <summary>
        /// Use this mode only if you are going to call methods
        /// afterwards to report the errors.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="errMsg"></param>
        /// <param name="logOnly">Don't throw exceptions, just log them.</param>
        public static OleCommand GetInstance(System.Data.Common.DbConnectionStringBuilder connectionString, string errMsg, bool logOnly)
        { return new OleCommand(connectionString, errMsg, logOnly); }


        public virtual OleDbConnection Connection { get; set; }
        public virtual OleDbTransaction Transaction { get; set; }
        private string ErrorMessage { get; set; }
        private bool LogOnly { get; set; }
        public OleDbCommand Command { get; private set; }

        /// <summary>
        /// A copy of the log message is also stored here.
        /// This allows it to be easier to get at than the log message.
        /// </summary>
        public String LoggedErrorMessage { get; set; }

        /// <summary>
        /// Command must have the transaction assigned, or commands on a connection with a
        /// transaction fail.
        /// </summary>
        public void StartTransaction()
        {
            Transaction = Connection.BeginTransaction();
            Command.Transaction = Transaction;
        }

        public void CommitTransaction()
        {
            Transaction.Commit();
        }

        public virtual string CommandText
        {
            get 
            {
                if (Command == null) { return ""; }
                return Command.CommandText; 
            }
            set
            {
                try
                {
                    Command.CommandText = value;
                }
                catch (Exception ex)
                { ThrowException(ex); }
            }
        }


        public virtual int ExecuteNonQuery()
        {
            // The flag is reset on each execution, so it reflects only the most recent call.
            ExceptionOccurred = false;
            try
            {
                return Command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ThrowException(ex);
            }
            // Reached only in log-only mode after a failure; -1 marks the failure.
            return -1;
        }


        public OleDbDataReader ExecuteReader()
        {
            ExceptionOccurred = false;
            try
            { return Command.ExecuteReader(); }
            catch (Exception ex)
            {
                ThrowException(ex);
            }
            return null;
        }

        
        public object ExecuteScalar()
        {
            ExceptionOccurred = false;
            try
            {
                return Command.ExecuteScalar();
            }
            catch (Exception ex)
            {
                ThrowException(ex);
            }
            return null;
        }

        public OleDbParameterCollection Parameters
        {
            get 
            {
                // Creates a command without a connection if opening failed, so parameters can
                // still be set.
                if(Command == null) { Command = new OleDbCommand(); }
                return Command.Parameters; 
            }
        }

        public int RunStoredProcedure(string spName, Dictionary<string, object> param)
        {
            object result;

            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = spName;
                // OleDb binds by position, so the parameters of an earlier call are cleared first
                // and the return value parameter comes first.
                Command.Parameters.Clear();
                Command.Parameters.Add("RETURN_VALUE", OleDbType.Integer).Direction = ParameterDirection.ReturnValue;

                //Add the parameters
                foreach (string key in param.Keys)
                { Command.Parameters.AddWithValue(key, param[key]); }

                Command.ExecuteNonQuery();
                // The procedure's return value, not any row it selects; null becomes 0.
                result = Command.Parameters["RETURN_VALUE"].Value;
                if (result != DBNull.Value) { return Convert.ToInt32(result); }
            }
            catch (Exception ex)
            {
                ThrowException(ex);
            }

            return 0;
        }

        private void ThrowException(Exception ex)
        {
            //Exceptions, or just log them?
            if (!LogOnly) 
            { throw new DatabaseException(ErrorMessage + "[" + ex.Message + "]", ex); }
            else
            {
                ExceptionOccurred = true;
                // Only the provider message is kept here, without the ErrorMessage prefix.
                LoggedErrorMessage = ex.Message;

                //If we have a log - Log.
                if (LogErrorEvent != null)
                { LogErrorEvent(ErrorMessage + "[" + ex.Message + "]"); }
            }
        }


        /// <summary>
        /// The connection is closed before the command is disposed; both may be null after a failed
        /// open.
        /// </summary>
        public void Dispose()
        {
            if (Connection != null)
            {
                Connection.Close();
                Connection.Dispose();
            }

            if (Command != null)
            { Command.Dispose(); }
        }
    }
}
