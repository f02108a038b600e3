/*
 * Maps an Oracle object type to a .NET class so that ODP.NET can move it between the database and
 * the application. The attributed factory is registered for the object type name and returns an
 * empty CompanyAdminBO. ODP.NET then copies the attribute values into that object through
 * ToCustomObject. When the object is sent as a parameter, FromCustomObject copies the four
 * properties back into the Oracle object. USER_TAB and ASSO_PARTY_TAB are collections wrapped by
 * CompanyUserCols and CompanyAssocPartyCols, so one read also fills the nested users and
 * associated parties.
 */
using System;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using System.Xml;
using System.Xml.Serialization;

namespace SyleNia.Lib.BO.LibBO
{
    //CompanyAdminBO
    [OracleCustomTypeMapping("VLCWEB.PW_COMP_ADM_OBJ")]
    public class CompanyAdminBOFactory : IOracleCustomTypeFactory
    {
        #region IOracleCustomTypeFactory Members

        /// <summary>
        /// ODP.NET calls this for each admin object it materializes, and ToCustomObject fills the
        /// fields afterwards.
        /// </summary>
        public virtual IOracleCustomType CreateObject()
        {
            CompanyAdminBO obj = new CompanyAdminBO();
            return obj;
        }

        #endregion
    }

    
    public class CompanyAdminBO : INullable, IOracleCustomType, IXmlSerializable
    {
        /// <summary>
        /// Kept apart from the attribute fields: only the Null property sets it, and IsNull reports
        /// it.
        /// </summary>
        bool m_IsNull;
        CompanyMakeCols m_MAKE_TAB;
        string m_LOGON_ID;
        CompanyUserCols m_USER_TAB;
        CompanyAssocPartyCols m_ASSO_PARTY_TAB;

      
        public CompanyAdminBO()
        {
        }

        public CompanyAdminBO(string str)
        {
        }

        public virtual bool IsNull
        {
            get { return m_IsNull; }
        }

        /// <summary>
        /// Each access builds a new instance, so compare through IsNull rather than by reference.
        /// </summary>
        public static CompanyAdminBO Null
        {
            get
            {
                CompanyAdminBO obj = new CompanyAdminBO();
                obj.m_IsNull = true;
                return obj;
            }
        }

        [OracleObjectMapping("MAKE_TAB")]
        public CompanyMakeCols MAKE_TAB
        {
            get { return m_MAKE_TAB; }
            set { m_MAKE_TAB = value; }
        }

        [OracleObjectMapping("LOGON_ID")]
        public string LOGON_ID
        {
            get { return m_LOGON_ID; }
            set { m_LOGON_ID = value; }
        }

        [OracleObjectMapping("USER_TAB")]
        public CompanyUserCols USER_TAB
        {
            get { return m_USER_TAB; }
            set { m_USER_TAB = value; }
        }

        [OracleObjectMapping("ASSO_PARTY_TAB")]
        public CompanyAssocPartyCols ASSO_PARTY_TAB
        {
            get { return m_ASSO_PARTY_TAB; }
            set { m_ASSO_PARTY_TAB = value; }
        }

        /// <summary>
        /// Attributes are written by name, so these strings must match the Oracle type's attribute
        /// names.
        /// </summary>
        public virtual void FromCustomObject(OracleConnection con, IntPtr pUdt)
        {
            OracleUdt.SetValue(con, pUdt, "MAKE_TAB", MAKE_TAB);
            OracleUdt.SetValue(con, pUdt, "LOGON_ID", LOGON_ID);
            OracleUdt.SetValue(con, pUdt, "USER_TAB", USER_TAB);
            OracleUdt.SetValue(con, pUdt, "ASSO_PARTY_TAB", ASSO_PARTY_TAB);
        }

        public virtual void ToCustomObject(OracleConnection con, IntPtr pUdt)
        {
            m_MAKE_TAB = (CompanyMakeCols)OracleUdt.GetValue(con, pUdt, "MAKE_TAB");
            m_LOGON_ID = (string)OracleUdt.GetValue(con, pUdt, "LOGON_ID");
            m_USER_TAB = (CompanyUserCols)OracleUdt.GetValue(con, pUdt, "USER_TAB");
            m_ASSO_PARTY_TAB = (CompanyAssocPartyCols)OracleUdt.GetValue(con, pUdt, "ASSO_PARTY_TAB");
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

        public static CompanyAdminBO Parse(string str)
        {
            return new CompanyAdminBO();
        }
    } // CompanyAdminBO

}
