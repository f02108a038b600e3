/*
 * Maps one Oracle user-defined object type holding web user account data onto a .NET class, so
 * ODP.NET can bind it as a parameter or read it back from a result. Each attribute is a property
 * tagged with OracleObjectMapping. String attributes carry null directly, while each long and
 * DateTime attribute has a companion IsNull flag, because those value types cannot hold null. When
 * the object goes to the database, FromCustomObject copies the properties into the native UDT
 * through OracleUdt.SetValue and skips any value-type attribute whose flag is set. When it comes
 * back, ToCustomObject reads each flag with OracleUdt.IsDBNull before it reads the value. The
 * parameterless constructor starts every flag as null, so a caller that assigns a long or DateTime
 * value must also clear its flag.
 */
namespace SyleNia.Lib.BO.LibBO
{
  using System;
  using Oracle.DataAccess.Client;
  using Oracle.DataAccess.Types;
  using System.Data;
  using System.Xml;
  using System.Xml.Schema;
  using System.Xml.Serialization;
  
  /// <summary>
  /// Implements INullable to report the whole object as null, IOracleCustomType to copy its state
  /// to and from the native object through a connection and an IntPtr to the UDT, and
  /// IXmlSerializable. Its state has two levels: m_IsNull for the instance as a whole, and one flag
  /// per value-type attribute.
  /// </summary>
  public class WebUsersBO : INullable, IOracleCustomType, IXmlSerializable
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public WebUsersBO() 
    {
      // Value-type attributes start as null, so a fresh object sends no long or DateTime value
      // until its flag is cleared. For example, setting only WEB_USER_UID = 42 leaves
      // WEB_USER_UIDIsNull true, and FromCustomObject then skips the attribute. The list covers
      // all fifteen long and DateTime properties. String properties need no line here because they
      // already default to null.
      m_CUST_EDI_UIDIsNull = true;
      m_PWD_ENC_FMTIsNull = true;
      m_REG_DTIsNull = true;
      m_UPDT_STAMPIsNull = true;
      m_AGENT_UIDIsNull = true;
      m_WEB_USER_UIDIsNull = true;
      m_DEL_DTIsNull = true;
      m_PWD_DTIsNull = true;
      m_ACTIVATE_DTIsNull = true;
      m_STARNET_USER_UIDIsNull = true;
      m_VALIDATE_DTIsNull = true;
      m_PWD_FMTIsNull = true;
      m_APPL_UIDIsNull = true;
      m_ORGL_STAMPIsNull = true;
      m_LOCK_DTIsNull = true;
    }
    
    /// <summary>
    /// Constructor
    /// </summary>
    public WebUsersBO(String str)
    {
    }
    
    /// <summary>
    /// Whole-object null marker, separate from the per-attribute flags. It stays false for objects
    /// built by either constructor and is set only by the static Null property.
    /// </summary>
    bool m_IsNull;
    /// <summary>
    /// INullable member, so that the instance can report itself as a NULL value as a whole rather
    /// than as an object with null attributes. It returns only the marker that Null sets and
    /// ignores the per-attribute flags.
    /// </summary>
    public virtual bool IsNull
    {
      get
      {
        return m_IsNull;
      }
    }
    
    /// <summary>
    /// Builds a new instance on each access rather than sharing one, so a caller that changes the
    /// returned object cannot affect later callers. Because it goes through the parameterless
    /// constructor, every per-attribute flag of the result is also true.
    /// </summary>
    public static WebUsersBO Null
    {
      get
      {
        WebUsersBO obj = new WebUsersBO();
        // The field is private, but a static member of the same class may set it on another
        // instance. This is the only place the marker is ever made true.
        obj.m_IsNull = true;
        return obj;
      }
    }
    
    
    /// <summary>
    /// Mapped to the UDT attribute named in OracleObjectMapping. The same literal name is passed to
    /// OracleUdt in FromCustomObject and ToCustomObject, so renaming the attribute means changing
    /// all three places. String properties like this one have no companion flag, and a null here is
    /// passed straight to OracleUdt.SetValue.
    /// </summary>
    [OracleObjectMapping("PWD_SALT")]
    public string PWD_SALT
    {
      get
      {
        return m_PWD_SALT;
      }
      set
      {
        m_PWD_SALT = value;
      }
    }
    string m_PWD_SALT;
    
    [OracleObjectMapping("EPO_FLG")]
    public string EPO_FLG
    {
      get
      {
        return m_EPO_FLG;
      }
      set
      {
        m_EPO_FLG = value;
      }
    }
    string m_EPO_FLG;
    
    [OracleObjectMapping("BKG_OFC")]
    public string BKG_OFC
    {
      get
      {
        return m_BKG_OFC;
      }
      set
      {
        m_BKG_OFC = value;
      }
    }
    string m_BKG_OFC;
    
