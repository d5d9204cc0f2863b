using System;

namespace Brineren.Entity
{
    /// <summary>
    /// 零售订单明细
    /// </summary>
    [Serializable]
    public class KS2_RetailOrderGoodsInfo
    {
        #region 实体属性
        /// <summary>
        ///主键ID
        /// </summary>
        public Guid AutoID {get;set;}
        /// <summary>
        ///销售单号
        /// </summary>
        public string RetailOrderID {get;set;}
        /// <summary>
        ///商品编号
        /// </summary>
        public string Goods_No {get;set;}
        /// <summary>
        ///网络商品名称
        /// </summary>
        public string WebGoodsName {get;set;}
        /// <summary>
        ///颜色ID
        /// </summary>
        public string ColorID {get;set;}
        /// <summary>
        ///长度
        /// </summary>
        public string Long {get;set;}
        /// <summary>
        ///尺码
        /// </summary>
        public string Size {get;set;}
        /// <summary>
        ///条码
        /// </summary>
        public string BarCode {get;set;}
        /// <summary>
        ///购买数量
        /// </summary>
        public int Quantity {get;set;}
        /// <summary>
        ///网店商品SKU属性( 商品ID+颜色ID+尺码ID)
        /// </summary>
        public string SkuPropertiesName {get;set;}
        /// <summary>
        ///单价(吊牌价）  
        /// </summary>
        public decimal UnitPrice {get;set;}
        /// <summary>
        ///折后价(商品实际售卖价)
        /// </summary>
        public decimal DiscountPrice {get;set;}
        /// <summary>
        ///分销价
        /// </summary>
        public decimal FenxiaoPrice {get;set;}
        /// <summary>
        ///折扣
        /// </summary>
        public decimal Discount {get;set;}
        /// <summary>
        ///应收价格（=折后价*数量）
        /// </summary>
        public decimal TotalFee {get;set;}
        /// <summary>
        ///退款单号(防止一个商品退款单号多个情况)
        /// </summary>
        public string RefundID {get;set;}
        /// <summary>
        ///退款状态
        /// </summary>
        public string RefundStatus {get;set;}
        /// <summary>
        ///退款金额
        /// </summary>
        public decimal RefundAmount {get;set;}
        /// <summary>
        ///退款申请时间
        /// </summary>
        public DateTime? RefundApplyTime {get;set;}
        /// <summary>
        ///退款原因
        /// </summary>
        public string RefundReason {get;set;}
        /// <summary>
        ///网络明细ID
        /// </summary>
        public string EOrderGoodsID {get;set;}
        /// <summary>
        ///新增退换货单有关字段
        /// </summary>
        public bool HasGoodsReturn {get;set;}

        /// <summary>
        /// The return and exchange details follow HasGoodsReturn and have no comments of their own.
        /// The class sets no defaults, so these strings stay null until a caller fills them.
        /// Nothing here ties them to HasGoodsReturn, so a set flag does not mean they hold values.
        /// </summary>
        public string ReturnExpressNo { get; set; }

        /// <summary>
        /// The return carrier is held by name only. Unlike the order itself, no logistics ID is
        /// kept for it.
        /// </summary>
        public string ReturnLogisticsName { get; set; }

        /// <summary>
        /// Decimal that defaults to 0, so a 0 cannot tell a free return from one never filled in.
        /// It is separate from the order's PostFee, which is the outbound postage.
        /// </summary>
        public decimal ReturnPostFee { get; set; }

        /// <summary>
        /// Plain string. Nothing in this class limits which values it may hold or checks it against
        /// ReturnPostFee.
        /// </summary>
        public string PostFeeBears { get; set; }

        /// <summary>
        /// 是否已合并
        /// </summary>
        public bool IsMerged { get; set; }
        /// <summary>
        /// 库存SKUID
        /// </summary>
        public string SkuID { get; set; }
        /// <summary>
        /// 是否赠品
        /// </summary>
        public bool IsGiftGoods { get; set; }
        /// <summary>
        /// 商品类型
        /// </summary>
        public int GoodsType { get; set; }

        #region 唯品会平台相关
        /// <summary>
        /// 唯品会订单号
        /// </summary>
        public string VipPoOrderID { get; set; }
        /// <summary>
        /// 品牌ID
        /// </summary>
        public string BrandID { get; set; }
        /// <summary>
        /// 品牌名称
        /// </summary>
        public string BrandName { get; set; }
        /// <summary>
        /// 款号
        /// </summary>
        public string Kuanhao { get; set; }
        /// <summary>
        /// 合作货号
        /// </summary>
        public string CooperationNo { get; set; }
        /// <summary>
        /// 条码长度（16或18）
        /// </summary>
        public string WebBarcodeNum { get; set; }
        /// <summary>
        /// 商品货号长度（8或9）
        /// </summary>
        public string WebGoodsNum { get; set; }
        /// <summary>
        /// 是否统一运费
        /// </summary>
        public bool SFFreeDelivery { get; set; }

        /// <summary>
        /// 是否优先配货
        /// </summary>
        public bool PriorityDelivery { get; set; }
        /// <summary>
        /// 质检标记
        /// </summary>
        public bool QualityCheckFlag { get; set; }
        /// <summary>
        /// 异常标记
        /// </summary>
        public string ProblemDesc { get; set; }
        /// <summary>
        /// S1订单特殊标签
        /// </summary>
        public string OrderLabel { get; set; }

        /// <summary>
        /// 是否分享参与红包活动
        /// </summary>
        public bool IsSharePromotion { get; set; }

        #endregion 
        #endregion
    }
}
