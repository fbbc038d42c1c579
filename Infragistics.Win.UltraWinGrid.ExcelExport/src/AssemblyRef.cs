/*
 * Declares compile-time string constants that name this library's assembly, product, build
 * configuration and resource base name, plus the full strong name of a design-time assembly. The
 * class holds no state, and its constructor does nothing.
 */
using System;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    using System.Reflection;

    internal class AssemblyRef
    {
        public AssemblyRef()
        {
        }

        public const string BaseResourceName = "Infragistics.Win.UltraWinGrid.ExcelExport.strings";

        /// <summary>
        /// Both prefixes hold the same value, so runtime and design assembly names start alike.
        /// </summary>
        internal const string AssemblyPrefix = "Infragistics4";
        internal const string DesignAssemblyPrefix = "Infragistics4";

        public const string Design = "Infragistics4.Win.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

        internal const string AssemblyName = "Infragistics4.Win.UltraWinGrid.ExcelExport.v20.1";
                    
        internal const string AssemblyProduct = "Infragistics4.Win.UltraWinGrid.ExcelExport";
        internal const string AssemblyDescriptionBase = "Infragistics UltraWinGrid Excel Export class library";
        internal const string Configuration = "Release";
        internal const string ProductTitleSuffix = "";
    }
}
