// Stand-in for the framework: replaces the Property module's Address (Welririx.Property), the component of table ADDRESS that a stop's AddressKey names.
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
	public interface IAddress : IComponent
	{
		int AddressKey { get; set; }
	}

	/// <summary>
	/// An address: only its key, ADDRKEY, with a null record.
	/// </summary>
	public class Address : Component, IAddress
	{
		private static SchemaTable m_SchemaTable;
		private readonly AddressData m_Data = new AddressData();

		public Address()
		{
			m_sTableName = "ADDRESS";
			KeyColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
		}

		public int AddressKey
		{
			get { return m_Data.ADDRKEY; }
			set
			{
				if (m_Data.ADDRKEY != value)
				{
					m_Data.SetDirty("ADDRKEY");
					IsLoaded = false;
				}
				m_Data.ADDRKEY = value;
				m_Data.SetNotNull("ADDRKEY");
			}
		}

		public override string SystemLicense
		{
			get { return "Property"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return m_Data; }
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable table = new SchemaTable { Name = "ADDRESS", Owner = "Property", CommonID = "Address", ProductFamily = "Property", HasNullRec = true, Moniker = "Welririx.Property.Address", TableType = TableType.Table };
				table.Columns.Add("ADDRKEY", new SchemaColumn { Name = "ADDRKEY", CommonID = "AddressKey", DataType = "I", ParentObject = table, DefaultValue = "", Key = "PRIMARY" });
				table.PrimaryKeyColl.Add("ADDRKEY");
				m_SchemaTable = table;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		public class AddressData : ComponentData<AddressData>
		{
			public int ADDRKEY;

			public AddressData() : base(1)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return name.ToUpper() == "ADDRKEY" ? 0 : -1;
			}

			protected override void Copy(AddressData from, AddressData to)
			{
				to.ADDRKEY = from.ADDRKEY;
			}
		}
	}
}
