using System;
using System.Collections.Generic;

namespace Brineren.Entity
{
    /// <summary>
    /// 零售订单表
    /// </summary>
    [Serializable]
    public class KS2_RetailOrderInfo
    {
        /// <summary>
        /// Only the goods list is created here, so callers can add lines straight away.
        /// PromotionDetails is left null until assigned, so readers must check it before iterating.
        /// </summary>
        public KS2_RetailOrderInfo()
        {
            KS2_RetailOrderGoods = new List<KS2_RetailOrderGoodsInfo>();
        }

        #region 实体属性
        /// <summary>
        ///内部订单号
        /// </summary>
        public string RetailOrderIDTemp {get;set;}
        /// <summary>
        ///主键ID
        /// </summary>
        public string RetailOrderID {get;set;}
        /// <summary>
        ///下单时间
        /// </summary>
        public DateTime? RetailOrderDate {get;set;}
        /// <summary>
        ///手工单号
        /// </summary>
        public string Manual_ID {get;set;}
        /// <summary>
        ///平台编号 1淘宝,2微店,3拍拍,4美丽说,5口袋通,6微铺,7手工单
        /// </summary>
        public int PlatformID {get;set;}
        /// <summary>
        ///合并后的单号
        /// </summary>
        public string MergeRetailOrderID {get;set;}
        /// <summary>
        ///拆单后的单号
        /// </summary>
        public string SplitRetailOrderID { get; set; }
        /// <summary>
        ///关联网络订单号
        /// </summary>
        public string EOrderID {get;set;}
        /// <summary>
        ///状态1未审核,2已审核,3已完成,4已作废,5已挂起,6已退回,8退款处理
        /// </summary>
        public int OrderStatusID {get;set;}
        /// <summary>
        ///电商企业编号
        /// </summary>
        public string KSCustomer_ID {get;set;}
        /// <summary>
        ///卖家发货地址
        /// </summary>
        public string SellerWarehouseAddress {get;set;}
        /// <summary>
        ///卖家支付宝账号
        /// </summary>
        public string SellerAlipayNo {get;set;}
        /// <summary>
        ///卖家备注
        /// </summary>
        public string SellerRemark {get;set;}
        /// <summary>
        ///淘宝买家会员号
        /// </summary>
        public string BuyerNo {get;set;}
        /// <summary>
        ///买家支付宝账户
        /// </summary>
        public string BuyerAlipayNo {get;set;}
        /// <summary>
        ///买家备注
        /// </summary>
        public string BuyerRemark {get;set;}
        /// <summary>
        ///邮寄
        /// </summary>
        public string BuyerEmail {get;set;}
        /// <summary>
        ///订单实付金额 =Round(商品应收总金额+快递费,2)【快递费为Recipient-CurrencyAmount】
        /// </summary>
        public decimal PaymentAmount {get;set;}
        /// <summary>
        ///订单COD代收金额
        /// </summary>
        public decimal CodPaymentAmount {get;set;}
        /// <summary>
        ///支付方式 1货到付款
        /// </summary>
        public int PaymentTypeID {get;set;}
        /// <summary>
        ///支付宝交易号
        /// </summary>
        public string AlipayTradeNo {get;set;}
        /// <summary>
        ///快递费（包装邮寄费）
        /// </summary>
        public decimal PostFee {get;set;}
        /// <summary>
        ///支付宝付款时间
        /// </summary>
        public DateTime? PayTime {get;set;}
        /// <summary>
        ///收货人姓名
        /// </summary>
        public string ReceiverName {get;set;}
        /// <summary>
        ///收货人国家
        /// </summary>
        public string ReceiverCountry {get;set;}
        /// <summary>
        ///收货人省份
        /// </summary>
        public string ReceiverState {get;set;}
        /// <summary>
        ///收货人城市
        /// </summary>
        public string ReceiverCity {get;set;}
        /// <summary>
        ///收货人区县
        /// </summary>
        public string ReceiverDistrict {get;set;}
        /// <summary>
        ///收货人街道
        /// </summary>
        public string ReceiverStreet {get;set;}
        /// <summary>
        ///收货人详细地址
        /// </summary>
        public string ReceiverAddress {get;set;}
        /// <summary>
        ///收货人邮编
        /// </summary>
        public string ReceiverZip {get;set;}
        /// <summary>
        ///收货人移动电话
        /// </summary>
        public string ReceiverMobile {get;set;}
        /// <summary>
        ///送货人移动电话
        /// </summary>
        public string ReceiverMobileYJ {get;set;}
        /// <summary>
        ///收货人固定电话
        /// </summary>
        public string ReceiverPhone {get;set;}
        /// <summary>
        ///卖家处理状态 1(订单参数改变).2(可发货).3(未处理).4(已处理)
        /// </summary>
        public int SellerFlag {get;set;}
        /// <summary>
        ///发货时间
        /// </summary>
        public DateTime? SendTime {get;set;}
        /// <summary>
        ///字条类型 1.普通 2.顺丰
        /// </summary>
        public int NoteTypeID {get;set;}
        /// <summary>
        ///发票类型 0无需发票.1需要发票
        /// </summary>
        public int InvoiceTypeID {get;set;}
        /// <summary>
        ///发票种类 0个人.1单位
        /// </summary>
        public string InvoiceKind {get;set;}
        /// <summary>
        ///发票抬头
        /// </summary>
        public string InvoiceTitle {get;set;}
        /// <summary>
        ///发票内容
        /// </summary>
        public string InvoiceContent {get;set;}
        /// <summary>
        ///是否货到付款 0未收款.1已收款
        /// </summary>
        public bool IsPaymentReceived {get;set;}
        /// <summary>
        ///确认时间
        /// </summary>
        public DateTime? ConfimTime {get;set;}
        /// <summary>
        ///修改时间
        /// </summary>
        public DateTime? Modi_Date {get;set;}
        /// <summary>
        ///操作人
        /// </summary>
        public string Operator {get;set;}
        /// <summary>
        ///操作人确认状态 0未确认.1已确认
        /// </summary>
        public int OperatorStatusID {get;set;}
        /// <summary>
        ///操作人备注
        /// </summary>
        public string OperatorRemark {get;set;}
        /// <summary>
        ///分销商ID
        /// </summary>
        public string Customer_id { get; set; }
        /// <summary>
        ///发货仓库
        /// </summary>
        public string Warehouse_No {get;set;}
        /// <summary>
        ///打印人
        /// </summary>
        public string PrintOperator { get; set; }
        /// <summary>
        ///是否已合并 0否.1是
        /// </summary>
        public bool IsMerge {get;set;}
        /// <summary>
        ///是否自动推送
        /// </summary>
        public bool IsAutoPosted { get; set; }
        /// <summary>
        ///是否锁定订单信息
        /// </summary>
        public bool IsLock {get;set;}
        /// <summary>
        ///是否分销商订单
        /// </summary>
        public bool IsFx {get;set;}
        /// <summary>
        ///买家实付
        /// </summary>
        public decimal BuyerPayment {get;set;}