    /// <summary>
    /// First of the long attributes. The value and CUST_EDI_UIDIsNull below form one pair, and only
    /// the flag decides whether the value is sent or was read. While the flag is true the value
    /// field has no meaning: after ToCustomObject reads a null, it keeps whatever it held before.
    /// </summary>
    [OracleObjectMapping("CUST_EDI_UID")]
    public long CUST_EDI_UID
    {
      get
      {
        return m_CUST_EDI_UID;
      }
      set
      {
        m_CUST_EDI_UID = value;
      }
    }
    long m_CUST_EDI_UID;
    
    /// <summary>
    /// Set true by the parameterless constructor, and by ToCustomObject when the database attribute
    /// is null. The setter does not touch CUST_EDI_UID, so on a fresh object, clearing the flag
    /// without assigning a value sends 0.
    /// </summary>
    bool m_CUST_EDI_UIDIsNull;
    public bool CUST_EDI_UIDIsNull
    {
      get
      {
        return m_CUST_EDI_UIDIsNull;
      }
      set
      {
        m_CUST_EDI_UIDIsNull = value;
      }
    }
    
    [OracleObjectMapping("COUNTRY")]
    public string COUNTRY
    {
      get
      {
        return m_COUNTRY;
      }
      set
      {
        m_COUNTRY = value;
      }
    }
    string m_COUNTRY;
    
    [OracleObjectMapping("LANG_PREF")]
    public string LANG_PREF
    {
      get
      {
        return m_LANG_PREF;
      }
      set
      {
        m_LANG_PREF = value;
      }
    }
    string m_LANG_PREF;
    
    [OracleObjectMapping("MR_FLG")]
    public string MR_FLG
    {
      get
      {
        return m_MR_FLG;
      }
      set
      {
        m_MR_FLG = value;
      }
    }
    string m_MR_FLG;
    
    [OracleObjectMapping("REV_DISPLAY_FLG")]
    public string REV_DISPLAY_FLG
    {
      get
      {
        return m_REV_DISPLAY_FLG;
      }
      set
      {
        m_REV_DISPLAY_FLG = value;
      }
    }
    string m_REV_DISPLAY_FLG;
    
    [OracleObjectMapping("ADDR_3")]
    public string ADDR_3
    {
      get
      {
        return m_ADDR_3;
      }
      set
      {
        m_ADDR_3 = value;
      }
    }
    string m_ADDR_3;
    
    [OracleObjectMapping("LOGON_ID")]
    public string LOGON_ID
    {
      get
      {
        return m_LOGON_ID;
      }
      set
      {
        m_LOGON_ID = value;
      }
    }
    string m_LOGON_ID;
    
    [OracleObjectMapping("SALES_REP")]
    public string SALES_REP
    {
      get
      {
        return m_SALES_REP;
      }
      set
      {
        m_SALES_REP = value;
      }
    }
    string m_SALES_REP;
    
    [OracleObjectMapping("NOTIFY_BY")]
    public string NOTIFY_BY
    {
      get
      {
        return m_NOTIFY_BY;
      }
      set
      {
        m_NOTIFY_BY = value;
      }
    }
    string m_NOTIFY_BY;
    
    /// <summary>
    /// Long attribute with the same value-plus-flag pairing as CUST_EDI_UID. Assigning PWD_ENC_FMT
    /// alone does not make FromCustomObject write it; PWD_ENC_FMTIsNull must also be false.
    /// </summary>
    [OracleObjectMapping("PWD_ENC_FMT")]
    public long PWD_ENC_FMT
    {
      get
      {
        return m_PWD_ENC_FMT;
      }
      set
      {
        m_PWD_ENC_FMT = value;
      }
    }
    long m_PWD_ENC_FMT;
    
    bool m_PWD_ENC_FMTIsNull;
    public bool PWD_ENC_FMTIsNull
    {
      get
      {
        return m_PWD_ENC_FMTIsNull;
      }
      set
      {
        m_PWD_ENC_FMTIsNull = value;
      }
    }
    
    /// <summary>
    /// DateTime attributes follow the same pairing as the long ones. On a fresh object this field
    /// holds default(DateTime), and that value is sent only if REG_DTIsNull is cleared without a
    /// date being assigned.
    /// </summary>
    [OracleObjectMapping("REG_DT")]
    public DateTime REG_DT
    {
      get
      {
        return m_REG_DT;
      }
      set
      {
        m_REG_DT = value;
      }
    }
    DateTime m_REG_DT;
    
    bool m_REG_DTIsNull;
    public bool REG_DTIsNull
    {
      get
      {
        return m_REG_DTIsNull;
      }
      set
      {
        m_REG_DTIsNull = value;
      }
    }
    
    [OracleObjectMapping("COMP_NAME")]
    public string COMP_NAME
    {
      get
      {
        return m_COMP_NAME;
      }
      set
      {
        m_COMP_NAME = value;
      }
    }
    string m_COMP_NAME;
    
    [OracleObjectMapping("ORGL_USER")]
    public string ORGL_USER
    {
      get
      {
        return m_ORGL_USER;
      }
      set
      {
        m_ORGL_USER = value;
      }
    }
    string m_ORGL_USER;
    
