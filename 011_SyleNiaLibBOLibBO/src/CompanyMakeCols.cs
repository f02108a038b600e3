using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;

namespace SyleNia.Lib.BO.LibBO
    {

    /// <summary>
    /// CLR Mapping of: VLCWEB.PW_CUST_MAKE_TAB
    /// </summary>
    public class CompanyMakeCols : INullable, IOracleCustomType, IXmlSerializable
      {
      private bool m_IsNull;
      public CompanyMakeCols()
        { }

      /// <summary>
      /// Constructor function for type "PW_CUST_MAKE_TAB"
      /// </summary>
      public CompanyMakeCols(string str)
        { }

      public virtual bool IsNull
        { get { return m_IsNull; } }

      /// <summary>
      /// Get a PW_CUST_MAKE_TAB which is the Null equivalent 
      /// </summary>
      public static CompanyMakeCols Null
        {
        get
          {
          CompanyMakeCols obj = new CompanyMakeCols();
          // Only this path sets m_IsNull, so a collection read from the database always reports
          // IsNull false.
          obj.m_IsNull = true;
          return obj;
          }
        }

      /// <summary>
      /// The collection is held as a plain array; a null array and an empty array are both passed
      /// to ODP.NET as they stand.
      /// </summary>
      CompanyMakeBO[] m_PW_CUST_MAKE_OBJ;
      /// <summary>
      /// Property indexer for the element PW_CUST_MAKE_TAB
      /// </summary>
      [OracleArrayMapping()]
      public virtual CompanyMakeBO[] Value
        {
        set { m_PW_CUST_MAKE_OBJ = value; }
        get { return m_PW_CUST_MAKE_OBJ; }
        }

      /// <summary>
      /// Set the fields of a .NET object of its custom class into the UDT
      /// </summary>
      public virtual void FromCustomObject(OracleConnection con, System.IntPtr pUdt)
      {
          // A collection type has no named attributes, so index 0 addresses the whole element
          // array.
          OracleUdt.SetValue(con, pUdt, 0, m_PW_CUST_MAKE_OBJ);
      }

      /// <summary>
      /// Set the fields of the UDT into an object of its custom .NET class
      /// </summary>
      public virtual void ToCustomObject(OracleConnection con, System.IntPtr pUdt)
      {
          // The cast depends on CreateArray below returning CompanyMakeBO[]; if the element type
          // changes in one place it must change in the other.
          m_PW_CUST_MAKE_OBJ = (SyleNia.Lib.BO.LibBO.CompanyMakeBO[])OracleUdt.GetValue(con, pUdt, 0);
      }

      #region IXmlSerializable Members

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


      #endregion

      public override string ToString()
        {
        return ("");
        }

      public static CompanyMakeCols Parse(string str)
        {
        CompanyMakeCols obj = new CompanyMakeCols();
        return obj;
        }

      } // end of class PW_CUST_MAKE_TAB



      /// <summary>
      /// ManagedFactory Class for executing a TYPE method
      /// </summary>
      [OracleCustomTypeMapping("VLCWEB.PW_CUST_MAKE_TAB")]
    public class CompanyMakeColsFactory : IOracleCustomTypeFactory, IOracleArrayTypeFactory
      {
        /// <summary>
        /// Create a PW_CUST_MAKE_TAB Object
        /// </summary>
        public virtual IOracleCustomType CreateObject()
        {
            SyleNia.Lib.BO.LibBO.CompanyMakeCols obj = new CompanyMakeCols();
            return obj;
        }
      /// <summary>
      /// ODP.NET calls this with the element count to size the array it fills, so a length of 0
      /// yields an empty array.
      /// </summary>
      public virtual System.Array CreateArray(int length)
      {
           SyleNia.Lib.BO.LibBO.CompanyMakeBO[] array = new CompanyMakeBO[length];
            return array;
      }

      public virtual System.Array CreateStatusArray(int length)
      {
        // Returning null means no per-element status array is kept for this collection.
        return null;
      }

      }
    }

// end of namespace
