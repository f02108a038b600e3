/*
 * Maps a filter condition to and from an Oracle object type through ODP.NET custom types. ODP.NET
 * asks FILTERPARAMFactory for an instance, then calls FromCustomObject to write the
 * FILTEROPERATOR, FILTERVALUE and FILTERKEY attributes, or ToCustomObject to read them back. The
 * operator is held twice: as the FilterOperatorOption enum and as the int FilterOperatorOpt that
 * is actually sent. A separate flag records whether the operator is null.
 */
using System;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace Infra.Helper.Common
{
    public class FilterParam : INullable, IOracleCustomType, IXmlSerializable
    {
        FilterOperatorOption m_FilterOperator;
        /// <summary>
        /// Setting the enum also sets the int that goes to the database; for example, an option
        /// whose value is 3 makes FilterOperatorOpt 3. Setting FilterOperatorOpt directly leaves
        /// FilterOperator unchanged.
        /// </summary>
        public FilterOperatorOption FilterOperator
        {
            get { return m_FilterOperator; }
            set
            {
                m_FilterOperator = value;
                FilterOperatorOpt = (int)value;
            }
        }

        bool m_IsNull;

        public FilterParam()
        {
            // A new instance treats its operator as present, so FromCustomObject writes
            // FilterOperatorOpt, which stays 0 until an operator is set.
            m_FILTEROPERATORIsNull = false;
        }
        public FilterParam(string str)
        { }

        public virtual bool IsNull
        {
            get { return m_IsNull; }
        }

        /// <summary>
        /// Each read builds a new instance that differs only in having IsNull true. This is the
        /// object-level null and is separate from FILTEROPERATORIsNull.
        /// </summary>
        public static FilterParam Null
        {
            get
            {
                FilterParam obj = new FilterParam();
                obj.m_IsNull = true;
                return obj;
            }
        }

        int m_FILTEROPERATOROpt;
        bool m_FILTEROPERATORIsNull;

        [OracleObjectMapping("FILTEROPERATOR")]
        public int FilterOperatorOpt
        {
            get { return m_FILTEROPERATOROpt; }
            set { m_FILTEROPERATOROpt = value; }
        }

        public bool FILTEROPERATORIsNull
        {
            get { return m_FILTEROPERATORIsNull; }
            set { m_FILTEROPERATORIsNull = value; }
        }

        string m_FILTERVALUE;


        [OracleObjectMapping("FILTERVALUE")]
        public string FilterValue
        {
            get { return m_FILTERVALUE; }
            set { m_FILTERVALUE = value; }
        }

        string m_FILTERKEY;


        [OracleObjectMapping("FILTERKEY")]
        public string FilterKey
        {
            get { return m_FILTERKEY; }
            set { m_FILTERKEY = value; }
        }


        public virtual void FromCustomObject(OracleConnection con, IntPtr pUdt)
        {
            // When the flag is set, the operator attribute is skipped and stays null in the Oracle
            // object; value and key are always written.
            if (!FILTEROPERATORIsNull)
            {
                OracleUdt.SetValue(con, pUdt, "FILTEROPERATOR", FilterOperatorOpt);
            }


            OracleUdt.SetValue(con, pUdt, "FILTERVALUE", FilterValue);
            OracleUdt.SetValue(con, pUdt, "FILTERKEY", FilterKey);

        }
        public virtual void ToCustomObject(OracleConnection con, IntPtr pUdt)
        {

            // The null check comes before the read, so a null attribute never reaches the (int)
            // unboxing cast, which would throw.
            FILTEROPERATORIsNull = OracleUdt.IsDBNull(con, pUdt, "FILTEROPERATOR");
            if (!FILTEROPERATORIsNull)
            {
                FilterOperator = (FilterOperatorOption)(int)OracleUdt.GetValue(con, pUdt, "FILTEROPERATOR");
            }

            FilterValue = (string)OracleUdt.GetValue(con, pUdt, "FILTERVALUE");
            FilterKey = (string)OracleUdt.GetValue(con, pUdt, "FILTERKEY");
        }

        public virtual void ReadXml(System.Xml.XmlReader reader)
        {
        }

        public virtual void WriteXml(System.Xml.XmlWriter writer)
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

        public static FilterParam Parse(string str)
        {
            return new FilterParam();
        }
    }

    /// <summary>
    /// ODP.NET uses this factory to create FilterParam instances whenever it reads or writes the
    /// GARTALIA.FILTERPARAM type.
    /// </summary>
    [OracleCustomTypeMapping("GARTALIA.FILTERPARAM")]
    public class FILTERPARAMFactory : IOracleCustomTypeFactory
    {
        public virtual IOracleCustomType CreateObject()
        {
            FilterParam objFilterParam = new FilterParam();
            return objFilterParam;
        }
    }
}