    [OracleObjectMapping("PWD_QUESTION")]
    public string PWD_QUESTION
    {
      get
      {
        return m_PWD_QUESTION;
      }
      set
      {
        m_PWD_QUESTION = value;
      }
    }
    string m_PWD_QUESTION;
    
    /// <summary>
    /// Paired with UPDT_STAMPIsNull like the other DateTime attributes. Neither this class nor its
    /// conversion methods fill it in automatically: it is written only from what the caller
    /// assigned.
    /// </summary>
    [OracleObjectMapping("UPDT_STAMP")]
    public DateTime UPDT_STAMP
    {
      get
      {
        return m_UPDT_STAMP;
      }
      set
      {
        m_UPDT_STAMP = value;
      }
    }
    DateTime m_UPDT_STAMP;
    
    bool m_UPDT_STAMPIsNull;
    public bool UPDT_STAMPIsNull
    {
      get
      {
        return m_UPDT_STAMPIsNull;
      }
      set
      {
        m_UPDT_STAMPIsNull = value;
      }
    }
    
    [OracleObjectMapping("LAST_NAME")]
    public string LAST_NAME
    {
      get
      {
        return m_LAST_NAME;
      }
      set
      {
        m_LAST_NAME = value;
      }
    }
    string m_LAST_NAME;
    
    [OracleObjectMapping("FIRST_NAME")]
    public string FIRST_NAME
    {
      get
      {
        return m_FIRST_NAME;
      }
      set
      {
        m_FIRST_NAME = value;
      }
    }
    string m_FIRST_NAME;
    
    [OracleObjectMapping("THEME_PREF")]
    public string THEME_PREF
    {
      get
      {
        return m_THEME_PREF;
      }
      set
      {
        m_THEME_PREF = value;
      }
    }
    string m_THEME_PREF;
    
    [OracleObjectMapping("AGENT_UID")]
    public long AGENT_UID
    {
      get
      {
        return m_AGENT_UID;
      }
      set
      {
        m_AGENT_UID = value;
      }
    }
    long m_AGENT_UID;
    
    bool m_AGENT_UIDIsNull;
    public bool AGENT_UIDIsNull
    {
      get
      {
        return m_AGENT_UIDIsNull;
      }
      set
      {
        m_AGENT_UIDIsNull = value;
      }
    }
    
    [OracleObjectMapping("CITY")]
    public string CITY
    {
      get
      {
        return m_CITY;
      }
      set
      {
        m_CITY = value;
      }
    }
    string m_CITY;
    
    /// <summary>
    /// As with the other long attributes, assigning this property does not clear
    /// WEB_USER_UIDIsNull. Both the value and the flag must be set before FromCustomObject will
    /// write it.
    /// </summary>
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
    long m_WEB_USER_UID;
    
    bool m_WEB_USER_UIDIsNull;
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
    
    [OracleObjectMapping("DEL_DT")]
    public DateTime DEL_DT
    {
      get
      {
        return m_DEL_DT;
      }
      set
      {
        m_DEL_DT = value;
      }
    }
    DateTime m_DEL_DT;
    
    bool m_DEL_DTIsNull;
    public bool DEL_DTIsNull
    {
      get
      {
        return m_DEL_DTIsNull;
      }
      set
      {
        m_DEL_DTIsNull = value;
      }
    }
    
    [OracleObjectMapping("USER_TYP")]
    public string USER_TYP
    {
      get
      {
        return m_USER_TYP;
      }
      set
      {
        m_USER_TYP = value;
      }
    }
    string m_USER_TYP;
    
    [OracleObjectMapping("STATE")]
    public string STATE
    {
      get
      {
        return m_STATE;
      }
      set
      {
        m_STATE = value;
      }
    }
    string m_STATE;
    
    [OracleObjectMapping("ADDR_1")]
    public string ADDR_1
    {
      get
      {
        return m_ADDR_1;
      }
      set
      {
        m_ADDR_1 = value;
      }
    }
    string m_ADDR_1;
    
    [OracleObjectMapping("PWD_DT")]
    public DateTime PWD_DT
    {
      get
      {
        return m_PWD_DT;
      }
      set
      {
        m_PWD_DT = value;
      }
    }
    DateTime m_PWD_DT;
    
    bool m_PWD_DTIsNull;
    public bool PWD_DTIsNull
    {
      get
      {
        return m_PWD_DTIsNull;
      }
      set
      {
        m_PWD_DTIsNull = value;
      }
    }
    
    [OracleObjectMapping("ADDR_2")]
    public string ADDR_2
    {
      get
      {
        return m_ADDR_2;
      }
      set
      {
        m_ADDR_2 = value;
      }
    }
    string m_ADDR_2;
    
    [OracleObjectMapping("ACTIVATE_DT")]
    public DateTime ACTIVATE_DT
    {
      get
      {
        return m_ACTIVATE_DT;
      }
      set
      {
        m_ACTIVATE_DT = value;
      }
    }
    DateTime m_ACTIVATE_DT;
    