        /// <summary>
        ///快递单号
        /// </summary>
        public string ExpressNo {get;set;}
        /// <summary>
        ///物流公司ID
        /// </summary>
        public string LogisticsID {get;set;}
        /// <summary>
        ///消费者类别:白金,钻石,金,银,铜
        /// </summary>
        public string Vip { get; set; }
        /// <summary>
        ///完成时间
        /// </summary>
        public DateTime? FinishTime {get;set;}
        /// <summary>
        /// 订单明细
        /// </summary>
        public List<KS2_RetailOrderGoodsInfo> KS2_RetailOrderGoods { get; set; }
        /// <summary>
        /// 订单优惠信息
        /// </summary>
        public List<KS2_RetailOrderPromotion> PromotionDetails { get; set; }
        /// <summary>
        /// 物流订单
        /// </summary>
        public bool IsYinZunDa { get; set; } = false;

        public string FxSellerNick
        {
            get;
            set;
        }
        public string StoreOrder { get; set; }
        public string OrderDetailNoStr { get; set; }
        public string TCOrderID { get; set; }
        public int OnlineSaleTypeID { get; set; }
        public string InvoicCode
        {
            get; set;
        }
        /// <summary>
        /// 是否京仓JITX:0否，1是
        /// </summary>
        public int IsJitx { get; set; }

        /// <summary>
        /// Separate from Warehouse_No above. This class keeps the two apart, so set whichever one
        /// the consuming code reads.
        /// </summary>
        public String WarehouseCode { get; set; }

        /// <summary>
        /// Each KS2_RetailOrderGoodsInfo line has a property of the same name. The order value and
        /// the line values are independent properties.
        /// </summary>
        public string VipPoOrderID { get; set; }


        /// <summary>
        /// 唯品会 渠道ID
        /// </summary>
        public string ActivityID
        {
            get;set;
        }

        /// <summary>
        /// 接入方式传递的属性，1.订单备注，2.商品备注
        /// </summary>
        public int EExpressType
        {
            // Same name and int type as KSCustomerEx.EExpressType, so the shop setting can be
            // assigned here directly.
            get;set;
        }

        /// <summary>
        /// 平台订单类型，1订单，2，预售订单
        /// </summary>
        public int OrderType
        {
            // Same int type as DeliveryInfo.OrderType, so it can be assigned across directly.
            get;set;
        }

        /// <summary>
        /// 是否禁止配货，0或null正常配货 ，1.禁止配货
        /// </summary>
        public int ForbiddingDelivery
        {
            // A plain int cannot hold null, so here only 0 means normal picking and 1 forbids it.
            // The default of 0 lets picking go ahead.
            get; set;
        }

        /// <summary>
        /// Nullable, so null means unset rather than DateTime.MinValue.
        /// </summary>
        public DateTime? DeliveryKPITime
        {
            get; set;
        }

