/*
 * Builds an order-status record from the current row of an IDataReader, assigning each recognized
 * column to its property and ignoring all others; a null reader yields a default-valued object.
 */
using System.Data;

namespace Brineren.Entity
{
    public class KS2_OrderStatusEx
    {
        public KS2_OrderStatusEx()
        {
        }

        public KS2_OrderStatusEx(IDataReader dataReader)
            : this()
        {
            if (dataReader == null)
            {
                return;
            }

            // Reverse iteration means that among duplicate column names the lowest index is
            // written last and kept.
            for (int i = dataReader.FieldCount - 1; i >= 0; i--)
            {
                switch (dataReader.GetName(i).ToUpper())
                {
                    case "ID":
                        // ID comes from a 16-bit integer read and widens into int, unlike the
                        // string ID of the refund-status mapping; none of these reads checks for
                        // DBNull first.
                        ID = dataReader.GetInt16(i);
                        break;
                    case "STATUS":
                        Status = dataReader.GetString(i);
                        break;
                    case "PLATFORMID":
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

        public int ID { get; set; }
        public string Status { get; set; }
        public int PlatformID { get; set; }
        public string MappingID { get; set; }
        public string MappingData { get; set; }
    }
}
