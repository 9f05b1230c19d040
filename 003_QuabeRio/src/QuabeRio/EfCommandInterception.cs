/*
 * Records the SQL text, parameter values, any exception message and the result of each database
 * command that Entity Framework runs through its interception pipeline. It collects them in one
 * text buffer, which the DML property reads back. Only the Executed callbacks write to it; the
 * Executing callbacks and Dispose do nothing. The buffer belongs to the instance and nothing here
 * clears it, so an instance keeps every command it has seen.
 */
using System;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Text;

namespace QuabeRio
{
    public class EfCommandInterception : IDbCommandInterceptor
    {
        /// <summary>
        /// Shared by all three Executed callbacks; entries appear in the order those callbacks are
        /// invoked.
        /// </summary>
        private StringBuilder _dml = new StringBuilder();

        public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            LogInfo(command, interceptionContext);
        }

        public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
        }

        public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            LogInfo(command, interceptionContext);
        }

        public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
        }

        public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
            LogInfo(command, interceptionContext);
        }

        public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
        }

        /// <summary>
        /// Each entry holds the command text, then a Parameters line with name=value pairs each
        /// followed by a comma, then an Exception line if one occurred, then a Result line and a
        /// blank line. For a reader command the result is the data reader object, so its ToString
        /// text is appended, not its rows.
        /// </summary>
        public void LogInfo<TResult>(DbCommand dbCommand, DbCommandInterceptionContext<TResult> interceptionContext)
        {
            _dml.Append(dbCommand.CommandText);

            _dml.Append(Environment.NewLine).Append("Parameters: ");
            foreach (DbParameter param in dbCommand.Parameters)
            {
                _dml.Append(param.ParameterName).Append("=").Append(param.Value).Append(",");
            }
            if (interceptionContext.Exception != null)
            {
                _dml.Append("Exception: ").Append(interceptionContext.Exception.Message).Append(Environment.NewLine);
            }
            _dml.Append(Environment.NewLine).AppendFormat("Result: ").Append(interceptionContext.Result).Append(Environment.NewLine).Append(Environment.NewLine);
        }

        public string DML
        {
            get{ return _dml.ToString(); }
        } 

        public void Dispose()
        {
        }
    }
}
