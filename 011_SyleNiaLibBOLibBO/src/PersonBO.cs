/*
 * Maps an Oracle person object type to PersonBO for ODP.NET. ConvertToPersonBO fills the same
 * properties from an ordinary data-reader row, using matching column names.
 */
using System;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace SyleNia.Lib.BO.LibBO
{
    //PersonBO
    [OracleCustomTypeMapping("VLCWEB.ODP_RND_PERSON_TYPE")]
    public class PersonBOFactory : IOracleCustomTypeFactory
    {
        #region IOracleCustomTypeFactory Members

        public virtual IOracleCustomType CreateObject()
        {
            PersonBO obj = new PersonBO();
            return obj;
        }

        #endregion
    }




    public class PersonBO : IOracleCustomType
    {
        
        [OracleObjectMapping("PNAME")]
        public virtual string Name { get; set; }

        [OracleObjectMapping("ADDRESS")]
        public virtual string Address { get; set; }

        [OracleObjectMapping("AGE")]
        public virtual long Age { get; set; }

        public virtual void FromCustomObject(OracleConnection objCon, IntPtr objUdt)
        {

            OracleUdt.SetValue(objCon, objUdt, "PNAME", Name);
            OracleUdt.SetValue(objCon, objUdt, "ADDRESS", Address);
            // Only positive ages are sent: Age = 0 or Age = -1 skips the attribute, while Age = 30
            // writes it.
            if (Age > 0) OracleUdt.SetValue(objCon, objUdt, "AGE", Age);

        }

        public virtual void ToCustomObject(OracleConnection objCon, IntPtr objUdt)
        {
           
            Name = (string)OracleUdt.GetValue(objCon, objUdt, "PNAME");
            Address = (string)OracleUdt.GetValue(objCon, objUdt, "ADDRESS");
            // The NULL check comes before the cast because DBNull cannot be unboxed to long. On
            // NULL, Age keeps whatever value it had.
            bool m_AgeIsNull = OracleUdt.IsDBNull(objCon, objUdt, "AGE");
            if (!m_AgeIsNull) Age = (long)OracleUdt.GetValue(objCon, objUdt, "AGE");

        }

        /// <summary>
        /// Reads from the reader's current row, so the caller must already have advanced to it.
        /// </summary>
        public void ConvertToPersonBO(System.Data.IDataReader objReader)
        {
            // A null PNAME or ADDRESS column is DBNull, which gives a null string.
            Name = objReader["PNAME"] as string;
            // Convert.ToInt64 on the next line accepts other numeric column types such as decimal,
            // so a NUMBER value of 42 becomes 42L.
            Address = objReader["ADDRESS"] as string;
            // As in ToCustomObject, a null AGE leaves the property as it was.
            if (!(objReader["AGE"] is DBNull)) Age = Convert.ToInt64(objReader["AGE"]);
        }


    }
}
