namespace iCareCore.ProgramContext
{
    /// <summary>
    /// A switch given on the command line ("/name" or "name", any case).
    /// </summary>
    public class CommandLineArgument
    {
        public CommandLineArgument(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public bool IsDefined => GalvoZa.iCare.ProgramContext.HasArgument(Name);
    }

    /// <summary>
    /// The command-line switches of the core services.
    /// </summary>
    public static class CoreArguments
    {
        public static LoggingArguments Logging { get; } = new LoggingArguments();

        public class LoggingArguments
        {
            /// <summary>
            /// "/LogFirstChanceExceptions": every first-chance exception goes to the session log.
            /// </summary>
            public CommandLineArgument ArgLogFirstChanceExceptions { get; } = new CommandLineArgument("LogFirstChanceExceptions");

            /// <summary>
            /// "/LogDebug": debug entries are kept in the session log.
            /// </summary>
            public CommandLineArgument ArgLogDebug { get; } = new CommandLineArgument("LogDebug");
        }
    }
}
