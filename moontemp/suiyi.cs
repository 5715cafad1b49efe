/*
 * Turns the rows of a SQL query into a list of suiyi objects, each holding ten values read from
 * one row. GetList hands the SQL to db.GetDbDataReader and reads each row by column position 0
 * through 9 into a new suiyi, in the same order as the properties. Columns that are NULL leave
 * their property at its default value.
 */
namespace moontemp
{
    /// <summary>
    /// 实体类
    /// </summary>
    public class suiyi
    {
        public suiyi()
        { //构造函数
        }
        #region 表中的属性

        /// <summary>
        /// These fields back the properties below and keep their default values when the matching
        /// column is NULL.
        /// </summary>
        private int _OrderID;
		private int _CustomerID;
		private System.DateTime _OrderDate;
		private decimal _SumMoney;
		private string _Comment;
		private bool _Finished;
		private int _OrderID1;
		private int _ProductID;
		private decimal _UnitPrice;
		private int _Quantity;
		
        public int OrderID
        {
            get { return _OrderID; }
            set { _OrderID = value; }
        }
        public int CustomerID
        {
            get { return _CustomerID; }
            set { _CustomerID = value; }
        }
        public System.DateTime OrderDate
        {
            get { return _OrderDate; }
            set { _OrderDate = value; }
        }
        public decimal SumMoney
        {
            get { return _SumMoney; }
            set { _SumMoney = value; }
        }
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
        public bool Finished
        {
            get { return _Finished; }
            set { _Finished = value; }
        }
        public int OrderID1
        {
            get { return _OrderID1; }
            set { _OrderID1 = value; }
        }
        public int ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }
        public decimal UnitPrice
        {
            get { return _UnitPrice; }
            set { _UnitPrice = value; }
        }
        public int Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
		#endregion
    }
    public class EntityGetsuiyi
    {
        /// <summary>
        /// Returns a List&lt;suiyi&gt; typed as object, so callers must cast it back. A query that
        /// returns no rows gives an empty list, not null.
        /// </summary>
        public static object GetList(string sql, Moon.Orm.DB db)
        {
            System.Collections.Generic.List<suiyi> list = new System.Collections.Generic.List<suiyi>();
            using System.Data.Common.DbDataReader dr = db.GetDbDataReader(sql);
            // Each Read moves to the next row and adds one suiyi, so the list holds the rows in
            // the order the reader returns them.
            while (dr.Read()) {
                suiyi suiyi = new suiyi();
                // Columns are read by position, so the SELECT must return these ten columns in
                // exactly this order and with compatible types.
                if (!dr.IsDBNull(0)) {
                    suiyi.OrderID = dr.GetInt32(0);
                }
                if (!dr.IsDBNull(1)) {
                    suiyi.CustomerID = dr.GetInt32(1);
                }
                if (!dr.IsDBNull(2)) {
                    // A NULL date leaves OrderDate at DateTime.MinValue.
                    suiyi.OrderDate = dr.GetDateTime(2);
                }
                if (!dr.IsDBNull(3)) {
                    suiyi.SumMoney = dr.GetDecimal(3);
                }
                if (!dr.IsDBNull(4)) {
                    suiyi.Comment = dr.GetString(4);
                }
                if (!dr.IsDBNull(5)) {
                    // A NULL here leaves Finished false, the same as a stored false value.
                    suiyi.Finished = dr.GetBoolean(5);
                }
                if (!dr.IsDBNull(6)) {
                    suiyi.OrderID1 = dr.GetInt32(6);
                }
                if (!dr.IsDBNull(7)) {
                    suiyi.ProductID = dr.GetInt32(7);
                }
                if (!dr.IsDBNull(8)) {
                    suiyi.UnitPrice = dr.GetDecimal(8);
                }
                if (!dr.IsDBNull(9)) {
                    // A NULL Quantity stays 0.
                    suiyi.Quantity = dr.GetInt32(9);
                }
                list.Add(suiyi);
            }
            // If a Get call throws, for example on a column type mismatch, the using declaration
            // above closes the reader instead.
            dr.Close();
            return list;
        }
    }
}
