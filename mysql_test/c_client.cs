/*
 * Maps rows of the backquoted `c_client` table onto a Moon.Orm entity whose 19 properties each
 * pair a private backing field with a FieldAttribute column name. Every setter except the
 * client_id key also writes the new value into the inherited FieldsChangedDictionary. It writes
 * under the same backquoted column string that c_clientTable holds, so the two classes must keep
 * identical names. The constructor registers the table name, the field count and the key, taking
 * the key from c_clientTable's static Field objects.
 */
using System;
using Moon.Orm;

namespace mysql_test
{
	//this file is auto generate(时间:2018-07-09 14:37:03)
	public class c_client:EntityBase
	{
	   
	
		/// <summary>
		/// Backing field for the key column; as a ulong it holds only values from 0 up, so a
		/// negative id cannot be stored here.
		/// </summary>
		ulong _client_id;
		/// <summary>
		/// The true argument marks this column as the key, matching the true flag on
		/// c_clientTable.client_id.
		/// </summary>
		[FieldAttribute(true, "client_id")]
		public ulong client_id
		{
			get { return this._client_id; }
			
			// Unlike every other setter in this class, this one records nothing in
			// FieldsChangedDictionary, so assigning client_id alone leaves the change set
			// untouched.
			set { this._client_id = value; }
		}
	
		string _authen_id;
		[FieldAttribute(false, "authen_id")]
		public string authen_id
		{
			get { return this._authen_id; }
			
			// Each tracked setter stores the value and then writes it under the backquoted column
			// name. Assigning null records null, and assigning an unchanged value still writes the
			// key.
			set { this._authen_id = value;
				   this.FieldsChangedDictionary["`authen_id`"] = value;}
		}
	
		string _current_version;
		[FieldAttribute(false, "current_version")]
		public string current_version
		{
			get { return this._current_version; }
			
			set { this._current_version = value;
				   this.FieldsChangedDictionary["`current_version`"] = value;}
		}
	
		/// <summary>
		/// As an sbyte, this column's value is limited to -128 through 127 on the entity side.
		/// </summary>
		sbyte _start_when_os_start;
		[FieldAttribute(false, "start_when_os_start")]
		public sbyte start_when_os_start
		{
			get { return this._start_when_os_start; }
			
			set { this._start_when_os_start = value;
				   this.FieldsChangedDictionary["`start_when_os_start`"] = value;}
		}
	
		int _check_per_second_when_free;
		[FieldAttribute(false, "check_per_second_when_free")]
		public int check_per_second_when_free
		{
			get { return this._check_per_second_when_free; }
			
			set { this._check_per_second_when_free = value;
				   this.FieldsChangedDictionary["`check_per_second_when_free`"] = value;}
		}
	
		string _client_other_info;
		[FieldAttribute(false, "client_other_info")]
		public string client_other_info
		{
			get { return this._client_other_info; }
			
			set { this._client_other_info = value;
				   this.FieldsChangedDictionary["`client_other_info`"] = value;}
		}
	
		sbyte _flag_del;
		[FieldAttribute(false, "flag_del")]
		public sbyte flag_del
		{
			get { return this._flag_del; }
			
			set { this._flag_del = value;
				   this.FieldsChangedDictionary["`flag_del`"] = value;}
		}
	
		sbyte _need_update_to_new_version;
		[FieldAttribute(false, "need_update_to_new_version")]
		public sbyte need_update_to_new_version
		{
			get { return this._need_update_to_new_version; }
			
			set { this._need_update_to_new_version = value;
				   this.FieldsChangedDictionary["`need_update_to_new_version`"] = value;}
		}
	
		string _new_version_name;
		[FieldAttribute(false, "new_version_name")]
		public string new_version_name
		{
			get { return this._new_version_name; }
			
			set { this._new_version_name = value;
				   this.FieldsChangedDictionary["`new_version_name`"] = value;}
		}
	
		/// <summary>
		/// As a uint, this holds 0 through 4294967295, so a negative int cannot be assigned without
		/// an explicit cast.
		/// </summary>
		uint _task_reminder_time;
		[FieldAttribute(false, "task_reminder_time")]
		public uint task_reminder_time
		{
			get { return this._task_reminder_time; }
			
			set { this._task_reminder_time = value;
				   this.FieldsChangedDictionary["`task_reminder_time`"] = value;}
		}
	
		string _do_task_time;
		[FieldAttribute(false, "do_task_time")]
		public string do_task_time
		{
			get { return this._do_task_time; }
			
			set { this._do_task_time = value;
				   this.FieldsChangedDictionary["`do_task_time`"] = value;}
		}
	