    bool m_ACTIVATE_DTIsNull;
    public bool ACTIVATE_DTIsNull
    {
      get
      {
        return m_ACTIVATE_DTIsNull;
      }
      set
      {
        m_ACTIVATE_DTIsNull = value;
      }
    }
    
    [OracleObjectMapping("PWD_ENC")]
    public string PWD_ENC
    {
      get
      {
        return m_PWD_ENC;
      }
      set
      {
        m_PWD_ENC = value;
      }
    }
    string m_PWD_ENC;
    
    /// <summary>
    /// Another long attribute with its own flag. It is read and written only through the same
    /// IsNull gate as the others, so its value field is only meaningful while
    /// STARNET_USER_UIDIsNull is false.
    /// </summary>
    [OracleObjectMapping("STARNET_USER_UID")]
    public long STARNET_USER_UID
    {
      get
      {
        return m_STARNET_USER_UID;
      }
      set
      {
        m_STARNET_USER_UID = value;
      }
    }
    long m_STARNET_USER_UID;
    
    bool m_STARNET_USER_UIDIsNull;
    public bool STARNET_USER_UIDIsNull
    {
      get
      {
        return m_STARNET_USER_UIDIsNull;
      }
      set
      {
        m_STARNET_USER_UIDIsNull = value;
      }
    }
    
    [OracleObjectMapping("USER_CLASS")]
    public string USER_CLASS
    {
      get
      {
        return m_USER_CLASS;
      }
      set
      {
        m_USER_CLASS = value;
      }
    }
    string m_USER_CLASS;
    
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
    string m_CUST_CODE;
    
    [OracleObjectMapping("RMKS")]
    public string RMKS
    {
      get
      {
        return m_RMKS;
      }
      set
      {
        m_RMKS = value;
      }
    }
    string m_RMKS;
    
    [OracleObjectMapping("UPDT_USER")]
    public string UPDT_USER
    {
      get
      {
        return m_UPDT_USER;
      }
      set
      {
        m_UPDT_USER = value;
      }
    }
    string m_UPDT_USER;
    
    [OracleObjectMapping("VALIDATE_DT")]
    public DateTime VALIDATE_DT
    {
      get
      {
        return m_VALIDATE_DT;
      }
      set
      {
        m_VALIDATE_DT = value;
      }
    }
    DateTime m_VALIDATE_DT;
    
    bool m_VALIDATE_DTIsNull;
    public bool VALIDATE_DTIsNull
    {
      get
      {
        return m_VALIDATE_DTIsNull;
      }
      set
      {
        m_VALIDATE_DTIsNull = value;
      }
    }
    
    [OracleObjectMapping("PWD_FMT")]
    public long PWD_FMT
    {
      get
      {
        return m_PWD_FMT;
      }
      set
      {
        m_PWD_FMT = value;
      }
    }
    long m_PWD_FMT;
    
    bool m_PWD_FMTIsNull;
    public bool PWD_FMTIsNull
    {
      get
      {
        return m_PWD_FMTIsNull;
      }
      set
      {
        m_PWD_FMTIsNull = value;
      }
    }
    
    [OracleObjectMapping("EMAIL_ADDR")]
    public string EMAIL_ADDR
    {
      get
      {
        return m_EMAIL_ADDR;
      }
      set
      {
        m_EMAIL_ADDR = value;
      }
    }
    string m_EMAIL_ADDR;
    
    [OracleObjectMapping("PWD_ANSWER")]
    public string PWD_ANSWER
    {
      get
      {
        return m_PWD_ANSWER;
      }
      set
      {
        m_PWD_ANSWER = value;
      }
    }
    string m_PWD_ANSWER;
    
    [OracleObjectMapping("MIDDLE_NAME")]
    public string MIDDLE_NAME
    {
      get
      {
        return m_MIDDLE_NAME;
      }
      set
      {
        m_MIDDLE_NAME = value;
      }
    }
    string m_MIDDLE_NAME;
    
    [OracleObjectMapping("PASSWD")]
    public string PASSWD
    {
      get
      {
        return m_PASSWD;
      }
      set
      {
        m_PASSWD = value;
      }
    }
    string m_PASSWD;
    
    [OracleObjectMapping("APPL_UID")]
    public long APPL_UID
    {
      get
      {
        return m_APPL_UID;
      }
      set
      {
        m_APPL_UID = value;
      }
    }
    long m_APPL_UID;
    
    bool m_APPL_UIDIsNull;
    public bool APPL_UIDIsNull
    {
      get
      {
        return m_APPL_UIDIsNull;
      }
      set
      {
        m_APPL_UIDIsNull = value;
      }
    }
    
    [OracleObjectMapping("FAX_NO")]
    public string FAX_NO
    {
      get
      {
        return m_FAX_NO;
      }
      set
      {
        m_FAX_NO = value;
      }
    }
    string m_FAX_NO;
    
