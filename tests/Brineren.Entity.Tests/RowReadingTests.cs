/*
 * Checks how the entity constructors fill themselves from one IDataReader row. Every KSCustomerEx
 * and status column lands in its property, names match in any letter case, and unknown columns are
 * ignored. NULL columns and a null reader leave the defaults, and the third-party access code
 * decides PlatformCode and IsCentral. Each test builds a one-row DataTable through Row and hands
 * the constructor a reader already on that row.
 */
using System;
using System.Data;
using Xunit;

namespace Brineren.Entity.Tests
{
    public class RowReadingTests
    {
        /// <summary>
        /// A fixed base time. Each date column gets a distinct day offset from it, so a column read
        /// into the wrong property fails the assertion.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 12, 1, 8, 30, 0);

        /// <summary>
        /// One row as a database hands it over, already moved onto with Read(). A null value is a NULL column.
        /// </summary>
        private static IDataReader Row(params (string Name, Type Type, object Value)[] columns)
        {
            var table = new DataTable();
            foreach (var column in columns)
            {
                table.Columns.Add(column.Name, column.Type);
            }
            // DataRow needs DBNull.Value, not null, to store a NULL, so tuple nulls are swapped
            // out before the row is added.
            table.Rows.Add(Array.ConvertAll(columns, column => column.Value ?? DBNull.Value));
            IDataReader reader = table.CreateDataReader();
            // Fails the test here if the row did not load, rather than later inside a constructor.
            Assert.True(reader.Read());
            return reader;
        }

        [Fact]
        public void KSCustomerEx_ReadsAFullRow()
        {
            // Uses mixed-case names plus an extra Unknown column; the constructor is expected to
            // match every other column and skip that one.
            var shop = new KSCustomerEx(Row(
                ("KSCustomer_ID", typeof(string), "C001"), ("PlatformID", typeof(short), (short)3),
                ("AppKey", typeof(string), "key"), ("AppSecret", typeof(string), "secret"),
                ("SessionKey", typeof(string), "session"), ("SellerNo", typeof(string), "seller"),
                ("MarketID", typeof(string), "M1"), ("LogisticsID", typeof(string), "L1"),
                ("StockBeginTime", typeof(DateTime), Day), ("StockInterval", typeof(int), 5),
                ("OrderBeginTime", typeof(DateTime), Day.AddDays(1)), ("OrderInterval", typeof(int), 10),
                ("ExchangeBeginTime", typeof(DateTime), Day.AddDays(2)), ("ExchangeInterval", typeof(int), 15),
                ("LastAutoOrderTime", typeof(DateTime), Day.AddDays(3)), ("LastAutoStockTime", typeof(DateTime), Day.AddDays(4)),
                ("LastAutoExchangeTime", typeof(DateTime), Day.AddDays(5)), ("DeliveryType", typeof(string), "D"),
                ("Warehouse_No", typeof(string), "W1"), ("DelCustomer_ID", typeof(string), "DC1"),
                ("IsFenXiao", typeof(string), "1"), ("MatchByGoodsNo", typeof(string), "TRUE"),
                ("EExpressType", typeof(string), "2"), ("RealUserId", typeof(string), "U1"),
                ("AccessThridPartType", typeof(string), "3"), ("SessionKeyOverdue", typeof(DateTime), Day.AddDays(6)),
                ("GoodsBeginTime", typeof(DateTime), Day.AddDays(7)), ("GoodsInterval", typeof(int), 20),
                ("LastAutoDownLoadGoodsTime", typeof(DateTime), Day.AddDays(8)), ("Unknown", typeof(string), "x")));

            Assert.Equal(("C001", 3, "key", "secret", "session", "seller", "M1", "L1"),
                (shop.KSCustomer_ID, shop.PlatformID, shop.AppKey, shop.AppSecret, shop.SessionKey, shop.SellerNo, shop.MarketID, shop.LogisticsID));
            Assert.Equal((Day, 5, Day.AddDays(1), 10, Day.AddDays(2), 15),
                (shop.StockBeginTime, shop.StockInterval, shop.OrderBeginTime, shop.OrderInterval, shop.ExchangeBeginTime, shop.ExchangeInterval));
            Assert.Equal((Day.AddDays(3), Day.AddDays(4), Day.AddDays(5), "D", "W1", "DC1"),
                (shop.LastAutoOrderTime, shop.LastAutoStockTime, shop.LastAutoExchangeTime, shop.DeliveryType, shop.Warehouse_No, shop.DelCustomer_ID));
            // Text flags are converted: "1" and "TRUE" both give true, and the EExpressType text
            // "2" becomes the int 2. Access code "3" fills PlatformCode and sets IsCentral even
            // though no ISCENTRAL column is present.
            Assert.Equal((true, true, 2, "U1", "wangdiantong", true),
                (shop.IsFenXiao, shop.MatchByGoodsNo, shop.EExpressType, shop.RealUserId, shop.PlatformCode, shop.IsCentral));
            Assert.Equal((Day.AddDays(6), Day.AddDays(7), 20, Day.AddDays(8)),
                (shop.SessionKeyOverdue, shop.GoodsBeginTime, shop.GoodsInterval, shop.LastAutoDownLoadGoodsTime));
        }

