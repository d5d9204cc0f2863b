using System;

namespace Brineren.Entity
{
    /// <summary>
    /// 网络商品下载日志表
    /// </summary>
    public class KS2_GoodsDownloadLog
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
        ///下载类型:增量.Increment.全量.Full
        /// </summary>
        public string DownloadType { get; set; }
        /// <summary>
        ///开始下载时间
        /// </summary>
        public DateTime TimeStartDownload { get; set; }
        /// <summary>
        /// 结束下载时间
        /// </summary>
        public DateTime? TimeEndDownload { get; set; }
        /// <summary>
        ///下载商品总数
        /// </summary>
        public int? GoodsTotal { get; set; }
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
