/*
 * Reads the process command line once and caches each derived setting in a nullable or reference
 * static field, so parsing happens on first access only. Flags are matched case-insensitively,
 * ignoring leading slashes. Valued switches expect "/name value", where the value is the next
 * argument. Window size and origin are parsed as a side effect of reading WindowMode.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;

namespace GalvoZa.iCare
{
    internal static partial class ProgramContext
    {
        private static string[] _args;
        private static string _debugAccess;
        private static string _debugVerify;
        private static bool? _isInDesignMode;
        private static bool? _singleResultPage;
        private static bool? _windowMode;
        private static Point _windowOrigin;
        private static Size _windowSize;

        public static string[] Args => _args ?? (_args = Environment.GetCommandLineArgs());

        public static string DebugAccess => _debugAccess ?? (_debugAccess = _getArgValue("access"));

        public static string DebugVerify => _debugVerify ?? (_debugVerify = _getArgValue("verify"));
        
        /// <summary>
        /// Designer use is detected either from LicenseManager or from a process name containing
        /// "devenv", and the result is cached.
        /// </summary>
        public static bool IsInDesignMode
        {
            get
            {
                if (!_isInDesignMode.HasValue)
                {
                    if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                        _isInDesignMode = true;
                    else
                        using (var process = System.Diagnostics.Process.GetCurrentProcess())
                            _isInDesignMode = process.ProcessName.ToLowerInvariant().Contains("devenv");
                }
                return _isInDesignMode.Value;
            }
        }

        public static bool SingleResultPage
        {
            get
            {
                if (_singleResultPage.HasValue)
                    return _singleResultPage.Value;
                _singleResultPage = HasArgument("singlepage");
                return _singleResultPage.Value;
            }
        }

        /// <summary>
        /// Parses "/Windowed WxH@X,Y". For example, "800x600@10,20" gives a size of 800x600 at
        /// (10,20). With no value, the default is 1920x1080 at 0,0. Numbers that fail to parse
        /// become 0 and are then raised to a minimum of 100, so "abcx50" gives 100x100.
        /// </summary>
        public static bool WindowMode
        {
            get
            {
                if (_windowMode.HasValue)
                    return _windowMode.Value;

                _windowMode = HasArgument("Windowed");

                if (!_windowMode.Value)
                    return false;

                string sizeAndLoc = _getArgValue("Windowed");
                if (string.IsNullOrEmpty(sizeAndLoc))
                    sizeAndLoc = "1920x1080@0,0";

                string[] parts = sizeAndLoc.Split('@');
                var sizeParts = parts[0].Split('x', 'X');
                if (sizeParts.Length != 2)
                    sizeParts = new[] { "1920", "1080" };

                int width, height;
                int.TryParse(sizeParts[0], out width);
                int.TryParse(sizeParts[1], out height);
                _windowSize = new Size(Math.Max(width, 100), Math.Max(height, 100));

                string loc = "0,0";
                // The origin is used only if a comma follows the '@', so "800x600@5" places the
                // window at 0,0.
                if (parts.Length > 1 && parts[1].Contains(","))
                    loc = parts[1];

                var locParts = loc.Split(',');
                int x, y;
                int.TryParse(locParts[0], out x);
                int.TryParse(locParts[1], out y);
                _windowOrigin = new Point(x, y);

                return _windowMode.Value;
            }
        }

        /// <summary>
        /// Reading WindowMode first makes sure the parse has filled _windowOrigin before it is
        /// returned.
        /// </summary>
        public static Point WindowOrigin => WindowMode ? _windowOrigin : default(Point);

        public static Size WindowSize => WindowMode ? _windowSize : default(Size);

        /// <summary>
        /// TrimStart removes all leading slashes, so both "singlepage" and "/singlepage" match.
        /// </summary>
        public static bool HasArgument(string arg)
        {
            return Args.Any(x => x.TrimStart('/').Equals(arg, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Looks only at the first exact "/name" match. It returns the next argument with quotes
        /// trimmed, or an empty string when the switch is last or is followed by another "/"
        /// switch. For example, "/access abc" gives "abc", while "/access /verify" gives an empty
        /// string.
        /// </summary>
        private static string _getArgValue(string argName)
        {
            var index = -1;
            for (var i = 0; i < Args.Length; i++)
            {
                if (Args[i].Equals("/" + argName, StringComparison.OrdinalIgnoreCase))
                {
                    if (i != Args.Length - 1)
                        index = (i + 1);
                    if (index != -1 && !Args[index].StartsWith("/"))
                        break;

                    index = -1;
                    break;
                }
            }
            if (index == -1)
                return string.Empty;

            return Args[index].Trim('"');
        }
    }
}
