/*
 * A plain List of FilterParam that adds only a parameterless constructor calling List's own and no
 * members.
 */
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using System.Reflection.Emit;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Infra.Helper.Common
{
    public class FilterParamCollection : List<FilterParam>
    {
        public FilterParamCollection()
            : base()
        {

        }
    }
}
