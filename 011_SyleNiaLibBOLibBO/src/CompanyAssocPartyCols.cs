/*
 * Maps an Oracle collection type of associated-party objects to a wrapper that holds a
 * CompanyAssocPartyBO array. The factory serves ODP.NET in two ways: CreateObject supplies the
 * wrapper, and CreateArray supplies the typed array that the collection's elements are loaded
 * into. ToCustomObject and FromCustomObject move the whole array through index 0. The Value
 * property exposes that same array to callers.
 */
using System;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using System.Xml;
using System.Xml.Serialization;

namespace SyleNia.Lib.BO.LibBO
{
    //CompanyAssocPartyCols
    [OracleCustomTypeMapping("VLCWEB.PW_ASSOC_PARTY_TAB")]
    public class CompanyAssocPartyColsFactory : IOracleCustomTypeFactory, IOracleArrayTypeFactory
    {
        #region IOracleCustomTypeFactory Members

        public virtual IOracleCustomType CreateObject()
        {
            CompanyAssocPartyCols obj = new CompanyAssocPartyCols();
            return obj;
        }

        #endregion

        #region IOracleArrayTypeFactory Members
        //For ODP.NET Only
        public virtual System.Array CreateArray(int length)
        {
            // The element type must be CompanyAssocPartyBO because ToCustomObject casts the
            // fetched value to that array type. The length argument is the element count of the
            // collection being read.
            CompanyAssocPartyBO[] array = new CompanyAssocPartyBO[length];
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


    public class CompanyAssocPartyCols : INullable, IOracleCustomType, IXmlSerializable
    {
        bool m_IsNull;
        CompanyAssocPartyBO[] m_PW_ASSOC_PARTY_OBJ;


        public CompanyAssocPartyCols()
        {
        }

        public CompanyAssocPartyCols(string str)
        {
        }

        public virtual bool IsNull
        {
            get { return m_IsNull; }
        }

        public static CompanyAssocPartyCols Null
        {
            get
            {
                CompanyAssocPartyCols obj = new CompanyAssocPartyCols();
                obj.m_IsNull = true;
                return obj;
            }
        }

        /// <summary>
        /// OracleArrayMapping marks this property as the collection's element array. It shares its
        /// field with the conversion methods, so an array set here is exactly what FromCustomObject
        /// sends.
        /// </summary>
        [OracleArrayMapping()]
        public virtual CompanyAssocPartyBO[] Value
        {
            get { return m_PW_ASSOC_PARTY_OBJ; }
            set { m_PW_ASSOC_PARTY_OBJ = value; }
        }

        public virtual void FromCustomObject(OracleConnection con, IntPtr pUdt)
        {
            // Index 0 addresses the collection contents as a whole rather than a named attribute.
            OracleUdt.SetValue(con, pUdt, 0, m_PW_ASSOC_PARTY_OBJ);
        }

        public virtual void ToCustomObject(OracleConnection con, IntPtr pUdt)
        {

            m_PW_ASSOC_PARTY_OBJ = (CompanyAssocPartyBO[])OracleUdt.GetValue(con, pUdt, 0);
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

        public static CompanyAssocPartyCols Parse(string str)
        {
            return new CompanyAssocPartyCols();
        }
    } // CompanyAssocPartyCols

}
