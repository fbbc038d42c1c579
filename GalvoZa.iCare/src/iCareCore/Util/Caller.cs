/*
 * Records where a log call came from, using caller attributes that the compiler fills at each call
 * site, and prints it as file.member:line inside LogService entries.
 */
using System.IO;
using System.Runtime.CompilerServices;

namespace iCareCore.Util
{
    /// <summary>
    /// Where a log entry was written from.
    /// </summary>
    public sealed class Caller
    {
        private Caller(string file, string member, int line)
        {
            File = file;
            Member = member;
            Line = line;
        }

        public string File { get; }
        public string Member { get; }
        public int Line { get; }

        /// <summary>
        /// The code that calls MyCaller().
        /// </summary>
        public static Caller MyCaller([CallerMemberName] string member = "", [CallerFilePath] string file = "", [CallerLineNumber] int line = 0)
        {
            return new Caller(Path.GetFileNameWithoutExtension(file), member, line);
        }

        public override string ToString()
        {
            return File + "." + Member + ":" + Line;
        }
    }
}
