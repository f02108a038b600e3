namespace Infra.Helper.ApplicationLog
{
    /// <summary>
    /// Implements a class for declaring log categories
    /// </summary>
    public class LogCategory
    {
        public LogCategory()
        { 
        }

        /// <summary>
        /// These names must match the category names in the logging configuration, and the match is
        /// case-sensitive, as with "Warningcategory".
        /// </summary>
        public static readonly string Error = "ErrorCategory";
        public static readonly string Warning = "Warningcategory";
        public static readonly string Information = "InformationCategory";

        /// <summary>
        /// Priority of entries that a layer logs instead of raising.
        /// </summary>
        public const int EXCEPTION_LAYER = 2;
    }
}
