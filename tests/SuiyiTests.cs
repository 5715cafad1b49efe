/*
 * Checks how EntityGetsuiyi.GetList maps joined Orders and OrderDetails rows into suiyi objects.
 * The constructor rewrites orders 9001 and 9002 before each test and Dispose deletes them
 * afterwards. Each fact therefore sees one full order with a single detail line, plus one order
 * holding only its key. Rows are written through parameterized commands, each on its own
 * connection; reads go through DB.
 */
using System;
using System.Collections.Generic;
using Moon.Orm;
using moontemp;
using MySqlConnector;
using Xunit;

// Runs EntityGetsuiyi.GetList on the live MariaDB server that db/setup.sh starts.
public class SuiyiTests : IDisposable
{
	static readonly string ConnectionString = Environment.GetEnvironmentVariable("BACKEND_DB")
		?? "Server=localhost;Database=backend;User ID=backend;Password=backend";
	/// <summary>
	/// The string ends after FROM with a trailing space, so each test appends its own join and
	/// WHERE clause.
	/// </summary>
	const string Columns = "SELECT o.OrderID, o.CustomerID, o.OrderDate, o.SumMoney, o.Comment, o.Finished,"
		+ " d.OrderID, d.ProductID, d.UnitPrice, d.Quantity FROM Orders o ";

	public SuiyiTests()
	{
		// This clears rows that a run which never reached Dispose left behind, so the fixed IDs
		// start fresh.
		Execute("DELETE FROM OrderDetails WHERE OrderID IN (9001, 9002); DELETE FROM Orders WHERE OrderID IN (9001, 9002)");
		// The positional VALUES list relies on Orders having exactly these six columns, in this
		// order.
		Execute("INSERT INTO Orders VALUES (@id, @customer, @date, @sum, @comment, @finished)",
			("@id", 9001), ("@customer", 77), ("@date", new DateTime(2026, 12, 1, 8, 15, 0)), ("@sum", 31.25m),
			("@comment", "test order"), ("@finished", true));
		Execute("INSERT INTO OrderDetails VALUES (@id, @product, @price, @quantity)",
			("@id", 9001), ("@product", 601), ("@price", 6.25m), ("@quantity", 5));
		// Only OrderID is given; the facts expect the other columns to read back as NULL.
		Execute("INSERT INTO Orders (OrderID) VALUES (@id)", ("@id", 9002));
	}

	public void Dispose()
	{
		Execute("DELETE FROM OrderDetails WHERE OrderID IN (9001, 9002); DELETE FROM Orders WHERE OrderID IN (9001, 9002)");
	}

	/// <summary>
	/// Each call opens and disposes its own connection and binds parameters by name.
	/// </summary>
	static void Execute(string sql, params (string Name, object Value)[] parameters)
	{
		using MySqlConnection connection = new MySqlConnection(ConnectionString);
		connection.Open();
		using MySqlCommand command = new MySqlCommand(sql, connection);
		foreach ((string name, object value) in parameters) {
			command.Parameters.AddWithValue(name, value);
		}
		command.ExecuteNonQuery();
	}

	static List<suiyi> GetList(string sql)
	{
		return (List<suiyi>)EntityGetsuiyi.GetList(sql, new DB(ConnectionString));
	}

	[Fact]
	public void JoinedRowComesBackWithAllTenValues()
	{
		suiyi s = Assert.Single(GetList(Columns + "JOIN OrderDetails d ON d.OrderID = o.OrderID WHERE o.OrderID = 9001"));
		Assert.Equal((9001, 77, new DateTime(2026, 12, 1, 8, 15, 0), 31.25m, "test order", true),
			(s.OrderID, s.CustomerID, s.OrderDate, s.SumMoney, s.Comment, s.Finished));
		// OrderID1 carries d.OrderID, the second OrderID column.
		Assert.Equal((9001, 601, 6.25m, 5), (s.OrderID1, s.ProductID, s.UnitPrice, s.Quantity));
	}

	[Fact]
	public void NullColumnsLeaveDefaults()
	{
		// The LEFT JOIN keeps order 9002 and returns NULL for every detail column.
		suiyi s = Assert.Single(GetList(Columns + "LEFT JOIN OrderDetails d ON d.OrderID = o.OrderID WHERE o.OrderID = 9002"));
		// NULL columns leave the type defaults: 0, DateTime.MinValue, null and false.
		Assert.Equal((9002, 0, DateTime.MinValue, 0m, null, false),
			(s.OrderID, s.CustomerID, s.OrderDate, s.SumMoney, s.Comment, s.Finished));
		Assert.Equal((0, 0, 0m, 0), (s.OrderID1, s.ProductID, s.UnitPrice, s.Quantity));
	}

	[Fact]
	public void NoRowsGiveAnEmptyList()
	{
		// The inner join drops 9002 because it has no detail lines, so an empty list comes back
		// rather than null.
		Assert.Empty(GetList(Columns + "JOIN OrderDetails d ON d.OrderID = o.OrderID WHERE o.OrderID = 9002"));
	}
}
