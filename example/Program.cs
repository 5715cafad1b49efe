// The library's one short example: reads orders with their lines into suiyi records, then shows
// the columns that a person and a c_client record as changed.
using System;
using System.Collections.Generic;
using Moon.Orm;
using moontemp;
using mysql_test;

// The connection string comes from BACKEND_DB; the local default is used only when that variable
// is unset.
string connectionString = Environment.GetEnvironmentVariable("BACKEND_DB")
	?? "Server=localhost;Database=backend;User ID=backend;Password=backend";
// A first command-line argument replaces the default query, which selects order columns and then
// detail columns, so the second OrderID (d.OrderID) is read into OrderID1.
string sql = args.Length > 0 ? args[0]
	: "SELECT o.OrderID, o.CustomerID, o.OrderDate, o.SumMoney, o.Comment, o.Finished,"
	+ " d.OrderID, d.ProductID, d.UnitPrice, d.Quantity"
	+ " FROM Orders o JOIN OrderDetails d ON d.OrderID = o.OrderID ORDER BY o.OrderID, d.ProductID";

// The cast assumes GetList hands back a List<suiyi>, with one suiyi for each joined row.
List<suiyi> list = (List<suiyi>)EntityGetsuiyi.GetList(sql, new DB(connectionString));
foreach (suiyi s in list) {
	// A NULL Comment prints as "(none)".
	Console.WriteLine($"order {s.OrderID} customer {s.CustomerID} date {s.OrderDate:yyyy-MM-dd HH:mm} sum {s.SumMoney}"
		+ $" comment {s.Comment ?? "(none)"} finished {s.Finished} | line order {s.OrderID1} product {s.ProductID}"
		+ $" price {s.UnitPrice} quantity {s.Quantity}");
}

// ID is the key, so only Name and Age are recorded as changes.
person person = new person { ID = 7, Name = "Li Lei", Age = 30 };
c_client client = new c_client { client_id = 42, client_name = "office-pc", os = "Linux", memory_size = 16384, flag_del = 0 };
// Both entities are handled through EntityBase, so only its members are printed.
foreach (EntityBase entity in new EntityBase[] { person, client }) {
	Console.WriteLine($"{entity.EntityName}: {entity.FieldsCount} fields, key {entity.PrimaryField.Name},"
		+ $" key set by the system: {entity.IsSystemSetPrimaryKey}");
	// Keys are quoted column names; only non-key properties set in the initializers appear.
	foreach (KeyValuePair<string, object> change in entity.FieldsChangedDictionary) {
		Console.WriteLine($"  {change.Key}={change.Value}");
	}
}
