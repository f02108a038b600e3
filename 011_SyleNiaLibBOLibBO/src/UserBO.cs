using System;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;

namespace SyleNia.Lib.BO.LibBO
{

    /// <summary>
    /// BO class for WEB_USER_TYPE
    /// </summary>
    public class UserBO : IOracleCustomType
    {
        /// <summary>
        /// Every attribute is a string, so none of them needs a separate null flag; a database NULL
        /// arrives as a null reference.
        /// </summary>
        private string m_LOGON_ID;
        private string m_FIRST_NAME;
        private string m_LAST_NAME;
        private string m_EMAIL_ADDR;
        private string m_PIN_CODE;
        private string m_ROLES;
        /// <summary>
        /// Property representing attribute LOGON_ID
        /// </summary>
        [OracleObjectMapping("LOGON_ID")]
        public virtual string LOGON_ID
        {
            set { m_LOGON_ID = value; }
            get { return m_LOGON_ID; }
        }

        /// <summary>
        /// Property representing attribute FIRST_NAME
        /// </summary>
        [OracleObjectMapping("FIRST_NAME")]
        public virtual string FIRST_NAME
        {
            set { m_FIRST_NAME = value; }
            get { return m_FIRST_NAME; }
        }
        /// <summary>
        /// Property representing attribute LAST_NAME
        /// </summary>
        [OracleObjectMapping("LAST_NAME")]
        public virtual string LAST_NAME
        {
            set { m_LAST_NAME = value; }
            get { return m_LAST_NAME; }
        }
        /// <summary>
        /// Property representing attribute EMAIL_ADDR
        /// </summary>
        [OracleObjectMapping("EMAIL_ADDR")]
        public virtual string EMAIL_ADDR
        {
            set { m_EMAIL_ADDR = value; }
            get { return m_EMAIL_ADDR; }
        }
        /// <summary>
        /// Property representing attribute PIN_CODE
        /// </summary>
        [OracleObjectMapping("PIN_CODE")]
        public virtual string PIN_CODE
        {
            set { m_PIN_CODE = value; }
            get { return m_PIN_CODE; }
        }
        /// <summary>
        /// Property representing attribute ROLES
        /// </summary>
        [OracleObjectMapping("ROLES")]
        public virtual string ROLES
        {
            set { m_ROLES = value; }
            get { return m_ROLES; }
        }
        /// <summary>
        /// Set the fields of a .NET object of its custom class into the UDT
        /// </summary>
        public virtual void FromCustomObject(OracleConnection objCon, IntPtr objUdt)
        {
            // Attributes are written by name, so the order here need not match the order in
            // WEB_USER_TYPE.
            OracleUdt.SetValue(objCon, objUdt, "LOGON_ID", LOGON_ID);
            OracleUdt.SetValue(objCon, objUdt, "FIRST_NAME", FIRST_NAME);
            OracleUdt.SetValue(objCon, objUdt, "LAST_NAME", LAST_NAME);
            OracleUdt.SetValue(objCon, objUdt, "EMAIL_ADDR", EMAIL_ADDR);
            OracleUdt.SetValue(objCon, objUdt, "PIN_CODE", PIN_CODE);
            OracleUdt.SetValue(objCon, objUdt, "ROLES", ROLES);
        }

        /// <summary>
        /// Set the fields of the UDT into an object of its custom .NET class
        /// </summary>
        public virtual void ToCustomObject(OracleConnection objCon, IntPtr objUdt)
        {
            // Each cast assumes the UDT attribute maps to a .NET string; changing an attribute's
            // type in the database would make that cast throw.
            LOGON_ID = (string)OracleUdt.GetValue(objCon, objUdt, "LOGON_ID");
            FIRST_NAME = (string)OracleUdt.GetValue(objCon, objUdt, "FIRST_NAME");
            LAST_NAME = (string)OracleUdt.GetValue(objCon, objUdt, "LAST_NAME");
            EMAIL_ADDR = (string)OracleUdt.GetValue(objCon, objUdt, "EMAIL_ADDR");
            PIN_CODE = (string)OracleUdt.GetValue(objCon, objUdt, "PIN_CODE");
            ROLES = (string)OracleUdt.GetValue(objCon, objUdt, "ROLES");
        }

    }

    /// <summary>
    /// ManagedFactory Class for WEB_USER_TYPE
    /// </summary>
    [OracleCustomTypeMapping("WEB_USER_TYPE")]
    public class UserBOFactory : IOracleCustomTypeFactory
    {
        /// <summary>
        /// Create a WEB_USER_TYPE Object
        /// </summary>
        public virtual IOracleCustomType CreateObject()
        {
            UserBO obj = new UserBO();
            return obj;
        }

    }

}
