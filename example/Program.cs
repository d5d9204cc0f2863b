/*
 * Reads DataTable rows shaped like database results into the entity types, whose constructors take
 * an IDataReader already moved onto a row. It then drives a PropOptions value through
 * caller-supplied accessors, fills a retail order with goods lines and a promotion, copies the
 * order's delivery fields into a DeliveryInfo, and throws and catches an ExceptionHelper. Each
 * step prints what it produced, so NULL columns, written-through options and nullable fields show
 * up in the output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brineren.Entity;

// A caller's part: database rows handed to the entities, an order filled in, and what comes out printed.
var shops = new DataTable();
// The column names are upper case while the properties are mixed case; the tests show that
// KSCustomerEx matches columns regardless of case.
shops.Columns.Add("KSCUSTOMER_ID", typeof(string));
shops.Columns.Add("PLATFORMID", typeof(short));
shops.Columns.Add("ORDERBEGINTIME", typeof(DateTime));
shops.Columns.Add("ORDERINTERVAL", typeof(int));
shops.Columns.Add("ISFENXIAO", typeof(string));
shops.Columns.Add("ACCESSTHRIDPARTTYPE", typeof(string));
shops.Columns.Add("SESSIONKEYOVERDUE", typeof(DateTime));
shops.Rows.Add("C001", (short)1, new DateTime(2026, 12, 1), 10, "1", "3", new DateTime(2027, 1, 1));
// Every column except the ID and platform is NULL, so the entity keeps its defaults: IsFenXiao
// prints false and the nullable SessionKeyOverdue prints as empty text.
shops.Rows.Add("C002", (short)2, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
using (IDataReader reader = shops.CreateDataReader())
{
    while (reader.Read())
    {
        // The constructor reads the row the reader currently sits on, so it must come after Read()
        // has returned true.
        var shop = new KSCustomerEx(reader);
        Console.WriteLine($"shop {shop.KSCustomer_ID}: platform {shop.PlatformID}, orders from {shop.OrderBeginTime:yyyy-MM-dd} every {shop.OrderInterval} min, "
            + $"fenxiao {shop.IsFenXiao}, platform code '{shop.PlatformCode}', central {shop.IsCentral}, session key overdue {shop.SessionKeyOverdue:yyyy-MM-dd}");
    }
}

// The order status and goods refund status mappings share one row shape; only the ID column's type differs.
IDataReader StatusRow(Type idType, object id, string status, string mappingId, string mappingData)
{
    var table = new DataTable();
    table.Columns.Add("ID", idType);
    table.Columns.Add("STATUS", typeof(string));
    table.Columns.Add("PLATFORMID", typeof(short));
    table.Columns.Add("MAPPINGID", typeof(string));
    table.Columns.Add("MAPPINGDATA", typeof(string));
    table.Rows.Add(id, status, (short)1, mappingId, mappingData);
    IDataReader reader = table.CreateDataReader();
    // Moves onto the single row so that the constructor receives a positioned reader, just as the
    // shop loop hands one over after Read().
    reader.Read();
    return reader;
}

using (IDataReader reader = StatusRow(typeof(short), (short)1, "WAIT_SELLER_SEND_GOODS", "2", "checked"))
{
    var status = new KS2_OrderStatusEx(reader);
    Console.WriteLine($"order status {status.ID}: {status.Status} on platform {status.PlatformID} -> {status.MappingID} ({status.MappingData})");
}

using (IDataReader reader = StatusRow(typeof(string), "R1", "SUCCESS", "8", "refunded"))
{
    var refund = new KS2_OrderGoodsRefundStatusEx(reader);
    Console.WriteLine($"refund status {refund.ID}: {refund.Status} on platform {refund.PlatformID} -> {refund.MappingID} ({refund.MappingData})");
}

int orderInterval = 10;
// Value has no storage of its own here: reading it calls ValueEvent.get and writing it calls
// ValueEvent.set, so the local orderInterval is the real store.
var option = new PropOptions
{
    Category = "Orders",
    Name = "OrderInterval",
    ProType = typeof(int),
    ValueEvent = new OptionsValue { get = () => orderInterval, set = value => orderInterval = (int)value }
};
Console.Write($"option {option.Name}: {option.Value}");
// The setter casts to int, so 30 lands in orderInterval and the output reads 10, then 30 twice.
option.Value = 30;
Console.WriteLine($", set to {option.Value}, field now {orderInterval}");

var order = new KS2_RetailOrderInfo
{
    RetailOrderID = "RO001",
    EOrderID = "E1001",
    PlatformID = 1,
    ReceiverName = "Li Lei",
    ReceiverAddress = "1 Harbour Road",
    ReceiverMobile = "13800000000",
    LogisticsID = "SF",
    ExpressNo = "SF123456",
    OrderType = 1,
    DeliveryMode = 2,
    PromotionDetails = new List<KS2_RetailOrderPromotion>
    {
        new KS2_RetailOrderPromotion { RetailOrderID = "RO001", PromotionName = "Winter sale", DiscountAmount = 20m }
    }
};
// TotalFee is set by the caller, not computed: 2 x 50 = 100 here and 1 x 80 = 80 on the next line.
// The goods list is added to without being assigned, so the order must create it itself.
order.KS2_RetailOrderGoods.Add(new KS2_RetailOrderGoodsInfo { RetailOrderID = "RO001", Goods_No = "G1", BarCode = "G1-RED-M", Quantity = 2, DiscountPrice = 50m, TotalFee = 100m });
order.KS2_RetailOrderGoods.Add(new KS2_RetailOrderGoodsInfo { RetailOrderID = "RO001", Goods_No = "G2", BarCode = "G2-BLK-L", Quantity = 1, DiscountPrice = 80m, TotalFee = 80m });
foreach (var goods in order.KS2_RetailOrderGoods)
{
    Console.WriteLine($"line {goods.BarCode}: {goods.Quantity} x {goods.DiscountPrice} = {goods.TotalFee}");
}
foreach (var promotion in order.PromotionDetails)
{
    Console.WriteLine($"promotion {promotion.PromotionName}: -{promotion.DiscountAmount}");
}

// DeliveryInfo holds the platform as text, so the short PlatformID 1 becomes "1". Its DeliveryMode
// is not nullable, so an order without a mode would pass 0.
var delivery = new DeliveryInfo
{
    EOrderID = order.EOrderID,
    RetailOrderID = order.RetailOrderID,
    LogisticsID = order.LogisticsID,
    ExpressNo = order.ExpressNo,
    ReceiverName = order.ReceiverName,
    ReceiverAddress = order.ReceiverAddress,
    ReceiverMobile = order.ReceiverMobile,
    PlatformID = order.PlatformID.ToString(),
    OrderType = order.OrderType,
    DeliveryMode = order.DeliveryMode ?? 0,
    Package = 1
};
Console.WriteLine($"delivery {delivery.ExpressNo} by {delivery.LogisticsID} to {delivery.ReceiverName}, {delivery.ReceiverAddress}, mode {delivery.DeliveryMode}");

try
{
    throw new ExceptionHelper("shop session key has expired", 27);
}
catch (ExceptionHelper ex)
{
    Console.WriteLine($"error {ex.errorCode}: {ex.Message}");
}