    [OracleObjectMapping("STATUS")]
    public string STATUS
    {
      get
      {
        return m_STATUS;
      }
      set
      {
        m_STATUS = value;
      }
    }
    string m_STATUS;
    
    [OracleObjectMapping("POSTAL")]
    public string POSTAL
    {
      get
      {
        return m_POSTAL;
      }
      set
      {
        m_POSTAL = value;
      }
    }
    string m_POSTAL;
    
    [OracleObjectMapping("DEL_FLG")]
    public string DEL_FLG
    {
      get
      {
        return m_DEL_FLG;
      }
      set
      {
        m_DEL_FLG = value;
      }
    }
    string m_DEL_FLG;
    
    [OracleObjectMapping("ORGL_STAMP")]
    public DateTime ORGL_STAMP
    {
      get
      {
        return m_ORGL_STAMP;
      }
      set
      {
        m_ORGL_STAMP = value;
      }
    }
    DateTime m_ORGL_STAMP;
    
    bool m_ORGL_STAMPIsNull;
    public bool ORGL_STAMPIsNull
    {
      get
      {
        return m_ORGL_STAMPIsNull;
      }
      set
      {
        m_ORGL_STAMPIsNull = value;
      }
    }
    
    [OracleObjectMapping("PORTAL_FLG")]
    public string PORTAL_FLG
    {
      get
      {
        return m_PORTAL_FLG;
      }
      set
      {
        m_PORTAL_FLG = value;
      }
    }
    string m_PORTAL_FLG;
    
    [OracleObjectMapping("LOCK_DT")]
    public DateTime LOCK_DT
    {
      get
      {
        return m_LOCK_DT;
      }
      set
      {
        m_LOCK_DT = value;
      }
    }
    DateTime m_LOCK_DT;
    
    bool m_LOCK_DTIsNull;
    public bool LOCK_DTIsNull
    {
      get
      {
        return m_LOCK_DTIsNull;
      }
      set
      {
        m_LOCK_DTIsNull = value;
      }
    }
    
    [OracleObjectMapping("PHONE_NO")]
    public string PHONE_NO
    {
      get
      {
        return m_PHONE_NO;
      }
      set
      {
        m_PHONE_NO = value;
      }
    }
    string m_PHONE_NO;
    
    [OracleObjectMapping("REV_FLG")]
    public string REV_FLG
    {
      get
      {
        return m_REV_FLG;
      }
      set
      {
        m_REV_FLG = value;
      }
    }
    string m_REV_FLG;
    
