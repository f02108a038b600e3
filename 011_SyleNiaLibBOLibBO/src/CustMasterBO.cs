/*
 * Holds one customer master record as a flat, changeable set of values. Every private field is
 * exposed through one public property whose getter returns the field and whose setter overwrites
 * it, with no check, trim or conversion. Callers fill an instance by setting properties in any
 * order and read them back later. No property reads or changes another, so the order of calls does
 * not matter. Any rule about codes, flags, dates or terms has to live in the code that fills or
 * reads the object.
 */
using System;

namespace SyleNia.Lib.BO.LibBO
{
    /// <summary>
    /// No constructor is declared, so the language gives a public parameterless one. A new instance
    /// holds null in every string, DateTime.MinValue in both dates and 0 in every int. Equals and
    /// GetHashCode are not overridden, so two instances with identical values compare unequal and
    /// act as distinct dictionary keys.
    /// </summary>
    public class CustMasterBO
    {
        /// <summary>
        /// Each backing field is named from its property with a leading underscore and a lowercased
        /// first letter. When a property is renamed, its field and both accessor bodies have to
        /// change with it.
        /// </summary>
        private string _cUST_CODE;
        private string _pRINCIPAL;
        private string _dEL_FLG;
        private string _fAC_CODE;
        private string _sTATE;
        private string _cOUNTRY;
        private string _nAME;
        private string _aBRV;
        private string _aDDR_1;
        private string _aDDR_2;
        private string _aDDR_3;
        private string _pO_BOX;
        private string _cITY;
        private string _pOST_CODE;
        private string _cONTACT_NAME;
        private string _tEL;
        private string _fAX;
        private string _tLX;
        private string _eMAIL_ADDR;
        private string _fWD_NO;
        private string _cARR_CODE;
        private string _lSR_CODE;
        private string _mFR_CODE;
        private string _uCS_CODE;
        private string _vND_CODE;
        private string _vND_SITE;
        private string _xREF_CODE;
        private string _cOMPRESSED_NAME;
        private string _pARENT_CODE;
        private string _tBA_FLG;
        private string _cST_FLG;
        private string _fWD_FLG;
        private string _cRR_FLG;
        private string _lSR_FLG;
        private string _mFR_FLG;
        private string _vND_FLG;
        private string _sHP_AGNT_FLG;
        /// <summary>
        /// Because DateTime is a value type, this field can never be null. An unset date reads back
        /// as DateTime.MinValue, and a date deliberately set to that value looks exactly the same.
        /// </summary>
        private DateTime _iNS_EXPR_DT;
        private string _cONT_CRR;
        private DateTime _cONT_EXPR_DT;
        private string _cARR_STS;
        private string _aRV_NOTICE;
        private string _rMKS;
        private string _aCCT_CLS;
        private string _cREDIT_STS;
        private string _sLS_PSN;
        private string _sLS_OFC;
        /// <summary>
        /// The int fields start at 0. An unset term is therefore indistinguishable from an explicit
        /// 0, and nothing here rejects negative numbers.
        /// </summary>
        private int _pPD_CRED_TERM;
        private int _cOL_CRED_TERM;
        private int _cOMM_EXP_PPD;
        private int _cOMM_EXP_COL;
        private int _fDPS_DAY;
        private string _bRK_FLG;
        private string _bRK_CODE;
        private string _lOCAL_CUST_CODE;
        private string _cHB_NO;
        private string _uIIA_IND;
        private string _iCC_LIC_NO;
        private string _eDI_PTY_CODE;
        private string _aMS_NTFY_FLG;
        private string _iNET_CUST;
        private string _cARR_SCOPE;
        private string _iNET_PDF;
        private string _sVC_CONT_NO;
        private string _uSER_FIELD1;
        private string _uSER_FIELD2;
        private string _tAX_CODE;
        private string _sHP_EIN;
        private string _sED_REQ_FLG;
        private string _pIN_NO;
        private string _lOCAL_HEAD;
        private string _dB38_COMP_NAME;
        private string _fWD_SFX;
        private string _nVO_FLG;
        private string _dET_CONTACT_NAME;
        private string _cUST_IMAGE_PATH;
        private string _mIGR_CUST_CODE;
        private string _nAME_EXTN;
        private string _cRED_CTRL_USR;
        private string _eBPP_FLG;
        private string _eBPP_BANK;
        private string _eBPP_CUST_ID;
        private string _aN_FRGT_FLG;
        private string _sCAC_CODE;
        private string _aES_NO;
        private string _nVOCC_FLG_CA;
        private string _mUL_INET_BL;
        private string _aLIAS1;
        private string _aLIAS2;
        private string _sEARCH_KEY1;
        private string _sEARCH_KEY2;
        private string _sEARCH_KEY3;
        private string _sPL_FLG;
        private string _iNLAND_AN_FLG;
        private string _cORPORATE_FLG;
        private string _eORI_CODE;
        private string _mETHOD_OF_PAY;
        private string _pREF_INV_CURR;
        private string _aN_CLAUSE_EXCPN;

