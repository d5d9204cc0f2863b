namespace Brineren.Entity
{
    /// <summary>
    /// 发货信息
    /// </summary>
    public class DeliveryInfo
    {
        /// <summary>
        /// 网络订单号
        /// </summary>
        public string EOrderID { get; set; }
        /// <summary>
        /// 零售单号
        /// </summary>
        public string RetailOrderID { get; set; }
        /// <summary>
        /// 物流公司ID
        /// </summary>
        public string LogisticsID { get; set; }
        /// <summary>
        /// 物流公司名称
        /// </summary>
        public string LogisticsName { get; set; }
        /// <summary>
        /// 快递单号
        /// </summary>
        public string ExpressNo { get; set; }
        /// <summary>
        /// 到达天数
        /// </summary>
        public int ArriveDays { get; set; }
        /// <summary>
        /// 订单来源
        /// </summary>
        public string OrderFrom { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal Weight { get; set; }
        /// <summary>
        /// 包裹数
        /// </summary>
        public int Package { get; set; }
        /// <summary>
        /// 发货人
        /// </summary>
        public string SendPerson { get; set; }
        /// <summary>
        /// 发货地址
        /// </summary>
        public string SendAddress { get; set; }
        /// <summary>
        /// 发货人固定电话
        /// </summary>
        public string SendPhone { get; set; }
        /// <summary>
        /// 发货人移动电话
        /// </summary>
        public string SendMobile { get; set; }
        /// <summary>
        /// 收货人姓名
        /// </summary>
        public string ReceiverName { get; set; }
        /// <summary>
        /// 收货人地址
        /// </summary>
        public string ReceiverAddress { get; set; }
        /// <summary>
        /// 收货人固定电话
        /// </summary>
        public string ReceiverPhone { get; set; }
        /// <summary>
        /// 收货人移动电话
        /// </summary>
        public string ReceiverMobile { get; set; }
        /// <summary>
        /// 物流公司电话
        /// </summary>
        public string LogisticsPhone { get; set; }
        /// <summary>
        /// 是否分销商订单
        /// </summary>
        public bool IsFx { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        public string PaymentTypeID { get; set; }
        /// <summary>
        /// 订单COD代收金额
        /// </summary>
        public decimal CodPaymentAmount { get; set; }
        /// <summary>
        /// 拆单后的单号
        /// </summary>
        public string SplitRetailOrderID { get; set; }
        /// <summary>
        /// 平台编号
        /// </summary>
        public string PlatformID { get; set; }
        /// <summary>
        /// 平台订单类型
        /// </summary>
        public int OrderType { get; set; }
        /// <summary>
        /// 配送方式
        /// </summary>
        public int DeliveryMode { get; set; }
    }
}