    /// <summary>
    /// Update the custom object before sending to db
    /// </summary>
    public virtual void FromCustomObject(OracleConnection con, IntPtr pUdt)
    {
      // Runs when the object is sent to the database. pUdt points at the native object for the
      // given connection, and each property is copied into the attribute with the same literal
      // name. String attributes are written unconditionally, including when they are null. The
      // whole-object IsNull marker plays no part here.
      OracleUdt.SetValue(con, pUdt, "PWD_SALT", PWD_SALT);
      OracleUdt.SetValue(con, pUdt, "EPO_FLG", EPO_FLG);
      OracleUdt.SetValue(con, pUdt, "BKG_OFC", BKG_OFC);
      // Value-type attributes are written only when their flag is false. With the flag true, no
      // SetValue call is made for that attribute, so this method leaves it unassigned. For
      // example, CUST_EDI_UID = 7 with CUST_EDI_UIDIsNull still true sends nothing for
      // CUST_EDI_UID.
      if (!CUST_EDI_UIDIsNull)
      {
        OracleUdt.SetValue(con, pUdt, "CUST_EDI_UID", CUST_EDI_UID);
      }
      
      OracleUdt.SetValue(con, pUdt, "COUNTRY", COUNTRY);
      OracleUdt.SetValue(con, pUdt, "LANG_PREF", LANG_PREF);
      OracleUdt.SetValue(con, pUdt, "MR_FLG", MR_FLG);
      OracleUdt.SetValue(con, pUdt, "REV_DISPLAY_FLG", REV_DISPLAY_FLG);
      OracleUdt.SetValue(con, pUdt, "ADDR_3", ADDR_3);
      OracleUdt.SetValue(con, pUdt, "LOGON_ID", LOGON_ID);
      OracleUdt.SetValue(con, pUdt, "SALES_REP", SALES_REP);
      OracleUdt.SetValue(con, pUdt, "NOTIFY_BY", NOTIFY_BY);
      if (!PWD_ENC_FMTIsNull)
      {
        OracleUdt.SetValue(con, pUdt, "PWD_ENC_FMT", PWD_ENC_FMT);
      }
      
      if (!REG_DTIsNull)
      {
        OracleUdt.SetValue(con, pUdt, "REG_DT", REG_DT);
      }
      
      OracleUdt.SetValue(con, pUdt, "COMP_NAME", COMP_NAME);
      OracleUdt.SetValue(con, pUdt, "ORGL_USER", ORGL_USER);
      OracleUdt.SetValue(con, pUdt, "PWD_QUESTION", PWD_QUESTION);
      if (!UPDT_STAMPIsNull)
      {
        OracleUdt.SetValue(con, pUdt, "UPDT_STAMP", UPDT_STAMP);
      }
      
      OracleUdt.SetValue(con, pUdt, "LAST_NAME", LAST_NAME);
      OracleUdt.SetValue(con, pUdt, "FIRST_NAME", FIRST_NAME);
      OracleUdt.SetValue(con, pUdt, "THEME_PREF", THEME_PREF);
      if (!AGENT_UIDIsNull)
      {
        OracleUdt.SetValue(con, pUdt, "AGENT_UID", AGENT_UID);
      }
      
      OracleUdt.SetValue(con, pUdt, "CITY", CITY);
      // Same gate as the other value types. A caller building a new user who wants WEB_USER_UID
      // filled must set both WEB_USER_UID and WEB_USER_UIDIsNull = false beforehand; otherwise the
      // attribute is omitted from this call.
      if (!WEB_USER_UIDIsNull)
      {
        OracleUdt.SetValue(con, pUdt, "WEB_USER_UID", WEB_USER_UID);
      }
      
      if (!DEL_DTIsNull)
      {
        OracleUdt.SetValue(con, pUdt, "DEL_DT", DEL_DT);
      }
      
      OracleUdt.SetValue(con, pUdt, "USER_TYP", USER_TYP);
      OracleUdt.SetValue(con, pUdt, "STATE", STATE);
      OracleUdt.SetValue(con, pUdt, "ADDR_1", ADDR_1);
      if (!PWD_DTIsNull)
      {
        OracleUdt.SetValue(con, pUdt, "PWD_DT", PWD_DT);
      }
      
      OracleUdt.SetValue(con, pUdt, "ADDR_2", ADDR_2);
      if (!ACTIVATE_DTIsNull)
      {
        OracleUdt.SetValue(con, pUdt, "ACTIVATE_DT", ACTIVATE_DT);
      }
      
      OracleUdt.SetValue(con, pUdt, "PWD_ENC", PWD_ENC);
      if (!STARNET_USER_UIDIsNull)
      {
        OracleUdt.SetValue(con, pUdt, "STARNET_USER_UID", STARNET_USER_UID);
      }
      
      OracleUdt.SetValue(con, pUdt, "USER_CLASS", USER_CLASS);
      OracleUdt.SetValue(con, pUdt, "CUST_CODE", CUST_CODE);
      OracleUdt.SetValue(con, pUdt, "RMKS", RMKS);
      OracleUdt.SetValue(con, pUdt, "UPDT_USER", UPDT_USER);
      if (!VALIDATE_DTIsNull)
      {
        OracleUdt.SetValue(con, pUdt, "VALIDATE_DT", VALIDATE_DT);
      }
      
      if (!PWD_FMTIsNull)
      {
        OracleUdt.SetValue(con, pUdt, "PWD_FMT", PWD_FMT);
      }
      
      OracleUdt.SetValue(con, pUdt, "EMAIL_ADDR", EMAIL_ADDR);
      OracleUdt.SetValue(con, pUdt, "PWD_ANSWER", PWD_ANSWER);
      OracleUdt.SetValue(con, pUdt, "MIDDLE_NAME", MIDDLE_NAME);
      OracleUdt.SetValue(con, pUdt, "PASSWD", PASSWD);
      if (!APPL_UIDIsNull)
      {
        OracleUdt.SetValue(con, pUdt, "APPL_UID", APPL_UID);
      }
      
      OracleUdt.SetValue(con, pUdt, "FAX_NO", FAX_NO);
      OracleUdt.SetValue(con, pUdt, "STATUS", STATUS);
      OracleUdt.SetValue(con, pUdt, "POSTAL", POSTAL);
      OracleUdt.SetValue(con, pUdt, "DEL_FLG", DEL_FLG);
      if (!ORGL_STAMPIsNull)
      {
        OracleUdt.SetValue(con, pUdt, "ORGL_STAMP", ORGL_STAMP);
      }
      
      OracleUdt.SetValue(con, pUdt, "PORTAL_FLG", PORTAL_FLG);
      if (!LOCK_DTIsNull)
      {
        OracleUdt.SetValue(con, pUdt, "LOCK_DT", LOCK_DT);
      }
      
      OracleUdt.SetValue(con, pUdt, "PHONE_NO", PHONE_NO);
      OracleUdt.SetValue(con, pUdt, "REV_FLG", REV_FLG);
    }
    
