/*
 * Exception that carries a Solution text beside its message. Both texts can come from a
 * two-element string array, with placeholders %1, %2 and so on filled from extra arguments. A
 * static helper turns any exception into display text.
 */
using System;

namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    public class ExceptionHlp : Exception
    {
        public string Solution { get; set; }

        public static string Formatter(Exception Except)
        {
            string FormattedMessage = (!string.IsNullOrEmpty(Except.Message)) ? Except.Message : "Invalid exception context or network failure.";

            // The stack trace is added after a blank line, and only when one exists.
            if (!string.IsNullOrEmpty(Except.StackTrace)) { FormattedMessage = FormattedMessage + Environment.NewLine + Environment.NewLine + "Application StackTrace: " + Except.StackTrace; }

            return FormattedMessage;
        }

        private static string BindParams(string TextValue, object[] Params)
        {
            string Result = TextValue;

            // Placeholders are one-based: "Missing %1" with Params {"a.txt"} becomes "Missing
            // a.txt".
            for (int Index = 0; Index < Params.Length; Index++) { Result = Result.Replace("%" + Convert.ToString(Index + 1), Convert.ToString(Params[Index])); }

            return Result;
        }

        public ExceptionHlp() : base() { }

        public ExceptionHlp(string Message) : base(Message) { }

        /// <summary>
        /// Expects at least two elements: the message first, the solution second.
        /// </summary>
        public ExceptionHlp(string[] Message) : base(Message[0])
        {
            this.Solution = Message[1];
        }

        public ExceptionHlp(string[] Message, params object[] Params) : base(BindParams(Message[0], Params))
        {
            this.Solution = BindParams(Message[1], Params);
        }

        public ExceptionHlp(string Message, Exception InnerException) : base(Message, InnerException) { }
    }
}
