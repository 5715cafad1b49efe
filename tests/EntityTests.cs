/*
 * Checks, without a database, that person and c_client record each assigned non-key column in
 * FieldsChangedDictionary under the quoted column name of the matching Table field and leave
 * primary keys out. They must also report their name, field count, key flag and primary Field. The
 * theory reflects over every public field of each Table type and every FieldAttribute property, so
 * it also covers columns the two facts never set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Moon.Orm;
using mysql_test;
using Xunit;

public class EntityTests
{
	[Fact]
	public void PersonRecordsChangedColumnsButNotItsKey()
	{
		person p = new person { ID = 5, Name = "Han Meimei", Age = 28 };
		Assert.Equal(new Dictionary<string, object> { [personTable.Name.Name] = "Han Meimei", [personTable.Age.Name] = 28 },
			p.FieldsChangedDictionary);
		Assert.Equal(("`person`", 3, true), (p.EntityName, p.FieldsCount, p.IsSystemSetPrimaryKey));
		// Assert.Same requires the exact Field instance held by personTable.ID, not an equal copy.
		Assert.Same(personTable.ID, p.PrimaryField);
	}

	[Fact]
	public void ClientRecordsChangedColumnsButNotItsKey()
	{
		DateTime created = new DateTime(2026, 12, 13, 10, 0, 0);
		// cc_count is given 3u, so the recorded value must stay a boxed uint to equal the expected
		// one.
		c_client c = new c_client { client_id = 9, authen_id = "a-1", create_time = created, cc_count = 3u };
		Assert.Equal(new Dictionary<string, object> {
			[c_clientTable.authen_id.Name] = "a-1", [c_clientTable.create_time.Name] = created, [c_clientTable.cc_count.Name] = 3u },
			c.FieldsChangedDictionary);
		Assert.Equal(("`c_client`", 19, true), (c.EntityName, c.FieldsCount, c.IsSystemSetPrimaryKey));
		Assert.Same(c_clientTable.client_id, c.PrimaryField);
	}

	// Every mapped property records under its own Table Field's name, and the counts agree.
	[Theory]
	[InlineData(typeof(person), typeof(personTable))]
	[InlineData(typeof(c_client), typeof(c_clientTable))]
	public void EveryColumnRecordsUnderItsTableFieldName(Type entityType, Type tableType)
	{
		EntityBase entity = (EntityBase)Activator.CreateInstance(entityType);
		// Every public field of the Table type is assumed to be a static Field, which
		// GetValue(null) reads.
		Field[] fields = tableType.GetFields().Select(f => (Field)f.GetValue(null)).ToArray();
		PropertyInfo[] properties = entityType.GetProperties().Where(p => p.IsDefined(typeof(FieldAttribute))).ToArray();
		// Both the Table fields and the mapped properties must number exactly FieldsCount.
		Assert.Equal((entity.FieldsCount, entity.FieldsCount), (fields.Length, properties.Length));
		foreach (PropertyInfo property in properties) {
			// The Table name is the attribute name wrapped in backquotes; Single fails on no match
			// or on duplicates.
			Field field = fields.Single(f => f.Name == "`" + property.GetCustomAttribute<FieldAttribute>().Name + "`");
			// Clearing first isolates the change made by this one property.
			entity.FieldsChangedDictionary.Clear();
			// Strings get "v", DateTime gets a fixed value, and other types get 1 converted to the
			// property type, for example 1u for uint.
			object value = property.PropertyType == typeof(string) ? "v" : property.PropertyType == typeof(DateTime)
				? new DateTime(2026, 1, 2) : Convert.ChangeType(1, property.PropertyType);
			property.SetValue(entity, value);
			// Setting a key property must record nothing.
			if (field.IsPrimaryKey) {
				Assert.Empty(entity.FieldsChangedDictionary);
			} else {
				KeyValuePair<string, object> change = Assert.Single(entity.FieldsChangedDictionary);
				Assert.Equal((field.Name, value), (change.Key, change.Value));
			}
		}
	}
}
