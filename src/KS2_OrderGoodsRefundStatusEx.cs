/*
 * Maps the current row of an IDataReader onto a refund-status record by column name, matching
 * names case-insensitively and skipping columns it does not know; the parameterless constructor,
 * or a null reader, leaves every property at its default.
 */
using System.Data;

namespace Brineren.Entity
{
    public class KS2_OrderGoodsRefundStatusEx
    {
        public KS2_OrderGoodsRefundStatusEx()
        {
        }

        public KS2_OrderGoodsRefundStatusEx(IDataReader dataReader)
            : this()
        {
            if (dataReader == null)
            {
                return;
            }

            // Columns are walked from last to first, so if two columns share a name the earlier
            // one is assigned last and wins: with ID at index 0 and index 1, index 0's value
            // remains.
            for (int i = dataReader.FieldCount - 1; i >= 0; i--)
            {
                switch (dataReader.GetName(i).ToUpper())
                {
                    case "ID":
                        ID = dataReader.GetString(i);
                        break;
                    case "STATUS":
                        Status = dataReader.GetString(i);
                        break;
                    case "PLATFORMID":
                        // The 16-bit read widens into the int property, and none of these reads
                        // checks for DBNull first, so each listed column must hold a value of the
                        // read type.
                        PlatformID = dataReader.GetInt16(i);
                        break;
                    case "MAPPINGID":
                        MappingID = dataReader.GetString(i);
                        break;
                    case "MAPPINGDATA":
                        MappingData = dataReader.GetString(i);
                        break;

                    default:
                        break;
                }
            }
        }

        public string ID { get; set; }
        public string Status { get; set; }
        public int PlatformID { get; set; }
        public string MappingID { get; set; }
        public string MappingData { get; set; }
    }
}
