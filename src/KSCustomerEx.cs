/*
 * Loads a store account's connection and scheduling settings from one IDataReader row into
 * properties, matching columns by upper-cased name and ignoring names it does not know. Credential
 * and seller columns are read without a DBNull check, while most optional columns are skipped when
 * null and keep the type's default, such as DateTime.MinValue or 0. The ACCESSTHRIDPARTTYPE column
 * is translated into a PlatformCode string and the IsCentral flag, and the ISCENTRAL column writes
 * the same flag, so column order in the query decides which one sticks. The empty constructor
 * gives an object with every property at its default.
 */
using System;
using System.Data;
using Regentsoft.Core;

namespace Brineren.Entity
{
    public class KSCustomerEx
    {
        #region 构造函数

        public KSCustomerEx()
        {
        }

        /// <summary>
        /// Reads only the reader's current row, so the caller must already have positioned the
        /// reader on a row, for example with Read(), before constructing.
        /// </summary>
        public KSCustomerEx(IDataReader dataReader)
            : this()
        {
            // A null reader leaves the object exactly as the empty constructor made it instead of
            // throwing.
            if (dataReader == null)
            {
                return;
            }

            // Walking from the last column down to index 0 means a column appearing earlier in the
            // select list is applied later; where two columns set the same property, the earlier
            // one decides the final value.
            for (int i = dataReader.FieldCount - 1; i >= 0; i--)
            {
                // Upper-casing the name makes matching case-insensitive, so kscustomer_id and
                // KSCustomer_ID both reach the first case.
                switch (dataReader.GetName(i).ToUpper())
                {
                    case "KSCUSTOMER_ID":
                        // The first six cases have no DBNull guard, so each of those columns must
                        // hold a non-null value of the type being read.
                        KSCustomer_ID = dataReader.GetString(i);
                        break;
                    case "PLATFORMID":
                        // The 16-bit read widens into the int property, so the column is expected
                        // to be a small integer type.
                        PlatformID = dataReader.GetInt16(i);
                        break;
                    case "APPKEY":
                        AppKey = dataReader.GetString(i);
                        break;
                    case "APPSECRET":
                        AppSecret = dataReader.GetString(i);
                        break;
                    case "SESSIONKEY":
                        SessionKey = dataReader.GetString(i);
                        break;
                    case "SELLERNO":
                        SellerNo = dataReader.GetString(i);
                        break;
                    case "MARKETID":
                        // From this case on, a null column is skipped and its property keeps its
                        // default: null for strings, DateTime.MinValue for times, 0 for intervals
                        // and false for flags.
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            MarketID = dataReader.GetString(i);
                        }
                        break;
                    case "LOGISTICSID":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            LogisticsID = dataReader.GetString(i);
                        }
                        break;
                    case "STOCKBEGINTIME":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            StockBeginTime = dataReader.GetDateTime(i);
                        }
                        break;
                    case "STOCKINTERVAL":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            StockInterval = dataReader.GetInt32(i);
                        }
                        break;
                    case "ORDERBEGINTIME":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            OrderBeginTime = dataReader.GetDateTime(i);
                        }
                        break;
                    case "ORDERINTERVAL":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            OrderInterval = dataReader.GetInt32(i);
                        }
                        break;
                    case "EXCHANGEBEGINTIME":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            ExchangeBeginTime = dataReader.GetDateTime(i);
                        }
                        break;
                    case "EXCHANGEINTERVAL":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            ExchangeInterval = dataReader.GetInt32(i);
                        }
                        break;
                    case "LASTAUTOORDERTIME":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            // These properties are not nullable, so when the column is null the
                            // time remains DateTime.MinValue rather than becoming null.
                            LastAutoOrderTime = dataReader.GetDateTime(i);
                        }
                        break;
                    case "LASTAUTOSTOCKTIME":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            LastAutoStockTime = dataReader.GetDateTime(i);
                        }
                        break;
                    case "LASTAUTOEXCHANGETIME":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            LastAutoExchangeTime = dataReader.GetDateTime(i);
                        }
                        break;
                    case "DELIVERYTYPE":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            DeliveryType = dataReader.GetString(i);
                        }
                        break;
                    case "WAREHOUSE_NO":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            Warehouse_No = dataReader.GetString(i);
                        }
                        break;
                    case "DELCUSTOMER_ID":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            DelCustomer_ID = dataReader.GetString(i);
                        }
                        break;
                    case "ISFENXIAO":
                        // The flag is parsed from the column's string form through ConvertService,
                        // so GetString must succeed on the column, which means it must be
                        // string-typed.
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                            IsFenXiao = ConvertService.ConvertToBool(dataReader.GetString(i));
                        break;
                    case "MATCHBYGOODSNO":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                            MatchByGoodsNo = ConvertService.ConvertToBool(dataReader.GetString(i));
                        break;
                    case "EEXPRESSTYPE":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                            EExpressType = ConvertService.ConvertToInt(dataReader.GetValue(i));
                        break;
                    case "REALUSERID":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            RealUserId = dataReader.GetString(i);
                        }
                        break;
                    case "ACCESSTHRIDPARTTYPE":
                        // A non-null access type first resets PlatformCode to empty and IsCentral
                        // to false, so an empty string ends with exactly those values.
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            PlatformCode = "";
                            IsCentral = false;
                            string accessType = dataReader.GetString(i);
                            if (!string.IsNullOrEmpty(accessType))
                            {
                                // Codes "1" through "6" each name a platform and set IsCentral
                                // true; for example "3" gives PlatformCode wangdiantong and
                                // IsCentral true, while "7" or " 1" with a leading space falls to
                                // the default branch because matching is exact.
                                switch (accessType)
                                {
                                    case "1":
                                        PlatformCode = "E3";
                                        IsCentral = true;
                                        break;
                                    case "2":
                                        PlatformCode = "jushuitan";
                                        IsCentral = true;
                                        break;
                                    case "3":
                                        PlatformCode = "wangdiantong";
                                        IsCentral = true;
                                        break;
                                    case "4":
                                        PlatformCode = "youzan";
                                        IsCentral = true;
                                        break;
                                    case "5":
                                        PlatformCode = "weifuyou";
                                        IsCentral = true;
                                        break;
                                    case "6":
                                        PlatformCode = "juyi";
                                        IsCentral = true;
                                        break;
                                    // Any unlisted code restates the reset values, leaving
                                    // PlatformCode empty and IsCentral false.
                                    default:
                                        PlatformCode = "";
                                        IsCentral = false;
                                        break;
                                }
                            }
                        }
                        break;
                    case "ISCENTRAL":
                        // This writes the same IsCentral flag as ACCESSTHRIDPARTTYPE; because of
                        // the reverse loop, with ACCESSTHRIDPARTTYPE at index 2 and ISCENTRAL at
                        // index 4, ISCENTRAL is read first and then overwritten by the access-type
                        // mapping.
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            IsCentral = ConvertService.ConvertToBool(dataReader.GetString(i));
                        }
                        break;
                    case "SESSIONKEYOVERDUE":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            // Unlike the other times, this one stays null when the column is null,
                            // because SessionKeyOverdue is nullable; ConvertService receives the
                            // raw column value.
                            SessionKeyOverdue = ConvertService.ConvertToDateTime(dataReader.GetValue(i));
                        }
                        break;
                    case "GOODSBEGINTIME":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            GoodsBeginTime = dataReader.GetDateTime(i);
                        }
                        break;
                    case "GOODSINTERVAL":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            GoodsInterval = dataReader.GetInt32(i);
                        }
                        break;
                    case "LASTAUTODOWNLOADGOODSTIME":
                        if (dataReader.GetValue(i) != System.DBNull.Value)
                        {
                            LastAutoDownLoadGoodsTime = dataReader.GetDateTime(i);
                        }
                        break;
                    // Columns with no matching case are ignored, so extra columns in the query
                    // have no effect on the object.
                    default:
                        break;
                }
            }
        }

        #endregion 构造函数

        #region 实体属性

        /// <summary>
        /// Key of the store account, filled from KSCUSTOMER_ID without a null check.
        /// </summary>
        public string KSCustomer_ID
        {
            get;
            set;
        }

        /// <summary>
        /// Filled from a 16-bit column read; stays 0 if the query does not select PLATFORMID.
        /// </summary>
        public int PlatformID
        {
            get;
            set;
        }

        /// <summary>
        /// AppKey, AppSecret and SessionKey are stored exactly as read; nothing in this class
        /// checks or transforms them.
        /// </summary>
        public string AppKey
        {
            get;
            set;
        }

        public string AppSecret
        {
            get;
            set;
        }

        public string SessionKey
        {
            get;
            set;
        }

        public string SellerNo
        {
            get;
            set;
        }

        public string MarketID
        {
            get;
            set;
        }

        public string LogisticsID
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable, so a null or unselected STOCKBEGINTIME column leaves DateTime.MinValue
        /// here.
        /// </summary>
        public DateTime StockBeginTime
        {
            get;
            set;
        }

        /// <summary>
        /// Stays 0 when STOCKINTERVAL is null or not selected; the same holds for the order,
        /// exchange and goods intervals.
        /// </summary>
        public int StockInterval
        {
            get;
            set;
        }

        public DateTime OrderBeginTime
        {
            get;
            set;
        }

        public int OrderInterval
        {
            get;
            set;
        }

        public DateTime ExchangeBeginTime
        {
            get;
            set;
        }

        public int ExchangeInterval
        {
            get;
            set;
        }

        /// <summary>
        /// Like the other LastAuto times, DateTime.MinValue here means the column was null or not
        /// selected.
        /// </summary>
        public DateTime LastAutoOrderTime
        {
            get;
            set;
        }

        public DateTime LastAutoStockTime
        {
            get;
            set;
        }

        public DateTime LastAutoExchangeTime
        {
            get;
            set;
        }

        public string DeliveryType
        {
            get;
            set;
        }

        public string Warehouse_No
        {
            get;
            set;
        }

        public string DelCustomer_ID
        {
            get;
            set;
        }

        /// <summary>
        /// Set from ISFENXIAO through ConvertService; false when that column is null or not
        /// selected.
        /// </summary>
        public bool IsFenXiao
        {
            get;
            set;
        }

        public bool MatchByGoodsNo
        {
            get;
            set;
        }

        /// <summary>
        /// Parsed from the raw EEXPRESSTYPE value; 0 when that column is null or not selected.
        /// </summary>
        public int EExpressType
        {
            get;
            set;
        }

        public string RealUserId
        {
            get;
            set;
        }

        /// <summary>
        /// Written by both ACCESSTHRIDPARTTYPE and ISCENTRAL; whichever of the two comes earlier in
        /// the column list has the final say.
        /// </summary>
        public bool IsCentral
        {
            get;
            set;
        }

        /// <summary>
        /// Null unless ACCESSTHRIDPARTTYPE is selected and non-null, in which case it is either
        /// empty or one of six platform names.
        /// </summary>
        public string PlatformCode
        {
            get;
            set;
        }

        /// <summary>
        /// The only nullable time in this class; null means SESSIONKEYOVERDUE was null or not
        /// selected.
        /// </summary>
        public DateTime? SessionKeyOverdue
        {
            get;
            set;
        }

        public DateTime GoodsBeginTime
        {
            get;
            set;
        }
        //商品的间自动下载间隔
        public int GoodsInterval
        {
            get;
            set;
        }

        /// <summary>
        /// Kept at DateTime.MinValue when LASTAUTODOWNLOADGOODSTIME is null or not selected.
        /// </summary>
        public DateTime LastAutoDownLoadGoodsTime
        {
            get;
            set;
        }

        #endregion 实体属性
    }
}
