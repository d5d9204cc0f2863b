using System;

namespace Brineren.Entity
{
    /// <summary>
    /// 零售订单优惠信息
    /// </summary>
    [Serializable]
    public class KS2_RetailOrderPromotion
    {
        #region 实体属性
        /// <summary>
        ///主键ID
        /// </summary>
        public string AutoID {get;set;}
        /// <summary>
        ///零售订单ID
        /// </summary>
        public string RetailOrderID {get;set;}
        /// <summary>
        ///优惠信息名称
        /// </summary>
        public string PromotionName {get;set;}
        /// <summary>
        ///优惠金额
        /// </summary>
        public decimal DiscountAmount {get;set;}
        /// <summary>
        ///赠品名称
        /// </summary>
        public string GiftItemName {get;set;}
        /// <summary>
        ///赠品数量
        /// </summary>
        public int GiftItemQuantity {get;set;}
        /// <summary>
        /// 商品SKUID
        /// </summary>
        public string SkuID { get; set; }
        #endregion
    }
}
