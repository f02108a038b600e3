/*
 * Maps the associated-party Oracle object type to a .NET class; it is the element type of the
 * collection in CompanyAssocPartyCols. The factory supplies empty instances that ODP.NET fills
 * through ToCustomObject, and FromCustomObject copies the properties back when the object is sent.
 * String attributes are always passed. The two numeric attributes are value types that cannot hold
 * null, so each one is paired with an IsNull flag. Reading sets each flag from the database, and
 * writing sends the number only while its flag is false.
 */
using System;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using System.Xml;
using System.Xml.Serialization;

namespace SyleNia.Lib.BO.LibBO
{
    //CompanyAssocPartyBO
    [OracleCustomTypeMapping("VLCWEB.PW_ASSOC_PARTY_OBJ")]
    public class CompanyAssocPartyBOFactory : IOracleCustomTypeFactory
    {
        #region IOracleCustomTypeFactory Members

        /// <summary>
        /// ODP.NET invokes this to get an empty associated-party object before ToCustomObject
        /// copies the attribute values in.
        /// </summary>
        public virtual IOracleCustomType CreateObject()
        {
            CompanyAssocPartyBO obj = new CompanyAssocPartyBO();
            return obj;
        }

        #endregion
    }


    public class CompanyAssocPartyBO : INullable, IOracleCustomType, IXmlSerializable
    {
        /// <summary>
        /// Marks the whole object as null, separate from the two per-attribute flags below.
        /// </summary>
        bool m_IsNull;
        string m_INVOICE_PARTY_FLG;
        string m_BKG_PARTY_FLG;
        string m_PAYER_PARTY_FLG;
        long m_SOLMEVIA_ASSOC_PARTY_UID;
        bool m_SOLMEVIA_ASSOC_PARTY_UIDIsNull;
        short m_OPERATION_FLG;
        bool m_OPERATION_FLGIsNull;
        string m_CUST_CODE;
        string m_ASSO_CUST_CODE;
        string m_BL_PARTY_FLG;


        /// <summary>
        /// Both flags start true, so a new object sends no UID and no operation flag until the
        /// caller sets a value and clears the matching flag. The object returned by Null behaves
        /// the same way, because it comes from this constructor.
        /// </summary>
        public CompanyAssocPartyBO()
        {
            m_SOLMEVIA_ASSOC_PARTY_UIDIsNull = true;
            m_OPERATION_FLGIsNull = true;
        }

        public CompanyAssocPartyBO(string str)
        {
        }

        public virtual bool IsNull
        {
            get { return m_IsNull; }
        }

        public static CompanyAssocPartyBO Null
        {
            get
            {
                CompanyAssocPartyBO obj = new CompanyAssocPartyBO();
                obj.m_IsNull = true;
                return obj;
            }
        }

        [OracleObjectMapping("INVOICE_PARTY_FLG")]
        public string INVOICE_PARTY_FLG
        {
            get { return m_INVOICE_PARTY_FLG; }
            set { m_INVOICE_PARTY_FLG = value; }
        }

        [OracleObjectMapping("BKG_PARTY_FLG")]
        public string BKG_PARTY_FLG
        {
            get { return m_BKG_PARTY_FLG; }
            set { m_BKG_PARTY_FLG = value; }
        }

        [OracleObjectMapping("PAYER_PARTY_FLG")]
        public string PAYER_PARTY_FLG
        {
            get { return m_PAYER_PARTY_FLG; }
            set { m_PAYER_PARTY_FLG = value; }
        }

        [OracleObjectMapping("SOLMEVIA_ASSOC_PARTY_UID")]
        public long SOLMEVIA_ASSOC_PARTY_UID
        {
            get { return m_SOLMEVIA_ASSOC_PARTY_UID; }
            set { m_SOLMEVIA_ASSOC_PARTY_UID = value; }
        }

        /// <summary>
        /// Must be cleared by the caller after setting SOLMEVIA_ASSOC_PARTY_UID, or FromCustomObject
        /// leaves the attribute unset.
        /// </summary>
        public bool SOLMEVIA_ASSOC_PARTY_UIDIsNull
        {
            get { return m_SOLMEVIA_ASSOC_PARTY_UIDIsNull; }
            set { m_SOLMEVIA_ASSOC_PARTY_UIDIsNull = value; }
        }

        [OracleObjectMapping("OPERATION_FLG")]
        public short OPERATION_FLG
        {
            get { return m_OPERATION_FLG; }
            set { m_OPERATION_FLG = value; }
        }