        /// <summary>
        /// The setter keeps the given string as it is, including null, empty, all-blank or padded
        /// text. Any code that compares codes must handle case and trailing spaces itself. Since
        /// strings are immutable, later changes to the caller's variable do not reach the stored
        /// value.
        /// </summary>
        public string CUST_CODE
        {
            get { return _cUST_CODE; }
            set { _cUST_CODE = value; }
        }


        public string PRINCIPAL
        {
            get { return _pRINCIPAL; }
            set { _pRINCIPAL = value; }
        }


        /// <summary>
        /// This flag and the other *_FLG members are typed as strings, not bool, so any text, or
        /// null, is accepted. The class never interprets the value, which leaves the meaning of
        /// each value to the callers.
        /// </summary>
        public string DEL_FLG
        {
            get { return _dEL_FLG; }
            set { _dEL_FLG = value; }
        }


        public string FAC_CODE
        {
            get { return _fAC_CODE; }
            set { _fAC_CODE = value; }
        }


        public string STATE
        {
            get { return _sTATE; }
            set { _sTATE = value; }
        }


        public string COUNTRY
        {
            get { return _cOUNTRY; }
            set { _cOUNTRY = value; }
        }


        public string NAME
        {
            get { return _nAME; }
            set { _nAME = value; }
        }


        public string ABRV
        {
            get { return _aBRV; }
            set { _aBRV = value; }
        }


        /// <summary>
        /// ADDR_1, ADDR_2 and ADDR_3 are independent slots, not a list. Building a full address
        /// means reading all three and skipping any that are null or empty.
        /// </summary>
        public string ADDR_1
        {
            get { return _aDDR_1; }
            set { _aDDR_1 = value; }
        }


        public string ADDR_2
        {
            get { return _aDDR_2; }
            set { _aDDR_2 = value; }
        }


        public string ADDR_3
        {
            get { return _aDDR_3; }
            set { _aDDR_3 = value; }
        }


        public string PO_BOX
        {
            get { return _pO_BOX; }
            set { _pO_BOX = value; }
        }


        public string CITY
        {
            get { return _cITY; }
            set { _cITY = value; }
        }


        /// <summary>
        /// The post code is stored as text, so leading zeros and letters survive unchanged. Nothing
        /// checks it against COUNTRY or CITY.
        /// </summary>
        public string POST_CODE
        {
            get { return _pOST_CODE; }
            set { _pOST_CODE = value; }
        }


        public string CONTACT_NAME
        {
            get { return _cONTACT_NAME; }
            set { _cONTACT_NAME = value; }
        }


        public string TEL
        {
            get { return _tEL; }
            set { _tEL = value; }
        }


        public string FAX
        {
            get { return _fAX; }
            set { _fAX = value; }
        }


        public string TLX
        {
            get { return _tLX; }
            set { _tLX = value; }
        }


        /// <summary>
        /// No format check is made, so any string, including one without an @, is stored and
        /// returned unchanged.
        /// </summary>
        public string EMAIL_ADDR
        {
            get { return _eMAIL_ADDR; }
            set { _eMAIL_ADDR = value; }
        }


        public string FWD_NO
        {
            get { return _fWD_NO; }
            set { _fWD_NO = value; }
        }


        public string CARR_CODE
        {
            get { return _cARR_CODE; }
            set { _cARR_CODE = value; }
        }


        public string LSR_CODE
        {
            get { return _lSR_CODE; }
            set { _lSR_CODE = value; }
        }


        public string MFR_CODE
        {
            get { return _mFR_CODE; }
            set { _mFR_CODE = value; }
        }


        public string UCS_CODE
        {
            get { return _uCS_CODE; }
            set { _uCS_CODE = value; }
        }


        public string VND_CODE
        {
            get { return _vND_CODE; }
            set { _vND_CODE = value; }
        }


        public string VND_SITE
        {
            get { return _vND_SITE; }
            set { _vND_SITE = value; }
        }


