/*
 * Follows the same pattern as the associated-party collection, here for an Oracle collection of
 * CompanyUserBO objects; this is the type of CompanyAdminBO.USER_TAB. ODP.NET gets the wrapper
 * from CreateObject and the typed element array from CreateArray, fills the array, and hands it
 * over through ToCustomObject. FromCustomObject sends the array back the same way.
 */
using System;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using System.Xml;
using System.Xml.Serialization;

namespace SyleNia.Lib.BO.LibBO
{
    //CompanyUserCols
    [OracleCustomTypeMapping("VLCWEB.PW_CUST_USER_TAB")]
    public class CompanyUserColsFactory : IOracleCustomTypeFactory, IOracleArrayTypeFactory
    {
        #region IOracleCustomTypeFactory Members

        public virtual IOracleCustomType CreateObject()
        {
            CompanyUserCols obj = new CompanyUserCols();
            return obj;
        }

        #endregion

        #region IOracleArrayTypeFactory Members
        //For ODP.NET Only
        public virtual System.Array CreateArray(int length)
        {
            // The element type has to agree with the CompanyUserBO[] cast in ToCustomObject.
            CompanyUserBO[] array = new CompanyUserBO[length];
            return array;
        }

        public virtual System.Array CreateStatusArray(int length)
        {
            //Return null to allocate the status array with 
            //the correct size and all elements set to Success.
            OracleUdtStatus[] statusArray = null;
            return statusArray;
        }

        #endregion
    }


    public class CompanyUserCols : INullable, IOracleCustomType, IXmlSerializable
    {
        bool m_IsNull;
        CompanyUserBO[] m_PW_CUST_USER_OBJ;


        public CompanyUserCols()
        {
        }

        public CompanyUserCols(string str)
        {
        }

        public virtual bool IsNull
        {
            get { return m_IsNull; }
        }

        /// <summary>
        /// Each call returns a new wrapper with IsNull true and Value left null.
        /// </summary>
        public static CompanyUserCols Null
        {
            get
            {
                CompanyUserCols obj = new CompanyUserCols();
                obj.m_IsNull = true;
                return obj;
            }
        }

        [OracleArrayMapping()]
        public virtual CompanyUserBO[] Value
        {
            get { return m_PW_CUST_USER_OBJ; }
            set { m_PW_CUST_USER_OBJ = value; }
        }

        public virtual void FromCustomObject(OracleConnection con, IntPtr pUdt)
        {
            // The field is passed exactly as it stands, so what was last assigned through Value is
            // what gets sent.
            OracleUdt.SetValue(con, pUdt, 0, m_PW_CUST_USER_OBJ);
        }

        public virtual void ToCustomObject(OracleConnection con, IntPtr pUdt)
        {

            // The result replaces the field entirely, so an array set earlier through Value is
            // dropped, not merged.
            m_PW_CUST_USER_OBJ = (CompanyUserBO[])OracleUdt.GetValue(con, pUdt, 0);
        }

        public virtual void ReadXml(XmlReader reader)
        {
 
        }

        public virtual void WriteXml(XmlWriter writer)
        {

        }

        public virtual System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public override string ToString()
        {
            return "";
        }

        public static CompanyUserCols Parse(string str)
        {
            return new CompanyUserCols();
        }
    } // CompanyUserCols

}
