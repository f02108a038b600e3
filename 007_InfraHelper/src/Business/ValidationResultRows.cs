using System.Collections.Generic;

namespace Infra.Helper.Business
{
    /// <summary>
    /// The broken rules of one validation; empty when the object is valid.
    /// </summary>
    public class ValidationResultRows : List<ValidationResultRow>
    {
    }
}