        public string XREF_CODE
        {
            get { return _xREF_CODE; }
            set { _xREF_CODE = value; }
        }


        /// <summary>
        /// This value is not computed from NAME. Setting NAME leaves COMPRESSED_NAME as it was, so
        /// the two can disagree unless the caller sets both.
        /// </summary>
        public string COMPRESSED_NAME
        {
            get { return _cOMPRESSED_NAME; }
            set { _cOMPRESSED_NAME = value; }
        }


        /// <summary>
        /// PARENT_CODE is plain text with no link to another instance. Nothing prevents it from
        /// equalling this record's own CUST_CODE.
        /// </summary>
        public string PARENT_CODE
        {
            get { return _pARENT_CODE; }
            set { _pARENT_CODE = value; }
        }


        public string TBA_FLG
        {
            get { return _tBA_FLG; }
            set { _tBA_FLG = value; }
        }


        public string CST_FLG
        {
            get { return _cST_FLG; }
            set { _cST_FLG = value; }
        }


        public string FWD_FLG
        {
            get { return _fWD_FLG; }
            set { _fWD_FLG = value; }
        }


        public string CRR_FLG
        {
            get { return _cRR_FLG; }
            set { _cRR_FLG = value; }
        }


        public string LSR_FLG
        {
            get { return _lSR_FLG; }
            set { _lSR_FLG = value; }
        }


        public string MFR_FLG
        {
            get { return _mFR_FLG; }
            set { _mFR_FLG = value; }
        }


        public string VND_FLG
        {
            get { return _vND_FLG; }
            set { _vND_FLG = value; }
        }


        public string SHP_AGNT_FLG
        {
            get { return _sHP_AGNT_FLG; }
            set { _sHP_AGNT_FLG = value; }
        }


        /// <summary>
        /// The setter stores the DateTime together with its Kind, without converting it. DateTime
        /// equality compares ticks only, so a Utc and a Local value with the same ticks compare
        /// equal even when they mean different moments.
        /// </summary>
        public DateTime INS_EXPR_DT
        {
            get { return _iNS_EXPR_DT; }
            set { _iNS_EXPR_DT = value; }
        }


        public string CONT_CRR
        {
            get { return _cONT_CRR; }
            set { _cONT_CRR = value; }
        }


        /// <summary>
        /// The time of day is kept. For example, a value set to 14:30 on some day compares later
        /// than the same day at midnight, which matters when callers check whether a date has
        /// expired.
        /// </summary>
        public DateTime CONT_EXPR_DT
        {
            get { return _cONT_EXPR_DT; }
            set { _cONT_EXPR_DT = value; }
        }


        public string CARR_STS
        {
            get { return _cARR_STS; }
            set { _cARR_STS = value; }
        }


        public string ARV_NOTICE
        {
            get { return _aRV_NOTICE; }
            set { _aRV_NOTICE = value; }
        }


        public string RMKS
        {
            get { return _rMKS; }
            set { _rMKS = value; }
        }


        public string ACCT_CLS
        {
            get { return _aCCT_CLS; }
            set { _aCCT_CLS = value; }
        }


        public string CREDIT_STS
        {
            get { return _cREDIT_STS; }
            set { _cREDIT_STS = value; }
        }


        public string SLS_PSN
        {
            get { return _sLS_PSN; }
            set { _sLS_PSN = value; }
        }


        public string SLS_OFC
        {
            get { return _sLS_OFC; }
            set { _sLS_OFC = value; }
        }


        /// <summary>
        /// The value is stored without a range check, so -5 or int.MaxValue are kept. If a caller
        /// passes such a value to DateTime.AddDays, that call can throw ArgumentOutOfRangeException
        /// when the result falls outside the DateTime range.
        /// </summary>
        public int PPD_CRED_TERM
        {
            get { return _pPD_CRED_TERM; }
            set { _pPD_CRED_TERM = value; }
        }


        public int COL_CRED_TERM
        {
            get { return _cOL_CRED_TERM; }
            set { _cOL_CRED_TERM = value; }
        }


        /// <summary>
        /// COMM_EXP_PPD and COMM_EXP_COL are separate ints. Setting one leaves the other unchanged,
        /// and both start at 0.
        /// </summary>
        public int COMM_EXP_PPD
        {
            get { return _cOMM_EXP_PPD; }
            set { _cOMM_EXP_PPD = value; }
        }


        public int COMM_EXP_COL
        {
            get { return _cOMM_EXP_COL; }
            set { _cOMM_EXP_COL = value; }
        }


