using System;

namespace Brineren.Entity
{
    /// <summary>
    /// 库存日志表
    /// </summary>
    public class KS2_StockLog
    {
        #region 实体属性
        /// <summary>
        ///主键流水号
        /// </summary>
        public string AutoID {get;set;}
        /// <summary>
        ///电商企业编号
        /// </summary>
        public string KSCustomer_ID {get;set;}
        /// <summary>
        ///条码
        /// </summary>
        public string Barcode {get;set;}
        /// <summary>
        ///网络商品编号
        /// </summary>
        public string WebGoods_No {get;set;}
        /// <summary>
        ///网络商品名称
        /// </summary>
        public string WebGoods_Name {get;set;}

        /// <summary>
        /// 库存最后同步时间
        /// </summary>
        public DateTime? LastUpdateTime {get;set;}
        /// <summary>
        ///平台变更前库存
        /// </summary>
        public int OnlineQuantity {get;set;}
        /// <summary>
        ///平台变更后库存
        /// </summary>
        public int UpdateQuantity {get;set;}
        /// <summary>
        ///成功标识
        /// </summary>
        public bool IsSuccess {get;set;}
        /// <summary>
        /// 错误消息
        /// </summary>
        public string FailMessage { get; set; }
        /// <summary>
        /// 同步类型(1.全量同步 2.增量同步 3.通知入仓同步 4.通知出仓同步)
        /// </summary>
        public string SyncType { get; set; }
        #endregion
    }
}
