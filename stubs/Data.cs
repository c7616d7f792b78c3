// Stand-in for the framework: replaces Welririx.Core.Data (schemas, SchemaLoader, DataSource, operatives) and the suite's database with one in-memory DataSet per session.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
	public enum TableType
	{
		Table,
		User
	}

	public enum ComparisonOperator
	{
		EqualTo,
		EqualsTo = EqualTo,
		GreaterThan,
		GreaterThanOrEqualTo,
		LessThanOrEqualTo
	}

	public enum OrderByDirection
	{
		Ascending
	}

	/// <summary>
	/// The description of one table: its columns, keys and unique columns.
	/// </summary>
	public class SchemaTable
	{
		public string Name;
		public string Owner;
		public string CommonID;
		public string ProductFamily;
		public bool HasNullRec;
		public string Moniker;
		public TableType TableType;
		public Dictionary<string, SchemaColumn> Columns = new Dictionary<string, SchemaColumn>();
		public List<string> PrimaryKeyColl = new List<string>();
		public List<string> UniqueConstraintColl = new List<string>();
	}

	public class SchemaColumn
	{
		public string Name;
		public string CommonID;
		public string DataType;
		public SchemaTable ParentObject;
		public int Length;
		public short UseSearchOrder;
		public short ShowSearchOrder;
		public string DefaultValue;
		public bool HasCheckConstraint;
		public string Key;
		public string RefTable;
		public string FKey;
		public string FKeyAsCommonID;
		public string FKeyColName;
	}

	/// <summary>
	/// A column of a table, by name.
	/// </summary>
	public class DBRef
	{
		public DBRef(string table, string column)
		{
			Table = table;
			Column = column;
		}

		public string Table { get; }

		public string Column { get; }
	}

	public class CRelation
	{
		public string Name;
		public string FromProdFamAndTable;
		public string FromKey;
		public string ToProdFamAndTable;
		public string ToKey;
		public string CommonID;
	}

	public class RelationPool : Dictionary<string, CRelation>
	{
	}

	/// <summary>
	/// The tables that a query may read.
	/// </summary>
	public class CDBSchema
	{
		public List<SchemaTable> Tables = new List<SchemaTable>();

		/// <summary>
		/// The table named "Family.CommonID", or null.
		/// </summary>
		public SchemaTable Find(string familyAndCommonID)
		{
			return Tables.FirstOrDefault(table => table.ProductFamily + "." + table.CommonID == familyAndCommonID);
		}
	}

	/// <summary>
	/// A table or column path of CommonIDs ("Table.Column.Column"), with a comparison or an order.
	/// </summary>
	public class IDOperativeByCommonID
	{
		public IDOperativeByCommonID(string family, string path)
		{
			Family = family;
			Path = path;
		}

		public IDOperativeByCommonID(string family, string path, ComparisonOperator comparison, object value) : this(family, path)
		{
			Comparison = comparison;
			Value = value;
		}

		public IDOperativeByCommonID(string family, string path, OrderByDirection direction) : this(family, path)
		{
		}

		public string Family { get; }

		public string Path { get; }

		public ComparisonOperator Comparison { get; }

		public object Value { get; }

		/// <summary>
		/// Whether a row's value at the path passes this comparison.
		/// </summary>
		public bool Matches(object value)
		{
			int order = DataProvider.Compare(value, Value);
			switch (Comparison)
			{
				case ComparisonOperator.GreaterThan:
					return order > 0;
				case ComparisonOperator.GreaterThanOrEqualTo:
					return order >= 0;
				case ComparisonOperator.LessThanOrEqualTo:
					return order <= 0;
				default:
					return order == 0;
			}
		}
	}

	public class DBOperativeCollection : List<IDOperativeByCommonID>
	{
	}

	/// <summary>
	/// The session's database: one DataTable per schema table, made on first use, and the open
	/// transactions. Changes last once no transaction is open; a rollback undoes all since then.
	/// </summary>
	public class DataProvider
	{
		private readonly DataSet m_Data = new DataSet();
		private readonly List<string> m_Transactions = new List<string>();

		internal DataTable Table(SchemaTable schema)
		{
			DataTable table = m_Data.Tables[schema.Name];
			if (table != null)
			{
				return table;
			}
			table = m_Data.Tables.Add(schema.Name);
			table.ExtendedProperties["Schema"] = schema;
			foreach (SchemaColumn column in schema.Columns.Values)
			{
				Type type = column.DataType == "I" ? typeof(int) : column.DataType == "T" ? typeof(DateTime) : typeof(string);
				DataColumn dataColumn = table.Columns.Add(column.Name, type);
				dataColumn.DefaultValue = type == typeof(int) ? NullDefault.IntDefault : type == typeof(DateTime) ? NullDefault.DateTimeDefault : NullDefault.StringDefault;
				dataColumn.MaxLength = type == typeof(string) && column.Length > 0 ? column.Length : -1;
				dataColumn.Unique = schema.UniqueConstraintColl.Contains(column.CommonID);
			}
			table.PrimaryKey = schema.PrimaryKeyColl.Select(key => table.Columns[key]).ToArray();
			if (schema.HasNullRec)
			{
				DataRow row = table.NewRow();
				foreach (SchemaColumn column in schema.Columns.Values.Where(column => column.DefaultValue != ""))
				{
					row[column.Name] = Default(column, table.Columns[column.Name].DataType);
				}
				row[schema.PrimaryKeyColl[0]] = 1;
				table.Rows.Add(row);
			}
			table.AcceptChanges();
			return table;
		}

		/// <summary>
		/// A column's schema default: GETDATE() is now.
		/// </summary>
		internal static object Default(SchemaColumn column, Type type)
		{
			return column.DefaultValue == "GETDATE()" ? DateTime.Now : Convert.ChangeType(column.DefaultValue, type);
		}

		/// <summary>
		/// The rows of the table that pass every filter, sorted by the order operatives. A path step
		/// through a foreign key goes on in the table it names, taken from joined when given.
		/// </summary>
		internal List<DataRow> Select(SchemaTable schema, DBOperativeCollection filters, DBOperativeCollection orderBy, CDBSchema joined)
		{
			IEnumerable<DataRow> rows = Table(schema).Select().Where(row => filters.All(filter => filter.Matches(Value(row, filter.Path, joined))));
			IOrderedEnumerable<DataRow> ordered = rows.OrderBy(row => 0);
			foreach (IDOperativeByCommonID order in orderBy ?? new DBOperativeCollection())
			{
				ordered = ordered.ThenBy(row => Value(row, order.Path, joined), Comparer<object>.Create(Compare));
			}
			return ordered.ToList();
		}

		/// <summary>
		/// The value at a path of CommonIDs; the first step names the row's own table.
		/// </summary>
		internal object Value(DataRow row, string path, CDBSchema joined)
		{
			string[] steps = path.Split('.');
			object value = null;
			for (int step = 1; step < steps.Length && row != null; step++)
			{
				SchemaTable schema = (SchemaTable)row.Table.ExtendedProperties["Schema"];
				SchemaColumn column = schema.Columns.Values.FirstOrDefault(candidate => string.Equals(candidate.CommonID, steps[step], StringComparison.OrdinalIgnoreCase));
				if (column == null)
				{
					throw new ArgumentException(steps[step] + " is not a column of " + schema.CommonID + ".");
				}
				value = row[column.Name];
				if (step + 1 < steps.Length)
				{
					SchemaTable target = joined == null ? ComponentBase.SchemaOf("Welririx." + column.FKeyAsCommonID) : joined.Find(column.FKeyAsCommonID);
					if (target == null)
					{
						throw new ArgumentException("The table that " + schema.CommonID + "." + column.CommonID + " refers to is not in the schema.");
					}
					row = Table(target).Select().FirstOrDefault(candidate => Equals(candidate[column.FKeyColName], value));
					value = DBNull.Value;
				}
			}
			return value;
		}

		internal static int Compare(object first, object second)
		{
			first = first is DBNull ? null : first;
			second = second is DBNull ? null : second;
			return Comparer.Default.Compare(first, first == null || second == null ? second : Convert.ChangeType(second, first.GetType()));
		}

		internal Result BeginTransaction(string name)
		{
			m_Transactions.Add(name);
			return Result.Success;
		}

		internal Result CommitTransaction(string name)
		{
			Result result = Close(name);
			return result + Written();
		}

		internal Result RollBackTransaction(string name)
		{
			Result result = Close(name);
			m_Data.RejectChanges();
			return result;
		}

		/// <summary>
		/// Makes the changes last when no transaction is open.
		/// </summary>
		internal Result Written()
		{
			if (m_Transactions.Count == 0)
			{
				m_Data.AcceptChanges();
			}
			return Result.Success;
		}

		private Result Close(string name)
		{
			if (m_Transactions.Count == 0 || m_Transactions[m_Transactions.Count - 1] != name)
			{
				return new Result(this, 2034, ResultSeverity.Error, "Transaction " + name + " is not the innermost open one.");
			}
			m_Transactions.RemoveAt(m_Transactions.Count - 1);
			return Result.Success;
		}
	}

	/// <summary>
	/// Builds the schema of a query from the components that CommonIDs name.
	/// </summary>
	public class SchemaLoader
	{
		public SchemaLoader(DataProvider provider)
		{
		}

		/// <summary>
		/// A new schema holding the table of the component Welririx.family.commonID.
		/// </summary>
		public Result GenerateSchemaByCommonID(string family, string commonID, out CDBSchema schema)
		{
			schema = new CDBSchema();
			return Join(schema, ComponentBase.SchemaOf("Welririx." + family + "." + commonID), family + "." + commonID);
		}

		/// <summary>
		/// Adds the table that the foreign key column "Table.Column" refers to.
		/// </summary>
		public Result AddToSchemaByCommonID(string family, string path, ref CDBSchema schema)
		{
			string[] steps = path.Split('.');
			SchemaColumn column = schema?.Find(family + "." + steps[0])?.Columns.Values.FirstOrDefault(candidate => candidate.CommonID == steps[steps.Length - 1]);
			return Join(schema, column == null ? null : ComponentBase.SchemaOf("Welririx." + column.FKeyAsCommonID), family + "." + path);
		}

		private Result Join(CDBSchema schema, SchemaTable table, string name)
		{
			if (table == null)
			{
				return new Result(this, 2035, ResultSeverity.Error, name + " names no table.");
			}
			schema.Tables.Add(table);
			return Result.Success;
		}
	}

	/// <summary>
	/// Queries over the tables of a schema.
	/// </summary>
	public class DataSource
	{
		private CDBSchema m_Schema;
		private DataProvider m_Provider;

		public Result Init(CDBSchema schema, DataProvider provider)
		{
			m_Schema = schema;
			m_Provider = provider;
			return Result.Success;
		}

		/// <summary>
		/// The rows of the scope's table that pass the filters, in order, as one table.
		/// </summary>
		public Result Select(DBOperativeCollection scope, DBOperativeCollection filters, DBOperativeCollection orderBy, out DataSet dataSet)
		{
			dataSet = new DataSet();
			try
			{
				SchemaTable schema = Table(scope[0]);
				DataTable table = m_Provider.Table(schema).Clone();
				dataSet.Tables.Add(table);
				List<DataRow> rows = m_Provider.Select(schema, filters, orderBy, m_Schema);
				rows.ForEach(row => table.ImportRow(row));
				return rows.Count == 0 ? Result.NoDataFound : Result.Success;
			}
			catch (ArgumentException ex)
			{
				return new Result(this, 2036, ResultSeverity.Error, ex.Message);
			}
		}

		public Result SelectMax(DBOperativeCollection fields, DBOperativeCollection where, ref object value)
		{
			return Extreme(fields, where, 1, ref value);
		}

		public Result SelectMin(DBOperativeCollection fields, DBOperativeCollection where, ref object value)
		{
			return Extreme(fields, where, -1, ref value);
		}

		/// <summary>
		/// The largest (sign 1) or smallest (sign -1) value of the first field over the matching
		/// rows; DBNull when no row matches.
		/// </summary>
		private Result Extreme(DBOperativeCollection fields, DBOperativeCollection where, int sign, ref object value)
		{
			try
			{
				value = DBNull.Value;
				foreach (DataRow row in m_Provider.Select(Table(fields[0]), where, null, m_Schema))
				{
					object candidate = m_Provider.Value(row, fields[0].Path, m_Schema);
					if (value is DBNull || sign * DataProvider.Compare(candidate, value) > 0)
					{
						value = candidate;
					}
				}
				return Result.Success;
			}
			catch (ArgumentException ex)
			{
				return new Result(this, 2036, ResultSeverity.Error, ex.Message);
			}
		}

		private SchemaTable Table(IDOperativeByCommonID operative)
		{
			SchemaTable table = m_Schema.Find(operative.Family + "." + operative.Path.Split('.')[0]);
			if (table == null)
			{
				throw new ArgumentException(operative.Path + " is not in the schema.");
			}
			return table;
		}
	}
}
