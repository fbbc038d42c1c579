using iCareCore.ProgramContext;

namespace GalvoZa.iCare
{
    internal static partial class ProgramContext
    {
        public static AppConfiguration AppConfig { get; } = new AppConfiguration();

        /// <summary>
        /// Settings of the running program that its parts read, taken from the command line.
        /// </summary>
        internal class AppConfiguration
        {
            public LoggingConfiguration Logging { get; } = new LoggingConfiguration();
        }

        internal class LoggingConfiguration
        {
            public bool ShouldLogDebug => CoreArguments.Logging.ArgLogDebug.IsDefined;
        }
    }
}