		long _provider_id;
		[FieldAttribute(false, "provider_id")]
		public long provider_id
		{
			get { return this._provider_id; }
			
			set { this._provider_id = value;
				   this.FieldsChangedDictionary["`provider_id`"] = value;}
		}
	
		string _os;
		[FieldAttribute(false, "os")]
		public string os
		{
			get { return this._os; }
			
			set { this._os = value;
				   this.FieldsChangedDictionary["`os`"] = value;}
		}
	
		long _memory_size;
		[FieldAttribute(false, "memory_size")]
		public long memory_size
		{
			get { return this._memory_size; }
			
			set { this._memory_size = value;
				   this.FieldsChangedDictionary["`memory_size`"] = value;}
		}
	
		string _client_name;
		[FieldAttribute(false, "client_name")]
		public string client_name
		{
			get { return this._client_name; }
			
			set { this._client_name = value;
				   this.FieldsChangedDictionary["`client_name`"] = value;}
		}
	
		string _remark;
		[FieldAttribute(false, "remark")]
		public string remark
		{
			get { return this._remark; }
			
			set { this._remark = value;
				   this.FieldsChangedDictionary["`remark`"] = value;}
		}
	
		string _create_user;
		[FieldAttribute(false, "create_user")]
		public string create_user
		{
			get { return this._create_user; }
			
			set { this._create_user = value;
				   this.FieldsChangedDictionary["`create_user`"] = value;}
		}
	
		/// <summary>
		/// Until its setter runs, this holds default(DateTime), and it has no entry in
		/// FieldsChangedDictionary because the constructor never assigns it.
		/// </summary>
		DateTime _create_time;
		[FieldAttribute(false, "create_time")]
		public DateTime create_time
		{
			get { return this._create_time; }
			
			set { this._create_time = value;
				   this.FieldsChangedDictionary["`create_time`"] = value;}
		}
	
		/// <summary>
		/// Last of the mapped properties; the 19 passed to SetFieldsCount below equals the number
		/// of properties and of c_clientTable fields.
		/// </summary>
		uint _cc_count;
		[FieldAttribute(false, "cc_count")]
		public uint cc_count
		{
			get { return this._cc_count; }
			
			set { this._cc_count = value;
				   this.FieldsChangedDictionary["`cc_count`"] = value;}
		}
	
	
		/// <summary>
		/// Object initializer setters run after this body, so the table name and key are registered
		/// before any change is recorded.
		/// </summary>
		public c_client()
		{
			
			// The table name is given already backquoted, the same string used as the third
			// argument of each c_clientTable field.
			SetEntityName("`c_client`");
			SetFieldsCount(19);
			// Reading c_clientTable.client_id runs that class's static initializers first, so the
			// Field passed here is never null.
			SetPrimaryField(c_clientTable.client_id);
			SetIsSystemSetPrimaryKey(true);
		}
    }
    
	//表结构体
	public class c_clientTable
	{
		/// <summary>
		/// Each Field takes the backquoted column name, whether it is the key, and the backquoted
		/// table name; the column strings equal the keys that c_client's setters write.
		/// </summary>
		public static readonly Field client_id = new Field("`client_id`", true, "`c_client`");
		public static readonly Field authen_id = new Field("`authen_id`", false, "`c_client`");
		public static readonly Field current_version = new Field("`current_version`", false, "`c_client`");
		public static readonly Field start_when_os_start = new Field("`start_when_os_start`", false, "`c_client`");
		public static readonly Field check_per_second_when_free = new Field("`check_per_second_when_free`", false, "`c_client`");
		public static readonly Field client_other_info = new Field("`client_other_info`", false, "`c_client`");
		public static readonly Field flag_del = new Field("`flag_del`", false, "`c_client`");
		public static readonly Field need_update_to_new_version = new Field("`need_update_to_new_version`", false, "`c_client`");
		public static readonly Field new_version_name = new Field("`new_version_name`", false, "`c_client`");
		public static readonly Field task_reminder_time = new Field("`task_reminder_time`", false, "`c_client`");
		public static readonly Field do_task_time = new Field("`do_task_time`", false, "`c_client`");
		public static readonly Field provider_id = new Field("`provider_id`", false, "`c_client`");
		public static readonly Field os = new Field("`os`", false, "`c_client`");
		public static readonly Field memory_size = new Field("`memory_size`", false, "`c_client`");
		public static readonly Field client_name = new Field("`client_name`", false, "`c_client`");
		public static readonly Field remark = new Field("`remark`", false, "`c_client`");
		public static readonly Field create_user = new Field("`create_user`", false, "`c_client`");
		public static readonly Field create_time = new Field("`create_time`", false, "`c_client`");
		public static readonly Field cc_count = new Field("`cc_count`", false, "`c_client`");
	}
}
