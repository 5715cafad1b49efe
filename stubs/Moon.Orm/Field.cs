// Stand-in for Moon.Orm's Field and FieldAttribute: each holds the values it is given.
using System;

namespace Moon.Orm
{
	public class Field
	{
		public string Name { get; }
		public bool IsPrimaryKey { get; }
		public string TableName { get; }

		public Field(string name, bool isPrimaryKey, string tableName)
		{
			this.Name = name;
			this.IsPrimaryKey = isPrimaryKey;
			this.TableName = tableName;
		}
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class FieldAttribute : Attribute
	{
		public bool IsPrimaryKey { get; }
		public string Name { get; }

		public FieldAttribute(bool isPrimaryKey, string name)
		{
			this.IsPrimaryKey = isPrimaryKey;
			this.Name = name;
		}
	}
}
