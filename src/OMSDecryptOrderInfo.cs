using System;

namespace Brineren.Entity
{
    /// <summary>
    /// 订单脱敏RPC实体
    /// </summary>
    public class OMSDecryptOrderInfo
    {
        /// <summary>
        ///企业唯一编号
        /// </summary>
        public string ksCustomer_ID { get; set; }
        /// <summary>
        ///平台编号
        /// </summary>
        public string platformCode { get; set; }
        /// <summary>
        ///平台编号
        /// </summary>
        public string platformID { get; set; }

        /// <summary>
        ///平台唯一编号
        /// </summary>
        public String oaid { get; set; }
        /// <summary>
        ///网络订单号
        /// </summary>
        public String EorderId { get; set; }
        /// <summary>
        ///收货人姓名
        /// </summary>
        public String name { get; set; }
        /// <summary>
        ///收货人固定电话
        /// </summary>
        public String tel { get; set; }
        /// <summary>
        ///收货人手机电话
        /// </summary>
        public String mobile { get; set; }

        /// <summary>
        ///收货人国家编号
        /// </summary>
        public String countryCode { get; set; }
        /// <summary>
        ///收货人省份
        /// </summary>
        public String province { get; set; }
        /// <summary>
        ///详细收货人地址
        /// </summary>
        public String detailAddress { get; set; }
    }
}
