// Stand-in for Moon.Orm's EntityBase: keeps what an entity declares and the columns it changes.
using System.Collections.Generic;

namespace Moon.Orm
{
	public abstract class EntityBase
	{
		/// <summary>Changed columns, keyed by quoted column name, with their new values.</summary>
		public Dictionary<string, object> FieldsChangedDictionary { get; } = new Dictionary<string, object>();

		public string EntityName { get; private set; }
		public int FieldsCount { get; private set; }
		public Field PrimaryField { get; private set; }
		public bool IsSystemSetPrimaryKey { get; private set; }

		protected void SetEntityName(string name)
		{
			this.EntityName = name;
		}

		protected void SetFieldsCount(int count)
		{
			this.FieldsCount = count;
		}

		protected void SetPrimaryField(Field field)
		{
			this.PrimaryField = field;
		}

		protected void SetIsSystemSetPrimaryKey(bool value)
		{
			this.IsSystemSetPrimaryKey = value;
		}
	}
}
