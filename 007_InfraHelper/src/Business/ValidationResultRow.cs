namespace Infra.Helper.Business
{
    /// <summary>
    /// Class to hold the information about the validation
    /// </summary>
    public class ValidationResultRow
    {
        #region Public Members

        /// <summary>
        /// This property sets or gets the field in which validation occurred
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// This property sets or gets the error message
        /// </summary>
        public string Message { get; set; }

        #endregion Public Members

        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ValidationResultRow()
        {
        }

        /// <summary>
        /// Both values are stored as given; no check is made for null or empty key or message.
        /// </summary>
        public ValidationResultRow(string strKey, string strMessage)
        {
            Key = strKey;
            Message = strMessage;
        }

        #endregion Constructors
    }
}
