using System;

namespace Brineren.Entity
{
    /// <summary>
    /// UploadStatus is a short but CallStatus is a string, though both hold small numeric codes.
    /// Compare each in its own type, for example UploadStatus == 2 but CallStatus == "2" for
    /// failure.
    /// </summary>
    public class KS2_SendGoodsCancelLog
    {
        /// <summary>
        /// 退款单号
        /// </summary>
        public string RefundId { get; set; }
        /// <summary>
        /// 网络订单号
        /// </summary>
        public string EOrderID { get; set; }
        /// <summary>
        /// 订单明细编号
        /// </summary>
        public string EOrderGoodsID { get; set; }
        /// <summary>
        /// 上传状态0初始（未上传）、1上传成功、2上传失败、3取消
        /// </summary>
        public short UploadStatus { get; set; }
        /// <summary>
        /// 上传返回信息
        /// </summary>
        public string UploadMsg { get; set; }
        /// <summary>
        /// 调用返回状态0初始（未调用）、1成功2失败
        /// </summary>
        public string CallStatus { get; set; }

        /// <summary>
        /// 企业编号
        /// </summary>
        public string KSCustomer_ID { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 最后上传时间
        /// </summary>
        public DateTime? LastUploadTime { get; set; }

        /// <summary>
        /// 零售单号
        /// </summary>
        public string RetailOrderID { get; set; }
    }
}
