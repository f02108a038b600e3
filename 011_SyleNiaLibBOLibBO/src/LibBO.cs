/*
 * Maps Oracle object types onto .NET classes through ODP.NET custom type mapping. Each factory
 * carries the name of a database object type, and ODP.NET calls its CreateObject to get an empty
 * instance of that type. ToCustomObject then fills the instance from the UDT, and FromCustomObject
 * writes it back when it is sent to the database. Each nullable numeric attribute has a matching
 * IsNull flag, so zero and database null stay distinct. MakeMasterBO is a plain property holder
 * with no Oracle mapping.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;

namespace SyleNia.Lib.BO.LibBO
{
  /// <summary>
  /// ODP.NET finds this factory through the attribute and calls CreateObject for each
  /// VLCWEB.TYP_OBJ_WEB_USERS value it reads or binds.
  /// </summary>
  [OracleCustomTypeMapping("VLCWEB.TYP_OBJ_WEB_USERS")]
	public class WebUsersBOFactory : IOracleCustomTypeFactory
	{
		public virtual IOracleCustomType CreateObject()
		{
			WebUsersBO customType;
			customType = new WebUsersBO();
			return customType;
		}
	}
  /// <summary>
  /// Mirrors VLCWEB.PW_CUST_USER_OBJ through CompanyUserBOFactory. FIRST_NAME, LAST_NAME and
  /// EMAIL_ADDR have no OracleObjectMapping and are not touched by ToCustomObject or
  /// FromCustomObject, so they exist only on the .NET side.
  /// </summary>
  public class CompanyUserBO : INullable, IOracleCustomType, IXmlSerializable
  {
    /// <summary>
    /// Set only by the Null property; any other instance reports IsNull as false.
    /// </summary>
    bool m_IsNull;
    long m_SOLMEVIA_CUST_USERS_UID;
    /// <summary>
    /// Each IsNull flag tells FromCustomObject whether to send the value field at all and records a
    /// database null in ToCustomObject.
    /// </summary>
    bool m_SOLMEVIA_CUST_USERS_UIDIsNull;
    string m_ADMIN_FLG;
    string m_CUST_CODE;
    short m_OPERATION_FLG;
    bool m_OPERATION_FLGIsNull;
    string m_BKG_USER_FLG;
    long m_WEB_USER_UID;
    bool m_WEB_USER_UIDIsNull;
    string _FIRST_NAME;
    public string FIRST_NAME
    {
      get { return _FIRST_NAME; }
      set { _FIRST_NAME = value; }
    }

    string _LAST_NAME;
    public string LAST_NAME
    {
      get { return _LAST_NAME; }
      set { _LAST_NAME = value; }
    }

    string _EMAIL_ADDR;
    public string EMAIL_ADDR
    {
      get { return _EMAIL_ADDR; }
      set { _EMAIL_ADDR = value; }
    }
    /// <summary>
    /// The numeric attributes start flagged null, so a new object that is written back sends no
    /// value for them until a caller clears the flags.
    /// </summary>
    public CompanyUserBO()
    {
      m_SOLMEVIA_CUST_USERS_UIDIsNull = true;
      m_OPERATION_FLGIsNull = true;
      m_WEB_USER_UIDIsNull = true;
    }
    /// <summary>
    /// Sets nothing, so every IsNull flag stays false and the numerics are 0; written back, this
    /// object sends zeros where the default constructor would send nothing.
    /// </summary>
    public CompanyUserBO(string str)
    {
    }
    public virtual bool IsNull 
    {
      get
      {
        return m_IsNull;
      }
    }
    /// <summary>
    /// Builds a new default instance on each call and marks it whole-object null for ODP.NET.
    /// </summary>
    public static CompanyUserBO Null 
    {
      get
      {
        CompanyUserBO c;
        c = new CompanyUserBO();
        c.m_IsNull = true;
        return c;
      }
    }
    [OracleObjectMapping("SOLMEVIA_CUST_USERS_UID")]
    public long SOLMEVIA_CUST_USERS_UID
    {
      get
      {
        return m_SOLMEVIA_CUST_USERS_UID;
      }
      set
      {
        m_SOLMEVIA_CUST_USERS_UID = value;
      }
    }
    public bool SOLMEVIA_CUST_USERS_UIDIsNull
    {
      get
      {
        return m_SOLMEVIA_CUST_USERS_UIDIsNull;
      }
      set
      {
        m_SOLMEVIA_CUST_USERS_UIDIsNull = value;
      }
    }
    [OracleObjectMapping("ADMIN_FLG")]
    public string ADMIN_FLG
    {
      get
      {
        return m_ADMIN_FLG;
      }
      set
      {
        m_ADMIN_FLG = value;
      }
    }
    [OracleObjectMapping("CUST_CODE")]
    public string CUST_CODE
    {
      get
      {
        return m_CUST_CODE;
      }
      set
      {
        m_CUST_CODE = value;
      }
    }
    [OracleObjectMapping("OPERATION_FLG")]
    public short OPERATION_FLG
    {
      get
      {
        return m_OPERATION_FLG;
      }
      set
      {
        m_OPERATION_FLG = value;
      }
    }
    public bool OPERATION_FLGIsNull
    {
      get
      {
        return m_OPERATION_FLGIsNull;
      }
      set
      {
        m_OPERATION_FLGIsNull = value;
      }
    }
    [OracleObjectMapping("BKG_USER_FLG")]
    public string BKG_USER_FLG
    {
      get
      {
        return m_BKG_USER_FLG;
      }
      set
      {
        m_BKG_USER_FLG = value;
      }
    }
    [OracleObjectMapping("WEB_USER_UID")]
    public long WEB_USER_UID
    {
      get
      {
        return m_WEB_USER_UID;
      }
      set
      {
        m_WEB_USER_UID = value;
      }
    }
    public bool WEB_USER_UIDIsNull
    {
      get
      {
        return m_WEB_USER_UIDIsNull;
      }
      set
      {
        m_WEB_USER_UIDIsNull = value;
      }
    }
    /// <summary>
    /// Writes a numeric attribute only when its flag is false; the string attributes are always
    /// passed, including null references. Example: setting OPERATION_FLG to 5 on a default-built
    /// object leaves OPERATION_FLGIsNull true, so no OPERATION_FLG value is written until the flag
    /// is cleared.
    /// </summary>
    public virtual void FromCustomObject(OracleConnection con, System.IntPtr pUdt)
    {
      if ( ! SOLMEVIA_CUST_USERS_UIDIsNull ) OracleUdt.SetValue(con,pUdt, "SOLMEVIA_CUST_USERS_UID", SOLMEVIA_CUST_USERS_UID);
      OracleUdt.SetValue(con,pUdt, "ADMIN_FLG", ADMIN_FLG);
      OracleUdt.SetValue(con,pUdt, "CUST_CODE", CUST_CODE);
      if ( ! OPERATION_FLGIsNull ) OracleUdt.SetValue(con,pUdt, "OPERATION_FLG", OPERATION_FLG);
      OracleUdt.SetValue(con,pUdt, "BKG_USER_FLG", BKG_USER_FLG);
      if ( ! WEB_USER_UIDIsNull ) OracleUdt.SetValue(con,pUdt, "WEB_USER_UID", WEB_USER_UID);
    }
    /// <summary>
    /// Each numeric checks IsDBNull before its read, so the cast to long or short runs only on a
    /// present value. On a null, the flag becomes true and the value field keeps its previous
    /// content.
    /// </summary>
    public virtual void ToCustomObject(OracleConnection con, System.IntPtr pUdt)
    {
      SOLMEVIA_CUST_USERS_UIDIsNull = OracleUdt.IsDBNull(con,pUdt, "SOLMEVIA_CUST_USERS_UID");
      if ( ! SOLMEVIA_CUST_USERS_UIDIsNull ) SOLMEVIA_CUST_USERS_UID = (long)OracleUdt.GetValue(con,pUdt, "SOLMEVIA_CUST_USERS_UID");
      ADMIN_FLG = (string)OracleUdt.GetValue(con,pUdt, "ADMIN_FLG");
      CUST_CODE = (string)OracleUdt.GetValue(con,pUdt, "CUST_CODE");
      OPERATION_FLGIsNull = OracleUdt.IsDBNull(con,pUdt, "OPERATION_FLG");
      if ( ! OPERATION_FLGIsNull ) OPERATION_FLG = (short)OracleUdt.GetValue(con,pUdt, "OPERATION_FLG");
      BKG_USER_FLG = (string)OracleUdt.GetValue(con,pUdt, "BKG_USER_FLG");
      WEB_USER_UIDIsNull = OracleUdt.IsDBNull(con,pUdt, "WEB_USER_UID");
      if ( ! WEB_USER_UIDIsNull ) WEB_USER_UID = (long)OracleUdt.GetValue(con,pUdt, "WEB_USER_UID");
    }
    /// <summary>
    /// ReadXml and WriteXml have empty bodies, so XML serialization of this type reads and writes
    /// none of its fields.
    /// </summary>
    public virtual void ReadXml(XmlReader reader)
    {
    }
    public virtual void WriteXml(XmlWriter writer)
    {
    }
    public virtual XmlSchema GetSchema()
    {
      return null;
    }
    /// <summary>
    /// ToString always returns an empty string, and Parse ignores its input. A round trip through a
    /// string therefore yields a default-built object with its numeric flags set to null.
    /// </summary>
    public override string ToString()
    {
      return "";
    }
    public static CompanyUserBO Parse(string str)
    {
      return new CompanyUserBO();
    }
  }
  /// <summary>
  /// Links VLCWEB.PW_CUST_USER_OBJ to CompanyUserBO. The default constructor it calls sets the null
  /// flags, which ToCustomObject then overwrites.
  /// </summary>
  [OracleCustomTypeMapping("VLCWEB.PW_CUST_USER_OBJ")]
	public class CompanyUserBOFactory : IOracleCustomTypeFactory
	{
		public virtual IOracleCustomType CreateObject()
		{
			CompanyUserBO customType;
			customType = new CompanyUserBO();
			return customType;
		}
	}
  /// <summary>
  /// Has no mapping attributes or Oracle interfaces, so it is filled by hand rather than by
  /// ODP.NET.
  /// </summary>
  public class MakeMasterBO
  {
    string _MAKER_ID;
    public string MAKER_ID
    {
      get { return _MAKER_ID; }
      set { _MAKER_ID = value; }
    }

    string _MAKER_NAME;
    public string MAKER_NAME
    {
      get { return _MAKER_NAME; }
      set { _MAKER_NAME = value; }
    }

    string _DEL_FLG;
    public string DEL_FLG
    {
      get { return _DEL_FLG; }
      set { _DEL_FLG = value; }
    }
  }
  /// <summary>
  /// Mirrors VLCWEB.PW_CUST_MAKE_OBJ with the same value-and-flag pattern as CompanyUserBO, for
  /// OPERATION_FLG and SOLMEVIA_CUST_MAKE_UID.
  /// </summary>
  public class CompanyMakeBO : INullable, IOracleCustomType, IXmlSerializable
  {
    bool m_IsNull;
    short m_OPERATION_FLG;
    bool m_OPERATION_FLGIsNull;
    string m_CUST_CODE;
    long m_SOLMEVIA_CUST_MAKE_UID;
    bool m_SOLMEVIA_CUST_MAKE_UIDIsNull;
    string m_MAKER_ID;
    /// <summary>
    /// OPERATION_FLG and SOLMEVIA_CUST_MAKE_UID start flagged null. MAKER_ID and CUST_CODE start as null
    /// references.
    /// </summary>
    public CompanyMakeBO()
    {
      m_OPERATION_FLGIsNull = true;
      m_SOLMEVIA_CUST_MAKE_UIDIsNull = true;
    }
    /// <summary>
    /// Leaves both flags false, so OPERATION_FLG 0 and SOLMEVIA_CUST_MAKE_UID 0 are sent on
    /// write-back.
    /// </summary>
    public CompanyMakeBO(string str)
    {
    }
    public virtual bool IsNull 
    {
      get
      {
        return m_IsNull;
      }
    }
    /// <summary>
    /// Each access returns a new instance with m_IsNull true.
    /// </summary>
    public static CompanyMakeBO Null 
    {
      get
      {
        CompanyMakeBO c;
        c = new CompanyMakeBO();
        c.m_IsNull = true;
        return c;
      }
    }
    [OracleObjectMapping("OPERATION_FLG")]
    public short OPERATION_FLG
    {
      get
      {
        return m_OPERATION_FLG;
      }
      set
      {
        m_OPERATION_FLG = value;
      }
    }
    public bool OPERATION_FLGIsNull
    {
      get
      {
        return m_OPERATION_FLGIsNull;
      }
      set
      {
        m_OPERATION_FLGIsNull = value;
      }
    }
    [OracleObjectMapping("CUST_CODE")]
    public string CUST_CODE
    {
      get
      {
        return m_CUST_CODE;
      }
      set
      {
        m_CUST_CODE = value;
      }
    }
    [OracleObjectMapping("SOLMEVIA_CUST_MAKE_UID")]
    public long SOLMEVIA_CUST_MAKE_UID
    {
      get
      {
        return m_SOLMEVIA_CUST_MAKE_UID;
      }
      set
      {
        m_SOLMEVIA_CUST_MAKE_UID = value;
      }
    }
    public bool SOLMEVIA_CUST_MAKE_UIDIsNull
    {
      get
      {
        return m_SOLMEVIA_CUST_MAKE_UIDIsNull;
      }
      set
      {
        m_SOLMEVIA_CUST_MAKE_UIDIsNull = value;
      }
    }
    [OracleObjectMapping("MAKER_ID")]
    public string MAKER_ID
    {
      get
      {
        return m_MAKER_ID;
      }
      set
      {
        m_MAKER_ID = value;
      }
    }
    /// <summary>
    /// Skips a flagged-null numeric and always sends CUST_CODE and MAKER_ID, even when they are
    /// null references.
    /// </summary>
    public virtual void FromCustomObject(OracleConnection con, System.IntPtr pUdt)
    {
      if ( ! OPERATION_FLGIsNull ) OracleUdt.SetValue(con,pUdt, "OPERATION_FLG", OPERATION_FLG);
      OracleUdt.SetValue(con,pUdt, "CUST_CODE", CUST_CODE);
      if ( ! SOLMEVIA_CUST_MAKE_UIDIsNull ) OracleUdt.SetValue(con,pUdt, "SOLMEVIA_CUST_MAKE_UID", SOLMEVIA_CUST_MAKE_UID);
      OracleUdt.SetValue(con,pUdt, "MAKER_ID", MAKER_ID);
    }
    /// <summary>
    /// Reads each nullable numeric only after its IsDBNull check, and casts the strings directly.
    /// </summary>
    public virtual void ToCustomObject(OracleConnection con, System.IntPtr pUdt)
    {
      OPERATION_FLGIsNull = OracleUdt.IsDBNull(con,pUdt, "OPERATION_FLG");
      if ( ! OPERATION_FLGIsNull ) OPERATION_FLG = (short)OracleUdt.GetValue(con,pUdt, "OPERATION_FLG");
      CUST_CODE = (string)OracleUdt.GetValue(con,pUdt, "CUST_CODE");
      SOLMEVIA_CUST_MAKE_UIDIsNull = OracleUdt.IsDBNull(con,pUdt, "SOLMEVIA_CUST_MAKE_UID");
      if ( ! SOLMEVIA_CUST_MAKE_UIDIsNull ) SOLMEVIA_CUST_MAKE_UID = (long)OracleUdt.GetValue(con,pUdt, "SOLMEVIA_CUST_MAKE_UID");
      MAKER_ID = (string)OracleUdt.GetValue(con,pUdt, "MAKER_ID");
    }
    /// <summary>
    /// These XML members have empty bodies, so serialized output carries no CompanyMakeBO data.
    /// </summary>
    public virtual void ReadXml(XmlReader reader)
    {
    }
    public virtual void WriteXml(XmlWriter writer)
    {
    }
    public virtual XmlSchema GetSchema()
    {
      return null;
    }
    public override string ToString()
    {
      return "";
    }
    /// <summary>
    /// Ignores str and returns a fresh default instance.
    /// </summary>
    public static CompanyMakeBO Parse(string str)
    {
      return new CompanyMakeBO();
    }
  }
  /// <summary>
  /// Links VLCWEB.PW_CUST_MAKE_OBJ to CompanyMakeBO, so ODP.NET builds one through the default
  /// constructor before calling ToCustomObject.
  /// </summary>
  [OracleCustomTypeMapping("VLCWEB.PW_CUST_MAKE_OBJ")]
	public class CompanyMakeBOFactory : IOracleCustomTypeFactory
	{
		public virtual IOracleCustomType CreateObject()
		{
			CompanyMakeBO customType;
			customType = new CompanyMakeBO();
			return customType;
		}
	}
}