    /// <summary>
    /// Retrieve the db values and update the class
    /// </summary>
    public virtual void ToCustomObject(OracleConnection con, IntPtr pUdt)
    {
      // Runs when an object value comes back from the database, as the reverse of
      // FromCustomObject, and reads each attribute by the same literal name. String attributes are
      // assigned straight from the cast of OracleUdt.GetValue, with no null check of their own.
      PWD_SALT = (string)OracleUdt.GetValue(con, pUdt, "PWD_SALT");
      EPO_FLG = (string)OracleUdt.GetValue(con, pUdt, "EPO_FLG");
      BKG_OFC = (string)OracleUdt.GetValue(con, pUdt, "BKG_OFC");
      // The null check runs before the value read, so for a null attribute the (long) cast is
      // never reached. The value field then keeps its earlier content, so callers must test
      // CUST_EDI_UIDIsNull, not the value. For example, reading a row whose CUST_EDI_UID is null
      // into a fresh object leaves CUST_EDI_UID at 0 and CUST_EDI_UIDIsNull true.
      CUST_EDI_UIDIsNull = OracleUdt.IsDBNull(con, pUdt, "CUST_EDI_UID");
      if (!CUST_EDI_UIDIsNull)
      {
        CUST_EDI_UID = (long)OracleUdt.GetValue(con, pUdt, "CUST_EDI_UID");
      }
      
      COUNTRY = (string)OracleUdt.GetValue(con, pUdt, "COUNTRY");
      LANG_PREF = (string)OracleUdt.GetValue(con, pUdt, "LANG_PREF");
      MR_FLG = (string)OracleUdt.GetValue(con, pUdt, "MR_FLG");
      REV_DISPLAY_FLG = (string)OracleUdt.GetValue(con, pUdt, "REV_DISPLAY_FLG");
      ADDR_3 = (string)OracleUdt.GetValue(con, pUdt, "ADDR_3");
      LOGON_ID = (string)OracleUdt.GetValue(con, pUdt, "LOGON_ID");
      SALES_REP = (string)OracleUdt.GetValue(con, pUdt, "SALES_REP");
      NOTIFY_BY = (string)OracleUdt.GetValue(con, pUdt, "NOTIFY_BY");
      PWD_ENC_FMTIsNull = OracleUdt.IsDBNull(con, pUdt, "PWD_ENC_FMT");
      if (!PWD_ENC_FMTIsNull)
      {
        PWD_ENC_FMT = (long)OracleUdt.GetValue(con, pUdt, "PWD_ENC_FMT");
      }
      
      // DateTime attributes use the same two-step read. When REG_DT is null in the database,
      // REG_DTIsNull becomes true and REG_DT keeps its earlier value, which is default(DateTime)
      // on a fresh object.
      REG_DTIsNull = OracleUdt.IsDBNull(con, pUdt, "REG_DT");
      if (!REG_DTIsNull)
      {
        REG_DT = (DateTime)OracleUdt.GetValue(con, pUdt, "REG_DT");
      }
      
      COMP_NAME = (string)OracleUdt.GetValue(con, pUdt, "COMP_NAME");
      ORGL_USER = (string)OracleUdt.GetValue(con, pUdt, "ORGL_USER");
      PWD_QUESTION = (string)OracleUdt.GetValue(con, pUdt, "PWD_QUESTION");
      UPDT_STAMPIsNull = OracleUdt.IsDBNull(con, pUdt, "UPDT_STAMP");
      if (!UPDT_STAMPIsNull)
      {
        UPDT_STAMP = (DateTime)OracleUdt.GetValue(con, pUdt, "UPDT_STAMP");
      }
      
      LAST_NAME = (string)OracleUdt.GetValue(con, pUdt, "LAST_NAME");
      FIRST_NAME = (string)OracleUdt.GetValue(con, pUdt, "FIRST_NAME");
      THEME_PREF = (string)OracleUdt.GetValue(con, pUdt, "THEME_PREF");
      AGENT_UIDIsNull = OracleUdt.IsDBNull(con, pUdt, "AGENT_UID");
      if (!AGENT_UIDIsNull)
      {
        AGENT_UID = (long)OracleUdt.GetValue(con, pUdt, "AGENT_UID");
      }
      
      CITY = (string)OracleUdt.GetValue(con, pUdt, "CITY");
      // Because the flag is rewritten on every read, reusing one instance for several rows stays
      // consistent for the flag. The value field, however, can still hold the WEB_USER_UID from
      // the previous row when this one is null.
      WEB_USER_UIDIsNull = OracleUdt.IsDBNull(con, pUdt, "WEB_USER_UID");
      if (!WEB_USER_UIDIsNull)
      {
        WEB_USER_UID = (long)OracleUdt.GetValue(con, pUdt, "WEB_USER_UID");
      }
      
      DEL_DTIsNull = OracleUdt.IsDBNull(con, pUdt, "DEL_DT");
      if (!DEL_DTIsNull)
      {
        DEL_DT = (DateTime)OracleUdt.GetValue(con, pUdt, "DEL_DT");
      }
      
      USER_TYP = (string)OracleUdt.GetValue(con, pUdt, "USER_TYP");
      STATE = (string)OracleUdt.GetValue(con, pUdt, "STATE");
      ADDR_1 = (string)OracleUdt.GetValue(con, pUdt, "ADDR_1");
      PWD_DTIsNull = OracleUdt.IsDBNull(con, pUdt, "PWD_DT");
      if (!PWD_DTIsNull)
      {
        PWD_DT = (DateTime)OracleUdt.GetValue(con, pUdt, "PWD_DT");
      }
      
      ADDR_2 = (string)OracleUdt.GetValue(con, pUdt, "ADDR_2");
      ACTIVATE_DTIsNull = OracleUdt.IsDBNull(con, pUdt, "ACTIVATE_DT");
      if (!ACTIVATE_DTIsNull)
      {
        ACTIVATE_DT = (DateTime)OracleUdt.GetValue(con, pUdt, "ACTIVATE_DT");
      }
      
      PWD_ENC = (string)OracleUdt.GetValue(con, pUdt, "PWD_ENC");
      STARNET_USER_UIDIsNull = OracleUdt.IsDBNull(con, pUdt, "STARNET_USER_UID");
      if (!STARNET_USER_UIDIsNull)
      {
        STARNET_USER_UID = (long)OracleUdt.GetValue(con, pUdt, "STARNET_USER_UID");
      }
      
      USER_CLASS = (string)OracleUdt.GetValue(con, pUdt, "USER_CLASS");
      CUST_CODE = (string)OracleUdt.GetValue(con, pUdt, "CUST_CODE");
      RMKS = (string)OracleUdt.GetValue(con, pUdt, "RMKS");
      UPDT_USER = (string)OracleUdt.GetValue(con, pUdt, "UPDT_USER");
      VALIDATE_DTIsNull = OracleUdt.IsDBNull(con, pUdt, "VALIDATE_DT");
      if (!VALIDATE_DTIsNull)
      {
        VALIDATE_DT = (DateTime)OracleUdt.GetValue(con, pUdt, "VALIDATE_DT");
      }
      
      PWD_FMTIsNull = OracleUdt.IsDBNull(con, pUdt, "PWD_FMT");
      if (!PWD_FMTIsNull)
      {
        PWD_FMT = (long)OracleUdt.GetValue(con, pUdt, "PWD_FMT");
      }
      
      EMAIL_ADDR = (string)OracleUdt.GetValue(con, pUdt, "EMAIL_ADDR");
      PWD_ANSWER = (string)OracleUdt.GetValue(con, pUdt, "PWD_ANSWER");
      MIDDLE_NAME = (string)OracleUdt.GetValue(con, pUdt, "MIDDLE_NAME");
      PASSWD = (string)OracleUdt.GetValue(con, pUdt, "PASSWD");
      APPL_UIDIsNull = OracleUdt.IsDBNull(con, pUdt, "APPL_UID");
      if (!APPL_UIDIsNull)
      {
        APPL_UID = (long)OracleUdt.GetValue(con, pUdt, "APPL_UID");
      }
      
      FAX_NO = (string)OracleUdt.GetValue(con, pUdt, "FAX_NO");
      STATUS = (string)OracleUdt.GetValue(con, pUdt, "STATUS");
      POSTAL = (string)OracleUdt.GetValue(con, pUdt, "POSTAL");
      DEL_FLG = (string)OracleUdt.GetValue(con, pUdt, "DEL_FLG");
      ORGL_STAMPIsNull = OracleUdt.IsDBNull(con, pUdt, "ORGL_STAMP");
      if (!ORGL_STAMPIsNull)
      {
        ORGL_STAMP = (DateTime)OracleUdt.GetValue(con, pUdt, "ORGL_STAMP");
      }
      
      PORTAL_FLG = (string)OracleUdt.GetValue(con, pUdt, "PORTAL_FLG");
      LOCK_DTIsNull = OracleUdt.IsDBNull(con, pUdt, "LOCK_DT");
      if (!LOCK_DTIsNull)
      {
        LOCK_DT = (DateTime)OracleUdt.GetValue(con, pUdt, "LOCK_DT");
      }
      
      PHONE_NO = (string)OracleUdt.GetValue(con, pUdt, "PHONE_NO");
      // This method never changes m_IsNull, so an instance obtained from Null keeps reporting
      // IsNull as true even after its attributes have been filled from the database.
      REV_FLG = (string)OracleUdt.GetValue(con, pUdt, "REV_FLG");
    }
    
    /// <summary>
    /// this method may not be used
    /// 
    /// </summary>
    public virtual  void ReadXml(XmlReader reader)
    {
    }
    
    /// <summary>
    /// this method may not be used
    /// 
    /// </summary>
    public virtual  void WriteXml(XmlWriter writer)
    {
    }
    
    /// <summary>
    /// this method may not be used
    /// 
    /// </summary>
    public virtual XmlSchema GetSchema()
    {
      // Returning null from GetSchema is the usual IXmlSerializable convention, so callers get no
      // schema from this method.
      return null;
    }
    
    #region static methods
    
    public override string ToString()
    {
      return "";
    }
    
    public static WebUsersBO Parse(string str)
    {
      return new WebUsersBO();
    }
    #endregion
  }
}
