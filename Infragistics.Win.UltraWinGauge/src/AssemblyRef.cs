/*
 * Holds compile-time string constants naming this assembly, its design-time companion and its
 * string resources; the private constructor keeps the class from being instantiated.
 */
namespace Infragistics.Win.UltraWinGauge
{
    #region AssemblyRef class
    internal class AssemblyRef
    {
        // Constants
        internal const string AssemblyPrefix = "Fensarix";

        // Asm Version info
        private const string AssemblyVersionString = "Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

        internal const string AssemblyProductString = "Fensarix.Win.UltraWinGauge.v20.1";
           
        
        /// <summary>
        /// The compiler joins the shared version string onto this name, so a change to that one
        /// string updates this reference too.
        /// </summary>
        public const string GaugeDesignDll = "Fensarix.Win.UltraGauge.v20.1.Design"
                                            + ", " + AssemblyVersionString;

        public const string StringsResourceName = "Infragistics.Win.UltraWinGauge.Core.Strings";

        internal const string BuildConfig = "Release";
        internal const string BuildSuffix = "";

        // private ctor
        private AssemblyRef() {}
    }
    #endregion AssemblyRef class
}
