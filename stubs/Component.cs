// Stand-in for the framework: replaces Welririx.Core.Business (Component, ComponentCollection, ComponentData<T>, NullDefault); components keep their rows in the session's in-memory database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The "no value" of each column type.
	/// </summary>
	public static class NullDefault
	{
		public const string StringDefault = "";
		public const int IntDefault = 0;
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}

	/// <summary>
	/// A component's column values, read and written by column name.
	/// </summary>
	public interface IComponentData
	{
		object this[string column] { get; set; }
		bool IsDirty(string column);
		bool IsNull(string column);
		void ResetFlags(bool isNull);
	}

	/// <summary>
	/// The public column fields of a component, with a dirty and a null flag per column.
	/// </summary>
	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>
	{
		private readonly bool[] m_Dirty;
		private readonly bool[] m_Null;

		protected ComponentData(int columnCount)
		{
			m_Dirty = new bool[columnCount];
			m_Null = new bool[columnCount];
			ResetFlags(true);
		}

		public abstract int GetColumnIndex(string name);

		protected abstract void Copy(T from, T to);

		public object this[string column]
		{
			get { return GetType().GetField(column).GetValue(this); }
			set { GetType().GetField(column).SetValue(this, value); }
		}

		public void SetDirty(string column)
		{
			m_Dirty[GetColumnIndex(column)] = true;
		}

		public void SetNull(string column)
		{
			m_Null[GetColumnIndex(column)] = true;
		}

		public void SetNotNull(string column)
		{
			m_Null[GetColumnIndex(column)] = false;
		}

		public bool IsDirty(string column)
		{
			return m_Dirty[GetColumnIndex(column)];
		}

		public bool IsNull(string column)
		{
			return m_Null[GetColumnIndex(column)];
		}

		public void ResetFlags(bool isNull)
		{
			Array.Clear(m_Dirty);
			Array.Fill(m_Null, isNull);
		}
	}

	/// <summary>
	/// What components and collections share: table, keys, session, late-bound values, loading by key
	/// and transactions.
	/// </summary>
	public abstract class ComponentBase : IReadOnlyComponent
	{
		private static readonly Dictionary<string, string> m_Texts = new Dictionary<string, string>
		{
			{ "Component_ErrorInvalidValue", "{0} cannot take the value '{2}': it is not a {1}." },
			{ "Component_ErrorInvalidRecord", "{0} does not name an existing record." },
			{ "Component_ErrorNotEffective", "{0} is not effective." },
		};

		protected string m_sTableName;

		protected ComponentBase()
		{
		}

		protected ComponentBase(SerializationInfo info, StreamingContext context)
		{
		}

		protected List<DBRef> KeyColumns { get; } = new List<DBRef>();

		protected List<DBRef> IDColumns { get; } = new List<DBRef>();

		public UserInfo UserInfo { get; set; }

		public bool IsValid { get; set; }

		public bool IsLoaded { get; set; }

		public abstract string SystemLicense { get; }

		public abstract IComponentData UnderlyingDataStore { get; }

		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		internal SchemaTable Schema
		{
			get
			{
				SchemaTable table;
				GetTheSchemaTable(out table);
				return table;
			}
		}

		/// <summary>
		/// The schema of the component that the moniker names.
		/// </summary>
		internal static SchemaTable SchemaOf(string moniker)
		{
			return (ServerApplication.NewComponent(moniker, null) as ComponentBase)?.Schema;
		}

		public DataProvider GetProvider()
		{
			return UserInfo.GetProvider();
		}

		public static bool IsEmptyValue(object value)
		{
			return value == null || value is DBNull || value.Equals(NullDefault.StringDefault) || value.Equals(NullDefault.IntDefault) || value.Equals(NullDefault.DateTimeDefault);
		}

		public virtual object GetDataValue(string name)
		{
			return null;
		}

		public virtual Result SetDataValue(string name, object value)
		{
			return new Result(this, 28010, ResultSeverity.Error, name + " is not a column of " + m_sTableName + ".");
		}

		public virtual void SetDefaultValues()
		{
		}

		/// <summary>
		/// True while nothing is loaded and the key holds a value.
		/// </summary>
		protected bool CanAutoLoad(string column)
		{
			return !IsLoaded && HoldsValue(KeyColumns);
		}

		/// <summary>
		/// Loads by the key columns when they hold a value, else by the ID columns.
		/// </summary>
		public Result LoadByKey()
		{
			return Fill(Rows(HoldsValue(KeyColumns) ? KeyColumns : IDColumns));
		}

		internal abstract Result Fill(List<DataRow> rows);

		/// <summary>
		/// The stored rows whose columns equal this component's values in the given columns.
		/// </summary>
		internal List<DataRow> Rows(List<DBRef> columns)
		{
			if (!HoldsValue(columns))
			{
				return new List<DataRow>();
			}
			return GetProvider().Table(Schema).Select().Where(row => columns.All(column => Equals(row[column.Column], UnderlyingDataStore[column.Column]))).ToList();
		}

		private bool HoldsValue(List<DBRef> columns)
		{
			return columns.Count > 0 && columns.All(column => !IsEmptyValue(UnderlyingDataStore[column.Column]));
		}

		public Result BeginTransaction(string name)
		{
			return GetProvider().BeginTransaction(name);
		}

		public Result CommitTransaction(string name)
		{
			return GetProvider().CommitTransaction(name);
		}

		public Result RollBackTransaction(string name)
		{
			return GetProvider().RollBackTransaction(name);
		}

		protected string LoadLocalString(string key, params string[] args)
		{
			string text;
			return string.Format(m_Texts.TryGetValue(key, out text) ? text : key, args);
		}

		protected void NotifyParent()
		{
		}

		protected void InternalOnPropertyChanged(string name, object value)
		{
		}

		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			return Result.Success;
		}
	}

	/// <summary>
	/// A component that stores one row of its table, with its child components.
	/// </summary>
	public abstract class Component : ComponentBase, IComponent
	{
		private readonly Dictionary<string, IComponent> m_Children = new Dictionary<string, IComponent>();

		protected Component()
		{
		}

		protected Component(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// There is no effective dating here.
		/// </summary>
		public bool IsEffective
		{
			get { return true; }
		}

		public bool IsDirty(string column)
		{
			return UnderlyingDataStore.IsDirty(column);
		}

		protected virtual Result CheckAllRequired()
		{
			return Result.Success;
		}

		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}

		public virtual Result Add()
		{
			return AddInternal();
		}

		public virtual Result Update()
		{
			return UpdateInternal();
		}

		public virtual Result Delete()
		{
			return DeleteInternal();
		}

		/// <summary>
		/// Validates and inserts the row: an empty primary key gets the table's next number, which,
		/// as from a key sequence, is never given again, even after a delete or a rollback; empty
		/// columns take the schema's default; the stored values are then read back.
		/// </summary>
		protected Result AddInternal()
		{
			Result result = CheckAllRequired() + CheckChildrenInDatabase();
			if (!result.IsSuccess)
			{
				return result;
			}
			SchemaTable schema = Schema;
			DataTable table = GetProvider().Table(schema);
			DataRow row = table.NewRow();
			foreach (SchemaColumn column in schema.Columns.Values)
			{
				row[column.Name] = UnderlyingDataStore.IsNull(column.Name) && column.DefaultValue != "" ? DataProvider.Default(column, table.Columns[column.Name].DataType) : UnderlyingDataStore[column.Name];
			}
			foreach (string key in schema.PrimaryKeyColl.Where(key => IsEmptyValue(row[key])))
			{
				int last = Math.Max(table.ExtendedProperties[key] as int? ?? 0, table.Select().Select(stored => (int)stored[key]).DefaultIfEmpty(0).Max());
				table.ExtendedProperties[key] = last + 1;
				row[key] = last + 1;
			}
			table.Rows.Add(row);
			Read(row);
			return result + GetProvider().Written();
		}

		/// <summary>
		/// Validates and writes the changed columns into the row with this key.
		/// </summary>
		protected Result UpdateInternal()
		{
			Result result = CheckAllRequired() + CheckChildrenInDatabase();
			if (!result.IsSuccess)
			{
				return result;
			}
			DataRow row = Rows(KeyColumns).FirstOrDefault();
			if (row == null)
			{
				return CheckInDatabase();
			}
			foreach (SchemaColumn column in Schema.Columns.Values.Where(column => UnderlyingDataStore.IsDirty(column.Name)))
			{
				row[column.Name] = UnderlyingDataStore[column.Name];
			}
			UnderlyingDataStore.ResetFlags(false);
			return result + GetProvider().Written();
		}

		protected Result DeleteInternal()
		{
			DataRow row = Rows(KeyColumns).FirstOrDefault();
			if (row == null)
			{
				return CheckInDatabase();
			}
			row.Delete();
			return GetProvider().Written();
		}

		/// <summary>
		/// Succeeds when a row with this key is stored.
		/// </summary>
		public Result CheckInDatabase()
		{
			return Rows(KeyColumns).Count > 0 ? Result.Success : new Result(this, 2026, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", m_sTableName));
		}

		/// <summary>
		/// Loads the first row that passes the filter.
		/// </summary>
		public Result Load(DBOperativeCollection scope, DBOperativeCollection filter)
		{
			return Fill(GetProvider().Select(Schema, filter, null, null));
		}

		public Result Clear()
		{
			SetDefaultValues();
			UnderlyingDataStore.ResetFlags(true);
			m_Children.Clear();
			IsLoaded = false;
			IsValid = false;
			return Result.Success;
		}

		internal override Result Fill(List<DataRow> rows)
		{
			if (rows.Count == 0)
			{
				return Result.NoDataFound;
			}
			m_Children.Clear();
			Read(rows[0]);
			return Result.Success;
		}

		internal void Read(DataRow row)
		{
			foreach (SchemaColumn column in Schema.Columns.Values)
			{
				UnderlyingDataStore[column.Name] = row[column.Name];
			}
			UnderlyingDataStore.ResetFlags(false);
			IsLoaded = true;
			IsValid = true;
		}

		/// <summary>
		/// The child held for the property; when there is none and create is set, a new one is made
		/// and the result's first entry has code 30.
		/// </summary>
		protected Result GetChild(string moniker, string property, ref IComponent component, bool create)
		{
			if (m_Children.TryGetValue(property, out component) || !create)
			{
				return Result.Success;
			}
			component = (IComponent)ServerApplication.NewComponent(moniker, UserInfo);
			m_Children[property] = component;
			return new Result(this, 30, ResultSeverity.Information, property + " was created.");
		}

		protected void SetChild(string moniker, string property, IComponent component)
		{
			m_Children[property] = component;
		}

		protected void RemoveChild(string moniker, string property)
		{
			m_Children.Remove(property);
		}
	}

	/// <summary>
	/// A component that holds one child, made from ChildMoniker, per matching row.
	/// </summary>
	public abstract class ComponentCollection : ComponentBase, IComponentCollection
	{
		private readonly List<IComponent> m_Items = new List<IComponent>();

		protected ComponentCollection()
		{
		}

		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected abstract string ChildMoniker { get; }

		public int Count
		{
			get { return m_Items.Count; }
		}

		public Result Load(DBOperativeCollection where)
		{
			return Fill(GetProvider().Select(Schema, where, null, null));
		}

		internal override Result Fill(List<DataRow> rows)
		{
			m_Items.Clear();
			foreach (DataRow row in rows)
			{
				Component child = (Component)ServerApplication.NewComponent(ChildMoniker, UserInfo);
				child.Read(row);
				m_Items.Add(child);
			}
			IsLoaded = true;
			return rows.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		public IEnumerator GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}
	}
}