        /// <summary>
        /// FDPS_DAY is a plain int with no day-of-month or day-count limit applied. A 0 read back
        /// may mean either unset or set to 0.
        /// </summary>
        public int FDPS_DAY
        {
            get { return _fDPS_DAY; }
            set { _fDPS_DAY = value; }
        }


        public string BRK_FLG
        {
            get { return _bRK_FLG; }
            set { _bRK_FLG = value; }
        }


        /// <summary>
        /// BRK_CODE is stored regardless of BRK_FLG. A code can be present while the flag is null,
        /// and the reverse is also possible.
        /// </summary>
        public string BRK_CODE
        {
            get { return _bRK_CODE; }
            set { _bRK_CODE = value; }
        }


        /// <summary>
        /// LOCAL_CUST_CODE is held apart from CUST_CODE, and no link between the two is kept or
        /// checked.
        /// </summary>
        public string LOCAL_CUST_CODE
        {
            get { return _lOCAL_CUST_CODE; }
            set { _lOCAL_CUST_CODE = value; }
        }


        public string CHB_NO
        {
            get { return _cHB_NO; }
            set { _cHB_NO = value; }
        }


        public string UIIA_IND
        {
            get { return _uIIA_IND; }
            set { _uIIA_IND = value; }
        }


        public string ICC_LIC_NO
        {
            get { return _iCC_LIC_NO; }
            set { _iCC_LIC_NO = value; }
        }


        public string EDI_PTY_CODE
        {
            get { return _eDI_PTY_CODE; }
            set { _eDI_PTY_CODE = value; }
        }


        public string AMS_NTFY_FLG
        {
            get { return _aMS_NTFY_FLG; }
            set { _aMS_NTFY_FLG = value; }
        }


        public string INET_CUST
        {
            get { return _iNET_CUST; }
            set { _iNET_CUST = value; }
        }


        public string CARR_SCOPE
        {
            get { return _cARR_SCOPE; }
            set { _cARR_SCOPE = value; }
        }


        public string INET_PDF
        {
            get { return _iNET_PDF; }
            set { _iNET_PDF = value; }
        }


        public string SVC_CONT_NO
        {
            get { return _sVC_CONT_NO; }
            set { _sVC_CONT_NO = value; }
        }


        /// <summary>
        /// USER_FIELD1 and USER_FIELD2 are free text that the class never reads. Whatever a caller
        /// puts in them comes back unchanged.
        /// </summary>
        public string USER_FIELD1
        {
            get { return _uSER_FIELD1; }
            set { _uSER_FIELD1 = value; }
        }


        public string USER_FIELD2
        {
            get { return _uSER_FIELD2; }
            set { _uSER_FIELD2 = value; }
        }


        public string TAX_CODE
        {
            get { return _tAX_CODE; }
            set { _tAX_CODE = value; }
        }


        /// <summary>
        /// SHP_EIN and TAX_CODE are separate strings. Neither is checked for format, length or
        /// agreement with the other.
        /// </summary>
        public string SHP_EIN
        {
            get { return _sHP_EIN; }
            set { _sHP_EIN = value; }
        }


        public string SED_REQ_FLG
        {
            get { return _sED_REQ_FLG; }
            set { _sED_REQ_FLG = value; }
        }


        public string PIN_NO
        {
            get { return _pIN_NO; }
            set { _pIN_NO = value; }
        }


        public string LOCAL_HEAD
        {
            get { return _lOCAL_HEAD; }
            set { _lOCAL_HEAD = value; }
        }


        public string DB38_COMP_NAME
        {
            get { return _dB38_COMP_NAME; }
            set { _dB38_COMP_NAME = value; }
        }


        public string FWD_SFX
        {
            get { return _fWD_SFX; }
            set { _fWD_SFX = value; }
        }


        public string NVO_FLG
        {
            get { return _nVO_FLG; }
            set { _nVO_FLG = value; }
        }


        public string DET_CONTACT_NAME
        {
            get { return _dET_CONTACT_NAME; }
            set { _dET_CONTACT_NAME = value; }
        }


        /// <summary>
        /// Only the path text is held. Nothing checks that the file exists or that the path is well
        /// formed, and the same string is returned as set.
        /// </summary>
        public string CUST_IMAGE_PATH
        {
            get { return _cUST_IMAGE_PATH; }
            set { _cUST_IMAGE_PATH = value; }
        }


