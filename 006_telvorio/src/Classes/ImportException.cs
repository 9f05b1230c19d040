/*
 * Import failure exception carrying an incoming status, Error unless the status constructor
 * supplies another.
 */
using System;
using System.Linq;
using QuabeRio;
using Woodpecker.APInterface;

namespace telvorio.Classes
{
    public class ImportException : WoodpeckerBusinessException
    {
        public IncomingStatusEnum ImportStatus = IncomingStatusEnum.Error;

        public ImportException(string message) : base(message)
        {
        }

        public ImportException(string format, params object[] args) : base(string.Format(format, args))
        {
        }

        /// <summary>
        /// Splits on newlines, drops empty and repeated lines and rejoins, so lines "a", "b", "a"
        /// become "a" then "b".
        /// </summary>
        public ImportException(string message, IncomingStatusEnum status) : base(string.Join(Environment.NewLine, message.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Distinct()))
        {
            this.ImportStatus = status;
        }
    }
}
