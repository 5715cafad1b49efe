/*
 * Maps the backquoted `person` table onto a Moon.Orm entity with a long ID key and tracked Name
 * and Age columns. The ID setter records nothing, while the other setters record values in
 * FieldsChangedDictionary. personTable supplies the static Field passed as the primary field, and
 * 3 matches the property count.
 */
using Moon.Orm;

namespace mysql_test
{
	//this file is auto generate(时间:2018-05-24 17:20:01)
	public class person:EntityBase
	{
	   
	
		long _ID;
		[FieldAttribute(true, "ID")]
		public long ID
		{
			get { return this._ID; }
			
			// Assigning ID is not recorded as a change.
			set { this._ID = value; }
		}
	
		string _Name;
		[FieldAttribute(false, "Name")]
		public string Name
		{
			get { return this._Name; }
			
			set { this._Name = value;
				   this.FieldsChangedDictionary["`Name`"] = value;}
		}
	
		int _Age;
		[FieldAttribute(false, "Age")]
		public int Age
		{
			get { return this._Age; }
			
			set { this._Age = value;
				   this.FieldsChangedDictionary["`Age`"] = value;}
		}
	
	
		public person()
		{
			
			SetEntityName("`person`");
			SetFieldsCount(3);
			SetPrimaryField(personTable.ID);
			SetIsSystemSetPrimaryKey(true);
		}
    }
    
	//表结构体
	public class personTable
	{
		public static readonly Field ID = new Field("`ID`", true, "`person`");
		public static readonly Field Name = new Field("`Name`", false, "`person`");
		public static readonly Field Age = new Field("`Age`", false, "`person`");
	}
}
