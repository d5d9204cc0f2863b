using System;

namespace Brineren.Entity
{
    /// <summary>
    /// One row per order download run. TimeFrom and TimeTo bound the trade times asked for, while
    /// TimeStartDownload and TimeEndDownload time the run itself. The end time, counts and success
    /// flag are nullable, so null means not yet recorded rather than zero or failure.
    /// </summary>
    public class KS2_RetailOrderDownloadLog
    {
        #region 实体属性
        /// <summary>
        ///主键ID
        /// </summary>
        public string GUID { get; set; }
        /// <summary>
        ///电商企业编号
        /// </summary>
        public string KSCustomer_ID { get; set; }
        /// <summary>
        ///下载订单时间范围(交易时间from)
        /// </summary>
        public DateTime TimeFrom { get; set; }
        /// <summary>
        ///下载订单时间范围(交易时间to)
        /// </summary>
        public DateTime TimeTo { get; set; }
        /// <summary>
        ///开始下载时间
        /// </summary>
        public DateTime TimeStartDownload { get; set; }
        /// <summary>
        /// 结束下载时间
        /// </summary>
        public DateTime? TimeEndDownload { get; set; }
        /// <summary>
        ///下载订单总数
        /// </summary>
        public int? OrderTotal { get; set; }
        /// <summary>
        ///下载新订单总数
        /// </summary>
        public int? OrderNewTotal { get; set; }
        /// <summary>
        ///下载旧订单总数
        /// </summary>
        public int? OrderOldTotal { get; set; }
        /// <summary>
        ///是否下载成功 1.成功 0.失败
        /// </summary>
        public bool? IsDownloadSucceed { get; set; }
        /// <summary>
        ///下载结果
        /// </summary>
        public string Msg { get; set; }
        /// <summary>
        ///创建日期
        /// </summary>
        public DateTime CreatedTime { get; set; }
        #endregion
    }
}