        /// <summary>
        /// MIGR_CUST_CODE is a separate string from CUST_CODE and LOCAL_CUST_CODE. Setting it
        /// changes neither of them.
        /// </summary>
        public string MIGR_CUST_CODE
        {
            get { return _mIGR_CUST_CODE; }
            set { _mIGR_CUST_CODE = value; }
        }


        public string NAME_EXTN
        {
            get { return _nAME_EXTN; }
            set { _nAME_EXTN = value; }
        }


        public string CRED_CTRL_USR
        {
            get { return _cRED_CTRL_USR; }
            set { _cRED_CTRL_USR = value; }
        }


        /// <summary>
        /// EBPP_FLG, EBPP_BANK and EBPP_CUST_ID form a group only by name. The class does not
        /// require the bank or id to be filled when the flag is set.
        /// </summary>
        public string EBPP_FLG
        {
            get { return _eBPP_FLG; }
            set { _eBPP_FLG = value; }
        }


        public string EBPP_BANK
        {
            get { return _eBPP_BANK; }
            set { _eBPP_BANK = value; }
        }


        public string EBPP_CUST_ID
        {
            get { return _eBPP_CUST_ID; }
            set { _eBPP_CUST_ID = value; }
        }


        public string AN_FRGT_FLG
        {
            get { return _aN_FRGT_FLG; }
            set { _aN_FRGT_FLG = value; }
        }


        /// <summary>
        /// SCAC_CODE is stored with no length or character check. For example, a lowercase or
        /// over-long code is kept exactly as given.
        /// </summary>
        public string SCAC_CODE
        {
            get { return _sCAC_CODE; }
            set { _sCAC_CODE = value; }
        }


        public string AES_NO
        {
            get { return _aES_NO; }
            set { _aES_NO = value; }
        }


        public string NVOCC_FLG_CA
        {
            get { return _nVOCC_FLG_CA; }
            set { _nVOCC_FLG_CA = value; }
        }


        public string MUL_INET_BL
        {
            get { return _mUL_INET_BL; }
            set { _mUL_INET_BL = value; }
        }


        /// <summary>
        /// ALIAS1 and ALIAS2 are fixed slots. A search across aliases must read both, and a third
        /// alias has nowhere to go without a new field and property.
        /// </summary>
        public string ALIAS1
        {
            get { return _aLIAS1; }
            set { _aLIAS1 = value; }
        }


        public string ALIAS2
        {
            get { return _aLIAS2; }
            set { _aLIAS2 = value; }
        }


        /// <summary>
        /// The three search keys are independent properties, not a collection. Code that matches on
        /// any of them has to read SEARCH_KEY1, SEARCH_KEY2 and SEARCH_KEY3 one by one and skip the
        /// nulls.
        /// </summary>
        public string SEARCH_KEY1
        {
            get { return _sEARCH_KEY1; }
            set { _sEARCH_KEY1 = value; }
        }


        public string SEARCH_KEY2
        {
            get { return _sEARCH_KEY2; }
            set { _sEARCH_KEY2 = value; }
        }


        public string SEARCH_KEY3
        {
            get { return _sEARCH_KEY3; }
            set { _sEARCH_KEY3 = value; }
        }


        public string SPL_FLG
        {
            get { return _sPL_FLG; }
            set { _sPL_FLG = value; }
        }


        public string INLAND_AN_FLG
        {
            get { return _iNLAND_AN_FLG; }
            set { _iNLAND_AN_FLG = value; }
        }


        public string CORPORATE_FLG
        {
            get { return _cORPORATE_FLG; }
            set { _cORPORATE_FLG = value; }
        }


        public string EORI_CODE
        {
            get { return _eORI_CODE; }
            set { _eORI_CODE = value; }
        }


        public string METHOD_OF_PAY
        {
            get { return _mETHOD_OF_PAY; }
            set { _mETHOD_OF_PAY = value; }
        }


        /// <summary>
        /// PREF_INV_CURR is free text, so neither a currency-code format nor a case is enforced. A
        /// code such as "usd" is returned in lowercase, just as it was stored.
        /// </summary>
        public string PREF_INV_CURR
        {
            get { return _pREF_INV_CURR; }
            set { _pREF_INV_CURR = value; }
        }


        /// <summary>
        /// The last field and property pair follows the same pattern as every other. Adding a
        /// column means adding one private field and one property that returns and assigns it, with
        /// nothing else in the class to update.
        /// </summary>
        public string AN_CLAUSE_EXCPN
        {
            get { return _aN_CLAUSE_EXCPN; }
            set { _aN_CLAUSE_EXCPN = value; }
        }
    }
}