        /// <summary>
        /// Same rule as SOLMEVIA_ASSOC_PARTY_UIDIsNull: OPERATION_FLG is sent only while this flag is
        /// false.
        /// </summary>
        public bool OPERATION_FLGIsNull
        {
            get { return m_OPERATION_FLGIsNull; }
            set { m_OPERATION_FLGIsNull = value; }
        }

        [OracleObjectMapping("CUST_CODE")]
        public string CUST_CODE
        {
            get { return m_CUST_CODE; }
            set { m_CUST_CODE = value; }
        }

        [OracleObjectMapping("ASSO_CUST_CODE")]
        public string ASSO_CUST_CODE
        {
            get { return m_ASSO_CUST_CODE; }
            set { m_ASSO_CUST_CODE = value; }
        }

        [OracleObjectMapping("BL_PARTY_FLG")]
        public string BL_PARTY_FLG
        {
            get { return m_BL_PARTY_FLG; }
            set { m_BL_PARTY_FLG = value; }
        }

        /// <summary>
        /// Example: after setting UID = 42 and SOLMEVIA_ASSOC_PARTY_UIDIsNull = false, the UID is
        /// written. If OPERATION_FLG = 3 but its flag is still true, OPERATION_FLG is skipped and
        /// the object goes out without it.
        /// </summary>
        public virtual void FromCustomObject(OracleConnection con, IntPtr pUdt)
        {
            OracleUdt.SetValue(con, pUdt, "INVOICE_PARTY_FLG", INVOICE_PARTY_FLG);
            OracleUdt.SetValue(con, pUdt, "BKG_PARTY_FLG", BKG_PARTY_FLG);
            OracleUdt.SetValue(con, pUdt, "PAYER_PARTY_FLG", PAYER_PARTY_FLG);

            if (!SOLMEVIA_ASSOC_PARTY_UIDIsNull)
                OracleUdt.SetValue(con, pUdt, "SOLMEVIA_ASSOC_PARTY_UID", SOLMEVIA_ASSOC_PARTY_UID);

            if (!OPERATION_FLGIsNull)
                OracleUdt.SetValue(con, pUdt, "OPERATION_FLG", OPERATION_FLG);

            OracleUdt.SetValue(con, pUdt, "CUST_CODE", CUST_CODE);
            OracleUdt.SetValue(con, pUdt, "ASSO_CUST_CODE", ASSO_CUST_CODE);
            OracleUdt.SetValue(con, pUdt, "BL_PARTY_FLG", BL_PARTY_FLG);
        }

        public virtual void ToCustomObject(OracleConnection con, IntPtr pUdt)
        {

            m_INVOICE_PARTY_FLG = (string)OracleUdt.GetValue(con, pUdt, "INVOICE_PARTY_FLG");
            m_BKG_PARTY_FLG = (string)OracleUdt.GetValue(con, pUdt, "BKG_PARTY_FLG");
            m_PAYER_PARTY_FLG = (string)OracleUdt.GetValue(con, pUdt, "PAYER_PARTY_FLG");


            // A NULL attribute comes back as DBNull, which cannot be unboxed to long, so the flag
            // is read first. When the flag is true, the field keeps its earlier value.
            m_SOLMEVIA_ASSOC_PARTY_UIDIsNull = OracleUdt.IsDBNull(con, pUdt, "SOLMEVIA_ASSOC_PARTY_UID");

            if (!m_SOLMEVIA_ASSOC_PARTY_UIDIsNull)
                m_SOLMEVIA_ASSOC_PARTY_UID = (long)OracleUdt.GetValue(con, pUdt, "SOLMEVIA_ASSOC_PARTY_UID");

            // The result is stored in the flag, so a later FromCustomObject on this same instance
            // writes OPERATION_FLG back only if it was present when read.
            m_OPERATION_FLGIsNull = OracleUdt.IsDBNull(con, pUdt, "OPERATION_FLG");
            // Checked for the same reason as SOLMEVIA_ASSOC_PARTY_UID before the cast to short.
            if (!m_OPERATION_FLGIsNull)
                m_OPERATION_FLG = (short)OracleUdt.GetValue(con, pUdt, "OPERATION_FLG");

            m_CUST_CODE = (string)OracleUdt.GetValue(con, pUdt, "CUST_CODE");
            m_ASSO_CUST_CODE = (string)OracleUdt.GetValue(con, pUdt, "ASSO_CUST_CODE");
            m_BL_PARTY_FLG = (string)OracleUdt.GetValue(con, pUdt, "BL_PARTY_FLG");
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

        public static CompanyAssocPartyBO Parse(string str)
        {
            return new CompanyAssocPartyBO();
        }
    } // CompanyAssocPartyBO


}
