using System;

namespace Brineren.Entity
{
    /// <summary>
    /// K2 订单下载日志表
    /// </summary>
    [Serializable]
    public class KS2_EOrderDownloadLog
    {
        #region 实体属性
        /// <summary>
        ///主键ID
        /// </summary>
        public int ID {get;set;}
        /// <summary>
        ///网络订单号
        /// </summary>
        public string EOrderID {get;set;}
        /// <summary>
        ///电商企业编号
        /// </summary>
        public string KSCustomer_ID {get;set;}
        /// <summary>
        ///交易时间
        /// </summary>
        public DateTime? RetailOrderDate {get;set;}
        /// <summary>
        ///修改时间
        /// </summary>
        public DateTime? Modi_Date {get;set;}
        /// <summary>
        ///消息类型 0.推送消息 1.下载订单 2.下载退款单 3.下载物流公司 4.获取token 5.检测账号合法性 6.获取店铺信息 7.获取颜色尺码 8.根据网络商品编号是否已存在，存在则更新网络商品信息，不存在则添加 9. 下载网络商品 10. 空间存量推送 11. 获取仓库信息接口 12.获取商家对应的渠道信息 13退换货获取物流信息
        /// </summary>
        public string MsgType {get;set;}
        /// <summary>
        ///下载结果
        /// </summary>
        public string Msg {get;set;}
        /// <summary>
        ///创建日期
        /// </summary>
        public DateTime CreatedTime {get;set;}
        #endregion
    }
}
