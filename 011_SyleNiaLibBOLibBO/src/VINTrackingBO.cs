/*
 * Maps the Oracle object type VLCWEB.VIN_MASTER_OBJ_TYP onto a .NET class through the ODP.NET
 * custom type interfaces, with 27 attributes: 18 strings and 9 value-typed numbers or dates. The
 * factory at the end is tied to the type name by its OracleCustomTypeMapping attribute and hands
 * the provider a fresh instance; the provider then calls ToCustomObject to copy a fetched UDT into
 * the properties, or FromCustomObject to copy the properties into a UDT being bound. Each Int64 or
 * DateTime attribute has a companion IsNull flag, because those types cannot hold null. The
 * constructor sets every flag to true, and the two mapping methods use the flags to decide which
 * of these attributes to write or read. The XML, ToString and Parse members return empty or
 * default results.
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
    /// Object Mapping API for:
    ///
    ///UDT: VLCWEB.VIN_MASTER_OBJ_TYP
    ///
    /// </summary>
    public class VINTrackingBO : INullable, IOracleCustomType, IXmlSerializable
      {
      /// <summary>
      /// Object-level null marker. Only the Null property sets it, and only IsNull reads it.
      /// Neither mapping method looks at it.
      /// </summary>
      private bool m_IsNull;
      /// <summary>
      /// Property representing attribute UM_VIN_WGT
      /// </summary>
      string m_UM_VIN_WGT;
      /// <summary>
      /// The attribute name here must match the string literal used for this attribute in
      /// FromCustomObject and ToCustomObject. Renaming one without the other breaks the mapping.
      /// </summary>
      [OracleObjectMapping("UM_VIN_WGT")]
      public string UM_VIN_WGT
        {
        set { m_UM_VIN_WGT = value; }
        get { return m_UM_VIN_WGT; }
        }

      /// <summary>
      /// Property representing attribute VIN_UID
      /// </summary>
      Int64 m_VIN_UID;
      /// <summary>
      /// Int64 cannot hold a database null, so VIN_UIDIsNull carries that state. The value here
      /// means something only while that flag is false.
      /// </summary>
      [OracleObjectMapping("VIN_UID")]
      public Int64 VIN_UID
        {
        set { m_VIN_UID = value; }
        get { return m_VIN_UID; }
        }

      /// <summary>
      /// Setting VIN_UID does not clear this flag. For example, on a new object with VIN_UID = 42,
      /// FromCustomObject still skips VIN_UID, because the constructor left this flag true. Callers
      /// must set it to false themselves.
      /// </summary>
      bool m_VIN_UIDIsNull;
      public bool VIN_UIDIsNull
        {
        set { m_VIN_UIDIsNull = value; }
        get { return m_VIN_UIDIsNull; }
        }

      /// <summary>
      /// Property representing attribute SPLC_DEST
      /// </summary>
      string m_SPLC_DEST;
      [OracleObjectMapping("SPLC_DEST")]
      public string SPLC_DEST
        {
        set { m_SPLC_DEST = value; }
        get { return m_SPLC_DEST; }
        }

      /// <summary>
      /// Property representing attribute MODEL_NO
      /// </summary>
      string m_MODEL_NO;
      [OracleObjectMapping("MODEL_NO")]
      public string MODEL_NO
        {
        set { m_MODEL_NO = value; }
        get { return m_MODEL_NO; }
        }

      /// <summary>
      /// Property representing attribute UPDT_STAMP
      /// </summary>
      System.DateTime m_UPDT_STAMP;
      /// <summary>
      /// DateTime is a value type, so null is tracked by UPDT_STAMPIsNull rather than by this
      /// value.
      /// </summary>
      [OracleObjectMapping("UPDT_STAMP")]
      public System.DateTime UPDT_STAMP
        {
        set { m_UPDT_STAMP = value; }
        get { return m_UPDT_STAMP; }
        }

      /// <summary>
      /// Same contract as VIN_UIDIsNull: it starts true and must be cleared by hand before
      /// UPDT_STAMP is written to the UDT.
      /// </summary>
      bool m_UPDT_STAMPIsNull;
      public bool UPDT_STAMPIsNull
        {
        set { m_UPDT_STAMPIsNull = value; }
        get { return m_UPDT_STAMPIsNull; }
        }

      /// <summary>
      /// Property representing attribute BL_NO
      /// </summary>
      string m_BL_NO;
      [OracleObjectMapping("BL_NO")]
      public string BL_NO
        {
        set { m_BL_NO = value; }
        get { return m_BL_NO; }
        }

      /// <summary>
      /// Property representing attribute ORGL_USER
      /// </summary>
      string m_ORGL_USER;
      [OracleObjectMapping("ORGL_USER")]
      public string ORGL_USER
        {
        set { m_ORGL_USER = value; }
        get { return m_ORGL_USER; }
        }

      /// <summary>
      /// Property representing attribute SPLC_ORGN
      /// </summary>
      string m_SPLC_ORGN;
      [OracleObjectMapping("SPLC_ORGN")]
      public string SPLC_ORGN
        {
        set { m_SPLC_ORGN = value; }
        get { return m_SPLC_ORGN; }
        }

      /// <summary>
      /// Property representing attribute CARGO_HGT
      /// </summary>
      Int64 m_CARGO_HGT;
      /// <summary>
      /// Meaningful only while CARGO_HGTIsNull is false.
      /// </summary>
      [OracleObjectMapping("CARGO_HGT")]
      public Int64 CARGO_HGT
        {
        set { m_CARGO_HGT = value; }
        get { return m_CARGO_HGT; }
        }

      /// <summary>
      /// Starts true from the constructor and is overwritten by ToCustomObject from the UDT's null
      /// state.
      /// </summary>
      bool m_CARGO_HGTIsNull;
      public bool CARGO_HGTIsNull
        {
        set { m_CARGO_HGTIsNull = value; }
        get { return m_CARGO_HGTIsNull; }
        }

      /// <summary>
      /// Property representing attribute BKG_SFX
      /// </summary>
      string m_BKG_SFX;
      [OracleObjectMapping("BKG_SFX")]
      public string BKG_SFX
        {
        set { m_BKG_SFX = value; }
        get { return m_BKG_SFX; }
        }

      /// <summary>
      /// Property representing attribute UPDT_USER
      /// </summary>
      string m_UPDT_USER;
      [OracleObjectMapping("UPDT_USER")]
      public string UPDT_USER
        {
        set { m_UPDT_USER = value; }
        get { return m_UPDT_USER; }
        }

      /// <summary>
      /// Property representing attribute CARGO_LEN
      /// </summary>
      Int64 m_CARGO_LEN;
      /// <summary>
      /// Meaningful only while CARGO_LENIsNull is false.
      /// </summary>
      [OracleObjectMapping("CARGO_LEN")]
      public Int64 CARGO_LEN
        {
        set { m_CARGO_LEN = value; }
        get { return m_CARGO_LEN; }
        }

      /// <summary>
      /// It gates both the write in FromCustomObject and the read in ToCustomObject for CARGO_LEN.
      /// </summary>
      bool m_CARGO_LENIsNull;
      public bool CARGO_LENIsNull
        {
        set { m_CARGO_LENIsNull = value; }
        get { return m_CARGO_LENIsNull; }
        }

      /// <summary>
      /// Property representing attribute UN_HS_CMD_CODE
      /// </summary>
      string m_UN_HS_CMD_CODE;
      [OracleObjectMapping("UN_HS_CMD_CODE")]
      public string UN_HS_CMD_CODE
        {
        set { m_UN_HS_CMD_CODE = value; }
        get { return m_UN_HS_CMD_CODE; }
        }

      /// <summary>
      /// Property representing attribute BKG_NO
      /// </summary>
      string m_BKG_NO;
      [OracleObjectMapping("BKG_NO")]
      public string BKG_NO
        {
        set { m_BKG_NO = value; }
        get { return m_BKG_NO; }
        }

      /// <summary>
      /// Property representing attribute GDS_DSCR
      /// </summary>
      string m_GDS_DSCR;
      [OracleObjectMapping("GDS_DSCR")]
      public string GDS_DSCR
        {
        set { m_GDS_DSCR = value; }
        get { return m_GDS_DSCR; }
        }

      /// <summary>
      /// Property representing attribute BL_SFX
      /// </summary>
      string m_BL_SFX;
      [OracleObjectMapping("BL_SFX")]
      public string BL_SFX
        {
        set { m_BL_SFX = value; }
        get { return m_BL_SFX; }
        }

      /// <summary>
      /// Property representing attribute UM_VIN_MSR
      /// </summary>
      string m_UM_VIN_MSR;
      [OracleObjectMapping("UM_VIN_MSR")]
      public string UM_VIN_MSR
        {
        set { m_UM_VIN_MSR = value; }
        get { return m_UM_VIN_MSR; }
        }

      /// <summary>
      /// Property representing attribute VIN_MSR
      /// </summary>
      Int64 m_VIN_MSR;
      /// <summary>
      /// Meaningful only while VIN_MSRIsNull is false.
      /// </summary>
      [OracleObjectMapping("VIN_MSR")]
      public Int64 VIN_MSR
        {
        set { m_VIN_MSR = value; }
        get { return m_VIN_MSR; }
        }

      /// <summary>
      /// Same null-flag contract as the other value-typed attributes.
      /// </summary>
      bool m_VIN_MSRIsNull;
      public bool VIN_MSRIsNull
        {
        set { m_VIN_MSRIsNull = value; }
        get { return m_VIN_MSRIsNull; }
        }

      /// <summary>
      /// Property representing attribute CARGO_WDT
      /// </summary>
      Int64 m_CARGO_WDT;
      /// <summary>
      /// Meaningful only while CARGO_WDTIsNull is false.
      /// </summary>
      [OracleObjectMapping("CARGO_WDT")]
      public Int64 CARGO_WDT
        {
        set { m_CARGO_WDT = value; }
        get { return m_CARGO_WDT; }
        }

      /// <summary>
      /// Same null-flag contract as the other value-typed attributes.
      /// </summary>
      bool m_CARGO_WDTIsNull;
      public bool CARGO_WDTIsNull
        {
        set { m_CARGO_WDTIsNull = value; }
        get { return m_CARGO_WDTIsNull; }
        }

      /// <summary>
      /// Property representing attribute VIN_NO
      /// </summary>
      string m_VIN_NO;
      [OracleObjectMapping("VIN_NO")]
      public string VIN_NO
        {
        set { m_VIN_NO = value; }
        get { return m_VIN_NO; }
        }

      /// <summary>
      /// Property representing attribute VIN_WGT
      /// </summary>
      Int64 m_VIN_WGT;
      /// <summary>
      /// Meaningful only while VIN_WGTIsNull is false.
      /// </summary>
      [OracleObjectMapping("VIN_WGT")]
      public Int64 VIN_WGT
        {
        set { m_VIN_WGT = value; }
        get { return m_VIN_WGT; }
        }

      /// <summary>
      /// Same null-flag contract as the other value-typed attributes.
      /// </summary>
      bool m_VIN_WGTIsNull;
      public bool VIN_WGTIsNull
        {
        set { m_VIN_WGTIsNull = value; }
        get { return m_VIN_WGTIsNull; }
        }

      /// <summary>
      /// Property representing attribute DEL_FLG
      /// </summary>
      string m_DEL_FLG;
      [OracleObjectMapping("DEL_FLG")]
      public string DEL_FLG
        {
        set { m_DEL_FLG = value; }
        get { return m_DEL_FLG; }
        }

      /// <summary>
      /// Property representing attribute BL_NO_UID
      /// </summary>
      Int64 m_BL_NO_UID;
      /// <summary>
      /// Meaningful only while BL_NO_UIDIsNull is false.
      /// </summary>
      [OracleObjectMapping("BL_NO_UID")]
      public Int64 BL_NO_UID
        {
        set { m_BL_NO_UID = value; }
        get { return m_BL_NO_UID; }
        }

      /// <summary>
      /// Same null-flag contract as the other value-typed attributes.
      /// </summary>
      bool m_BL_NO_UIDIsNull;
      public bool BL_NO_UIDIsNull
        {
        set { m_BL_NO_UIDIsNull = value; }
        get { return m_BL_NO_UIDIsNull; }
        }

      /// <summary>
      /// Property representing attribute ORGL_STAMP
      /// </summary>
      System.DateTime m_ORGL_STAMP;
      /// <summary>
      /// DateTime value, meaningful only while ORGL_STAMPIsNull is false.
      /// </summary>
      [OracleObjectMapping("ORGL_STAMP")]
      public System.DateTime ORGL_STAMP
        {
        set { m_ORGL_STAMP = value; }
        get { return m_ORGL_STAMP; }
        }

      /// <summary>
      /// Same null-flag contract as UPDT_STAMPIsNull.
      /// </summary>
      bool m_ORGL_STAMPIsNull;
      public bool ORGL_STAMPIsNull
        {
        set { m_ORGL_STAMPIsNull = value; }
        get { return m_ORGL_STAMPIsNull; }
        }

      /// <summary>
      /// Property representing attribute VISTA_ORGN
      /// </summary>
      string m_VISTA_ORGN;
      [OracleObjectMapping("VISTA_ORGN")]
      public string VISTA_ORGN
        {
        set { m_VISTA_ORGN = value; }
        get { return m_VISTA_ORGN; }
        }

      /// <summary>
      /// Property representing attribute UM_LWH
      /// </summary>
      string m_UM_LWH;
      [OracleObjectMapping("UM_LWH")]
      public string UM_LWH
        {
        set { m_UM_LWH = value; }
        get { return m_UM_LWH; }
        }

      /// <summary>
      /// Property representing attribute VISTA_DEST
      /// </summary>
      string m_VISTA_DEST;
      [OracleObjectMapping("VISTA_DEST")]
      public string VISTA_DEST
        {
        set { m_VISTA_DEST = value; }
        get { return m_VISTA_DEST; }
        }

        /// <summary>
        /// Constructor of type VIN_MASTER_OBJ_TYP
        /// </summary>
        public VINTrackingBO( )
        {
            // Initialize any objects
            
            m_VIN_UIDIsNull = true;
            
            // All nine value-typed attributes start flagged null. A new object therefore writes
            // none of them until each flag is cleared. The factory and Parse both rely on this
            // default.
            m_UPDT_STAMPIsNull = true;
            
            m_CARGO_HGTIsNull = true;
            
            m_CARGO_LENIsNull = true;
            
            m_VIN_MSRIsNull = true;
            
            m_CARGO_WDTIsNull = true;
            
            m_VIN_WGTIsNull = true;
            
            m_BL_NO_UIDIsNull = true;
            
            m_ORGL_STAMPIsNull = true;
        }

      /// <summary>
      /// Constructor of type VIN_MASTER_OBJ_TYP
      /// </summary>
      public VINTrackingBO(string str)
        { }
      

      /// <summary>
      /// True only for instances obtained from the Null property. Objects filled by ToCustomObject
      /// report false.
      /// </summary>
      public virtual bool IsNull
        { get { return m_IsNull; } }

      /// <summary>
	/// Get a VIN_MASTER_OBJ_TYP which is the Null equivalent 
      /// </summary>
      public static VINTrackingBO Null
        {
        // A new instance is built on every access, so callers never share one null object between
        // them.
        get
          {
          // It goes through the default constructor, so all nine attribute flags are also true on
          // the null instance.
          VINTrackingBO obj = new VINTrackingBO();
          obj.m_IsNull=true;
          return obj;
          }
        }

      /// <summary>
      /// Set the fields of a .NET object of its custom class into the UDT
      /// </summary>
      public virtual void FromCustomObject(OracleConnection con, System.IntPtr pUdt)
        {
        // String attributes are written without any condition, whether or not the string is set.
        OracleUdt.SetValue(con, pUdt, "UM_VIN_WGT" ,  UM_VIN_WGT );
        
        // When the flag is true, this attribute is not written at all, which leaves whatever the
        // UDT already holds there. Every value-typed attribute below follows the same pattern.
        if (!VIN_UIDIsNull)
          OracleUdt.SetValue(con, pUdt, "VIN_UID" ,  VIN_UID );
        
        OracleUdt.SetValue(con, pUdt, "SPLC_DEST" ,  SPLC_DEST );
        
        OracleUdt.SetValue(con, pUdt, "MODEL_NO" ,  MODEL_NO );
        
        // A DateTime has no null of its own, so the flag alone decides whether the stamp is
        // written.
        if (!UPDT_STAMPIsNull)
          OracleUdt.SetValue(con, pUdt, "UPDT_STAMP" ,  UPDT_STAMP );
        
        OracleUdt.SetValue(con, pUdt, "BL_NO" ,  BL_NO );
        
        OracleUdt.SetValue(con, pUdt, "ORGL_USER" ,  ORGL_USER );
        
        OracleUdt.SetValue(con, pUdt, "SPLC_ORGN" ,  SPLC_ORGN );
        
        // Skipped while CARGO_HGTIsNull is true, including on any object whose flag was never
        // cleared.
        if (!CARGO_HGTIsNull)
          OracleUdt.SetValue(con, pUdt, "CARGO_HGT" ,  CARGO_HGT );
        
        OracleUdt.SetValue(con, pUdt, "BKG_SFX" ,  BKG_SFX );
        
        OracleUdt.SetValue(con, pUdt, "UPDT_USER" ,  UPDT_USER );
        
        // Skipped while CARGO_LENIsNull is true.
        if (!CARGO_LENIsNull)
          OracleUdt.SetValue(con, pUdt, "CARGO_LEN" ,  CARGO_LEN );
        
        OracleUdt.SetValue(con, pUdt, "UN_HS_CMD_CODE" ,  UN_HS_CMD_CODE );
        
        OracleUdt.SetValue(con, pUdt, "BKG_NO" ,  BKG_NO );
        
        OracleUdt.SetValue(con, pUdt, "GDS_DSCR" ,  GDS_DSCR );
        
        OracleUdt.SetValue(con, pUdt, "BL_SFX" ,  BL_SFX );
        
        OracleUdt.SetValue(con, pUdt, "UM_VIN_MSR" ,  UM_VIN_MSR );
        
        // Skipped while VIN_MSRIsNull is true.
        if (!VIN_MSRIsNull)
          OracleUdt.SetValue(con, pUdt, "VIN_MSR" ,  VIN_MSR );
        
        if (!CARGO_WDTIsNull)
          OracleUdt.SetValue(con, pUdt, "CARGO_WDT" ,  CARGO_WDT );
        
        OracleUdt.SetValue(con, pUdt, "VIN_NO" ,  VIN_NO );
        
        if (!VIN_WGTIsNull)
          OracleUdt.SetValue(con, pUdt, "VIN_WGT" ,  VIN_WGT );
        
        OracleUdt.SetValue(con, pUdt, "DEL_FLG" ,  DEL_FLG );
        
        // Skipped while BL_NO_UIDIsNull is true.
        if (!BL_NO_UIDIsNull)
          OracleUdt.SetValue(con, pUdt, "BL_NO_UID" ,  BL_NO_UID );
        
        // Skipped while ORGL_STAMPIsNull is true.
        if (!ORGL_STAMPIsNull)
          OracleUdt.SetValue(con, pUdt, "ORGL_STAMP" ,  ORGL_STAMP );
        
        OracleUdt.SetValue(con, pUdt, "VISTA_ORGN" ,  VISTA_ORGN );
        
        OracleUdt.SetValue(con, pUdt, "UM_LWH" ,  UM_LWH );
        
        // The last write. The order of the calls follows the property declarations, not the
        // attribute order of the UDT, since every attribute is addressed by name.
        OracleUdt.SetValue(con, pUdt, "VISTA_DEST" ,  VISTA_DEST );
        }

      /// <summary>
      /// Set the fields of the UDT into an object of its custom .NET class
      /// </summary>
      public virtual void ToCustomObject(OracleConnection con, System.IntPtr pUdt)
        {
        // Strings are read with a direct cast and no null check, unlike the value-typed attributes
        // below.
        UM_VIN_WGT  = (string)OracleUdt.GetValue(con, pUdt, "UM_VIN_WGT") ;
        
        // The null test runs before GetValue, so the unboxing cast to Int64 only runs on a value
        // that is present. The flag is always overwritten here, so it ends up matching the UDT.
        VIN_UIDIsNull =OracleUdt.IsDBNull(con, pUdt, "VIN_UID") ;
        // When the attribute is null, VIN_UID keeps whatever it held before. Readers must check
        // the flag, not the number.
        if (!VIN_UIDIsNull)
          VIN_UID  = (Int64)OracleUdt.GetValue(con, pUdt, "VIN_UID") ;
        
        SPLC_DEST  = (string)OracleUdt.GetValue(con, pUdt, "SPLC_DEST") ;
        
        MODEL_NO  = (string)OracleUdt.GetValue(con, pUdt, "MODEL_NO") ;
        
        // Same check-then-read order as VIN_UID, here guarding the cast to DateTime.
        UPDT_STAMPIsNull =OracleUdt.IsDBNull(con, pUdt, "UPDT_STAMP") ;
        if (!UPDT_STAMPIsNull)
          UPDT_STAMP  = (System.DateTime)OracleUdt.GetValue(con, pUdt, "UPDT_STAMP") ;
        
        BL_NO  = (string)OracleUdt.GetValue(con, pUdt, "BL_NO") ;
        
        ORGL_USER  = (string)OracleUdt.GetValue(con, pUdt, "ORGL_USER") ;
        
        SPLC_ORGN  = (string)OracleUdt.GetValue(con, pUdt, "SPLC_ORGN") ;
        
        // The flag is refreshed from the UDT before any read, which replaces the constructor's
        // default of true.
        CARGO_HGTIsNull =OracleUdt.IsDBNull(con, pUdt, "CARGO_HGT") ;
        if (!CARGO_HGTIsNull)
          CARGO_HGT  = (Int64)OracleUdt.GetValue(con, pUdt, "CARGO_HGT") ;
        
        BKG_SFX  = (string)OracleUdt.GetValue(con, pUdt, "BKG_SFX") ;
        
        UPDT_USER  = (string)OracleUdt.GetValue(con, pUdt, "UPDT_USER") ;
        
        // Null check first; CARGO_LEN is left unchanged when the attribute is null.
        CARGO_LENIsNull =OracleUdt.IsDBNull(con, pUdt, "CARGO_LEN") ;
        if (!CARGO_LENIsNull)
          CARGO_LEN  = (Int64)OracleUdt.GetValue(con, pUdt, "CARGO_LEN") ;
        
        UN_HS_CMD_CODE  = (string)OracleUdt.GetValue(con, pUdt, "UN_HS_CMD_CODE") ;
        
        BKG_NO  = (string)OracleUdt.GetValue(con, pUdt, "BKG_NO") ;
        
        GDS_DSCR  = (string)OracleUdt.GetValue(con, pUdt, "GDS_DSCR") ;
        
        BL_SFX  = (string)OracleUdt.GetValue(con, pUdt, "BL_SFX") ;
        
        UM_VIN_MSR  = (string)OracleUdt.GetValue(con, pUdt, "UM_VIN_MSR") ;
        
        // Null check first; VIN_MSR is left unchanged when the attribute is null.
        VIN_MSRIsNull =OracleUdt.IsDBNull(con, pUdt, "VIN_MSR") ;
        if (!VIN_MSRIsNull)
          VIN_MSR  = (Int64)OracleUdt.GetValue(con, pUdt, "VIN_MSR") ;
        
        // Null check first; CARGO_WDT is left unchanged when the attribute is null.
        CARGO_WDTIsNull =OracleUdt.IsDBNull(con, pUdt, "CARGO_WDT") ;
        if (!CARGO_WDTIsNull)
          CARGO_WDT  = (Int64)OracleUdt.GetValue(con, pUdt, "CARGO_WDT") ;
        
        VIN_NO  = (string)OracleUdt.GetValue(con, pUdt, "VIN_NO") ;
        
        // Null check first; VIN_WGT is left unchanged when the attribute is null.
        VIN_WGTIsNull =OracleUdt.IsDBNull(con, pUdt, "VIN_WGT") ;
        if (!VIN_WGTIsNull)
          VIN_WGT  = (Int64)OracleUdt.GetValue(con, pUdt, "VIN_WGT") ;
        
        DEL_FLG  = (string)OracleUdt.GetValue(con, pUdt, "DEL_FLG") ;
        
        // Null check first; BL_NO_UID is left unchanged when the attribute is null.
        BL_NO_UIDIsNull =OracleUdt.IsDBNull(con, pUdt, "BL_NO_UID") ;
        if (!BL_NO_UIDIsNull)
          BL_NO_UID  = (Int64)OracleUdt.GetValue(con, pUdt, "BL_NO_UID") ;
        
        // Null check first for the second DateTime attribute.
        ORGL_STAMPIsNull =OracleUdt.IsDBNull(con, pUdt, "ORGL_STAMP") ;
        if (!ORGL_STAMPIsNull)
          ORGL_STAMP  = (System.DateTime)OracleUdt.GetValue(con, pUdt, "ORGL_STAMP") ;
        
        VISTA_ORGN  = (string)OracleUdt.GetValue(con, pUdt, "VISTA_ORGN") ;
        
        UM_LWH  = (string)OracleUdt.GetValue(con, pUdt, "UM_LWH") ;
        
        // The last read. After this call, every flag reflects the UDT and every string holds the
        // fetched value.
        VISTA_DEST  = (string)OracleUdt.GetValue(con, pUdt, "VISTA_DEST") ;
        }

      #region IXmlSerializable Members

      /// <summary>
      /// Reads nothing from the reader, so XML deserialization leaves the object exactly as
      /// constructed.
      /// </summary>
      public virtual void ReadXml(System.Xml.XmlReader reader)
        { }

      /// <summary>
      /// Writes nothing, so serializing produces an empty element body.
      /// </summary>
      public virtual void WriteXml(System.Xml.XmlWriter writer)
        { }

      /// <summary>
      /// Returning null here is the usual result for IXmlSerializable when no inline schema is
      /// given.
      /// </summary>
      public virtual XmlSchema GetSchema()
        { return null; }

      #endregion

      public override string ToString()
        {
        // Returns an empty string for every instance, whatever its attribute values.
        return ( "" ) ;
        }

      /// <summary>
      /// The input string is ignored. The result is the same as new VINTrackingBO(), with all nine
      /// value flags set to true.
      /// </summary>
      public static VINTrackingBO Parse(string str)
        {
        VINTrackingBO obj = new VINTrackingBO();
        return obj;
        }
      } //end of class VIN_MASTER_OBJ_TYP

    /// <summary>
    /// ManagedFactory Class for VIN_MASTER_OBJ_TYP
    /// </summary>
    [OracleCustomTypeMapping("VLCWEB.VIN_MASTER_OBJ_TYP")]
    public class VINTrackingBOFactory : IOracleCustomTypeFactory
      {
        /// <summary>
        /// Create a VIN_MASTER_OBJ_TYP Object
        /// </summary>
        public virtual IOracleCustomType CreateObject()
        {
            // The default constructor leaves every value flag true. ToCustomObject then overwrites
            // each flag from the fetched UDT.
            VINTrackingBO obj = new VINTrackingBO();
            return obj;
        }
        
    }

    }
