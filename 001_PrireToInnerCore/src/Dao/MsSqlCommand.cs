using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System;

namespace PrireTo.InnerCore.Dao
{

    /// <summary>Used to get connections to MS SQL Server Databases</summary>
    /// <remarks>This class is being phased out. Use a Sql Client if you can.</remarks>
    public class MsSqlCommand : IDisposable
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
        public MsSqlCommand()
        {
            ExceptionOccurred = false;
        }

        private MsSqlCommand(System.Data.Common.DbConnectionStringBuilder connectionString, string errMsg) :
            this(connectionString, errMsg, false)
        { }
        /// <summary>
        /// In log-only mode a failed open leaves Command null, so later command calls throw
        /// NullReferenceException.
        /// </summary>
        private MsSqlCommand(System.Data.Common.DbConnectionStringBuilder connectionString, string errMsg, bool logOnly):this()
        {
            this.ErrorMessage = errMsg;
            this.LogOnly = logOnly;

            try
            {
                Connection = new SqlConnection(connectionString.ConnectionString);
                Connection.Open();
                Command = new SqlCommand();
                Command.Connection = Connection;
            }
            catch (Exception ex)
            {
                // Password keys are removed before the connection string goes into the message.
                ErrorMessage = "Could not open connection: " + WithoutPassword(connectionString);
                ThrowException(ex);
            }
        }

        private static string WithoutPassword(System.Data.Common.DbConnectionStringBuilder connectionString)
        {
            System.Data.Common.DbConnectionStringBuilder safe = new System.Data.Common.DbConnectionStringBuilder();
            safe.ConnectionString = connectionString.ConnectionString;
            safe.Remove("password");
            safe.Remove("pwd");
            return safe.ConnectionString;
        }

        public static MsSqlCommand GetInstance(SqlConnectionStringBuilder connectionString, string errMsg)
        { return new MsSqlCommand(connectionString, errMsg); }

        /// <summary>
        /// Use this mode only if you are going to call methods
        /// afterwards to report the errors.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="errMsg"></param>
        /// <param name="logOnly">Don't throw exceptions, just log them.</param>
        public static MsSqlCommand GetInstance(SqlConnectionStringBuilder connectionString, string errMsg, bool logOnly)
        { return new MsSqlCommand(connectionString, errMsg, logOnly); }


        public virtual SqlConnection Connection { get; set; }
        public virtual SqlTransaction Transaction { get; set; }
        private string ErrorMessage { get; set; }
        private bool LogOnly { get; set; }
        public SqlCommand Command { get; private set; }

        /// <summary>
        /// A copy of the log message is also stored here.
        /// This allows it to be easier to get at than the log message.
        /// </summary>
        public String LoggedErrorMessage { get; set; }

        /// <summary>
        /// SqlClient requires the command to be enlisted in the connection's open transaction.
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
            // The flag is cleared on each call and set only by ThrowException in log-only mode.
            ExceptionOccurred = false;
            try
            {
                return Command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ThrowException(ex);
            }
            // Reached only after a logged failure.
            return -1;
        }


        public SqlDataReader ExecuteReader()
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

        public SqlParameterCollection Parameters
        {
            get 
            {
                // Parameters can be added before a command exists, but that command has no
                // connection.
                if(Command == null) { Command = new SqlCommand(); }
                return Command.Parameters;
            }
        }

        public int RunStoredProcedure(string spName)
        {
            try
            {
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = spName;
                // The return parameter is added once, so reusing the instance keeps one.
                if (!Command.Parameters.Contains("RETURN_VALUE"))
                    Command.Parameters.Add("RETURN_VALUE", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

                Command.ExecuteNonQuery();
                // The procedure's return value, not any row it selects; null becomes 0.
                object result = Command.Parameters["RETURN_VALUE"].Value;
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
            { throw new DatabaseException(ErrorMessage, ex); }
            else
            {
                ExceptionOccurred = true;
                LoggedErrorMessage = ex.Message;

                //If we have a log - Log.
                if (LogErrorEvent != null)
                { LogErrorEvent(ErrorMessage + "[" + ex.Message + "]"); }
            }
        }


        /// <summary>
        /// Safe to call after a failed open, since both members are checked for null.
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
