using System;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

namespace Infra.Helper.ApplicationException
{
    /// <summary>
    /// The part of the facade that hands an exception to its Enterprise Library policy.
    /// </summary>
    public static partial class ExceptionManager
    {
        /// <summary>
        /// Runs the policy, which may itself throw the exception its handlers return. When the
        /// policy asks for a rethrow, the exception is rethrown if blnIsPropagate is set;
        /// otherwise the caller gets true.
        /// </summary>
        private static bool HandleException(Exception objException, bool blnIsPropagate, string strPolicy)
        {
            bool blnIsRethrow = ExceptionPolicy.HandleException(objException, strPolicy);
            if (blnIsRethrow && blnIsPropagate)
            {
                throw objException;
            }
            return blnIsRethrow;
        }
    }
}