        [Fact]
        public void KSCustomerEx_NullColumnsKeepTheirDefaults()
        {
            // Uses upper-case names with NULL values: strings stay null, a DateTime falls to
            // DateTime.MinValue, numbers to 0, flags to false, and the nullable SessionKeyOverdue
            // to null.
            var shop = new KSCustomerEx(Row(
                ("KSCUSTOMER_ID", typeof(string), "C002"), ("MARKETID", typeof(string), null),
                ("STOCKBEGINTIME", typeof(DateTime), null), ("STOCKINTERVAL", typeof(int), null),
                ("ISFENXIAO", typeof(string), null), ("EEXPRESSTYPE", typeof(int), null),
                ("ACCESSTHRIDPARTTYPE", typeof(string), null), ("ISCENTRAL", typeof(string), null),
                ("SESSIONKEYOVERDUE", typeof(DateTime), null)));

            Assert.Equal("C002", shop.KSCustomer_ID);
            Assert.Null(shop.MarketID);
            Assert.Equal(DateTime.MinValue, shop.StockBeginTime);
            Assert.Equal(0, shop.StockInterval);
            Assert.False(shop.IsFenXiao);
            Assert.Equal(0, shop.EExpressType);
            // A NULL access code leaves PlatformCode null, unlike the empty-text case in the
            // theory below, which gives an empty string.
            Assert.Null(shop.PlatformCode);
            Assert.False(shop.IsCentral);
            Assert.Null(shop.SessionKeyOverdue);
        }

        /// <summary>
        /// Codes "1" through "6" each map to a platform name and make the shop central; "7" and
        /// empty text fall through to an empty name and a false IsCentral.
        /// </summary>
        [Theory]
        [InlineData("1", "E3", true)]
        [InlineData("2", "jushuitan", true)]
        [InlineData("3", "wangdiantong", true)]
        [InlineData("4", "youzan", true)]
        [InlineData("5", "weifuyou", true)]
        [InlineData("6", "juyi", true)]
        [InlineData("7", "", false)]
        [InlineData("", "", false)]
        public void KSCustomerEx_MapsTheAccessCode(string code, string platformCode, bool isCentral)
        {
            var shop = new KSCustomerEx(Row(("ACCESSTHRIDPARTTYPE", typeof(string), code)));

            Assert.Equal(platformCode, shop.PlatformCode);
            Assert.Equal(isCentral, shop.IsCentral);
        }

        [Fact]
        public void KSCustomerEx_TheLowerColumnIndexWinsIsCentral()
        {
            // The same two columns appear in opposite order, and the assertions show that the
            // column with the lower index decides IsCentral. An ISCENTRAL of "0" read first keeps
            // it false, while read after the code "1" it does not undo the true that the code set.
            var flagFirst = new KSCustomerEx(Row(("ISCENTRAL", typeof(string), "0"), ("ACCESSTHRIDPARTTYPE", typeof(string), "1")));
            var codeFirst = new KSCustomerEx(Row(("ACCESSTHRIDPARTTYPE", typeof(string), "1"), ("ISCENTRAL", typeof(string), "0")));

            Assert.Equal(("E3", false), (flagFirst.PlatformCode, flagFirst.IsCentral));
            Assert.Equal(("E3", true), (codeFirst.PlatformCode, codeFirst.IsCentral));
        }

        [Fact]
        public void KS2_OrderStatusEx_ReadsARow()
        {
            // Order status IDs are read as short, MappingData is free text kept as it is, and the
            // extra int column is ignored.
            var status = new KS2_OrderStatusEx(Row(
                ("ID", typeof(short), (short)7), ("Status", typeof(string), "WAIT_SELLER_SEND_GOODS"),
                ("PlatformID", typeof(short), (short)1), ("MappingID", typeof(string), "2"),
                ("MappingData", typeof(string), "已审核"), ("Unknown", typeof(int), 9)));

            Assert.Equal((7, "WAIT_SELLER_SEND_GOODS", 1, "2", "已审核"),
                (status.ID, status.Status, status.PlatformID, status.MappingID, status.MappingData));
        }

        [Fact]
        public void KS2_OrderGoodsRefundStatusEx_ReadsARow()
        {
            // Uses all lower-case names, and a string ID unlike the order status's short one.
            var status = new KS2_OrderGoodsRefundStatusEx(Row(
                ("id", typeof(string), "R7"), ("status", typeof(string), "SUCCESS"),
                ("platformid", typeof(short), (short)2), ("mappingid", typeof(string), "8"),
                ("mappingdata", typeof(string), "退款处理")));

            Assert.Equal(("R7", "SUCCESS", 2, "8", "退款处理"),
                (status.ID, status.Status, status.PlatformID, status.MappingID, status.MappingData));
        }

        [Fact]
        public void ANullReaderLeavesDefaults()
        {
            // A null reader does not throw; each entity keeps its defaults, including a null
            // PlatformCode and a false IsCentral.
            var shop = new KSCustomerEx(null);
            var status = new KS2_OrderStatusEx(null);
            var refund = new KS2_OrderGoodsRefundStatusEx(null);

            Assert.Equal((null, 0, null, false), (shop.KSCustomer_ID, shop.PlatformID, shop.PlatformCode, shop.IsCentral));
            Assert.Equal((0, null, 0), (status.ID, status.Status, status.PlatformID));
            Assert.Equal((null, 0), (refund.ID, refund.PlatformID));
        }
    }
}
