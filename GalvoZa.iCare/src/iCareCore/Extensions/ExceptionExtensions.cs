/*
 * Flattens an exception chain into one block of text for logs or messages, starting with the
 * outermost exception.
 */
using System;
using System.Text;

namespace iCareCore.Extensions
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// The exception and each inner exception in turn: type, message and stack trace.
        /// </summary>
        public static string Unroll(this Exception ex)
        {
            var sb = new StringBuilder();
            int depth = 0;
            // Follows InnerException until it is null, so a null receiver gives an empty string.
            // Every level after the first is preceded by a marker line.
            for (Exception e = ex; e != null; e = e.InnerException, depth++)
            {
                if (depth > 0)
                {
                    sb.AppendLine("--- Inner exception ---");
                }
                sb.Append(e.GetType().FullName).Append(": ").AppendLine(e.Message);
                // An exception that was never thrown has no stack trace, so only its type and
                // message line appear for it.
                if (!string.IsNullOrEmpty(e.StackTrace))
                {
                    sb.AppendLine(e.StackTrace);
                }
            }
            return sb.ToString();
        }
    }
}