        /// <summary>
        /// Receiver name, address, mobile and phone each carry plain, Encrypt and StringIndex forms
        /// side by side. Nothing here links them. For example, setting ReceiverMobile leaves
        /// ReceiverMobileEncrypt and ReceiverMobileStringIndex as they were.
        /// </summary>
        public string ReceiverMobileStringIndex { get; set; }

        public string ReceiverPhoneStringIndex { get; set; }

        public string ReceiverMobileEncrypt { get; set; }

        public string ReceiverPhoneEncrypt { get; set; }

        public string ReceiverAddressEncrypt { get; set; }

        public string ReceiverNameEncrypt { get; set; }

        public string ReceiverNameStringIndex { get; set; }


        /// <summary>
        /// Only name and address keep an Original copy. Mobile and phone have no such field.
        /// </summary>
        public string ReceiverNameOriginal { get; set; }

        public string ReceiverAddressOriginal { get; set; }

        public string OwnPickTime { get; set; }

        public string OwnPickSiteID { get; set; }

        public string OwnPickSiteName { get; set; }

        public string OwnPickSiteCusID { get; set; }

        public string OwnPickCustomer_ID { get; set; }

        /// <summary>
        /// 平台订单是否已拦截（已拦截:0，拦截失败:1，拦截中:3）
        /// </summary>
        public int OwnPickStatus { get; set; }

        public string OnlineArea_ID { get; set; }

        public string StepTradeStatus { get; set; }

        /// <summary>
        /// Defaults to 0. Unlike StepSendTime, it has no null to mark an unset value.
        /// </summary>
        public decimal StepPaidFee { get; set; }

        public DateTime? StepSendTime { get; set; }

        public string VerificationCode { get; set; }

        /// <summary>
        /// The address index belongs to the same plain, Encrypt and StringIndex set as the receiver
        /// fields above.
        /// </summary>
        public string ReceiverAddressStringIndex { get; set; }


        /// <summary>
        /// The buyer's account, Alipay account and email follow the same pattern, each with Encrypt
        /// and StringIndex forms but no Original.
        /// </summary>
        public string BuyerNoEncrypt { get; set; }


        public string BuyerNoStringIndex { get; set; }


        public string BuyerAlipayNoEncrypt { get; set; }


        public string BuyerAlipayNoStringIndex { get; set; }


        public string BuyerEmailEncrypt { get; set; }


        public string BuyerEmailStringIndex { get; set; }

        public string MergedCode { get; set; }

        /// <summary>
        /// An int, not a bool like IsFx or IsMerge, so compare it with a number.
        /// </summary>
        public int IsStoreDelivery { get; set; }

        public string MergedSn { get; set; }

        public string OAID { get; set; }

        /// <summary>
        /// Nullable, so null means unset rather than DateTime.MinValue.
        /// </summary>
        public DateTime? SendLimitDate { get; set; }

        public string BizType { get; set; }

        /// <summary>
        /// Nullable here but a plain int on DeliveryInfo, so copying it across needs a value for
        /// the null case.
        /// </summary>
        public int? DeliveryMode { get; set; }

        public string BuyerOpenId { get; set; }


        public String ParentEOrderID
        {
            get; set;
        }

        /// <summary>
        /// 拼多多分销专用的：一级分销帐号
        /// </summary>
        public string FenXiaoMan { get; set; }

        /// <summary>
        /// 拼多多分销专用的：二级分销帐号
        /// </summary>
        public string SecondFenXiaoMan { get; set; }

        /// <summary>
        /// These are order-level flags. Each goods line has its own PriorityDelivery and
        /// QualityCheckFlag, and this class does not derive one from the other.
        /// </summary>
        public bool PriorityDelivery { get; set; }
        public bool QualityCheckFlag { get; set; }

        /// <summary>
        /// 配送要求
        /// </summary>
        public string PackingRequirement { get; set; }

        public bool DeliveryToDoor { get; set; }

        /// <summary>
        /// 推送入口id，后续顺丰历史数据会带入老系统的id，0或者null代表老系统，1代表新系统
        /// </summary>
        public string Entrance { get; set; }

        /// <summary>
        /// 顺丰OutOrderNo扁平化后属性值
        /// </summary>
        public string OutOrderNo { get; set; }

        /// <summary>
        /// 顺丰OutWaybillOrderCode扁平化后属性值
        /// </summary>
        public string OutWaybillOrderCode { get; set; }

        /// <summary>
        /// 顺丰OutAppId扁平化后属性值
        /// </summary>
        public string OutAppId { get; set; }

        /// <summary>
        /// 顺丰wid扁平化后属性值
        /// </summary>
        public string wid { get; set; }

        public string RemoteServiceType { get; set; }

        public string EwaybillOrderCode { get; set; }

        /// <summary>
        /// 订单是否风险件
        /// </summary>
        public bool IsRisk { get; set; }
        #endregion
    }
}
