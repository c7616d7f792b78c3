using System;
using System.CodeDom.Compiler;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using Welririx;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Utility;
using Welririx.Hbo;
using Welririx.Common.Validation;
using Welririx.StandardCost;
using Welririx.Extensible;
using Welririx.Utilities;

namespace Welririx.SolidWasteManagement
{
	/// <summary>
	/// SolidWasteRouteCollectionBase object for SWROUTE
	/// </summary>
	[GeneratedCode("Component Template Generator Rev 8.4.0.0", "8.4.0.0")]
	public class SolidWasteRouteCollectionBase : 
		ComponentCollection, 
		ISolidWasteRouteCollectionBase
	{
		#region Internal Data Storage
		private SolidWasteRouteBase.SolidWasteRouteBaseData _solidWasteRouteBaseData = new SolidWasteRouteBase.SolidWasteRouteBaseData();
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor of the object.
		/// </summary>
		public SolidWasteRouteCollectionBase() : base()
		{
			this.m_sTableName = "SWROUTE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ROUTEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ROUTEID"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor for serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public SolidWasteRouteCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "SWROUTE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ROUTEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ROUTEID"));
			SetDefaultValues(); 
		}
		#endregion

		#region Properties
		#region Key Columns
		/// <summary>
		/// Route Number
		/// </summary>
		public virtual int RouteKey
		{
			get
			{
				return _solidWasteRouteBaseData.ROUTEKEY;
			}
			set
			{
				bool setParent = false;
				bool propertyChanged = false;
				if (_solidWasteRouteBaseData.ROUTEKEY != value)
				{
					_solidWasteRouteBaseData.SetDirty("ROUTEKEY");
					propertyChanged = true;
					
					IsValid = false;
					IsLoaded = false;
					setParent = true;
				}

				if (IsEmptyValue(value))
				{
					_solidWasteRouteBaseData.SetNull("ROUTEKEY");
					_solidWasteRouteBaseData.ROUTEKEY = NullDefault.IntDefault;
				}
				else
				{
					_solidWasteRouteBaseData.SetNotNull("ROUTEKEY");
					_solidWasteRouteBaseData.ROUTEKEY = value;
				}

				if (setParent)
				{
					NotifyParent();
				}

				if (propertyChanged)
				{ 
					InternalOnPropertyChanged("ROUTEKEY", _solidWasteRouteBaseData.ROUTEKEY);
				}
			}
		}
		#endregion

		#region ComponentCollection
		/// <summary>
		/// Returns the System License this component should be associated with.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return @"Solid Waste Management";
			}
		}

		/// <summary>
		/// Underlying Data Store
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PresentationDatabase)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._solidWasteRouteBaseData;
			}
		}

		/// <summary>
		/// Child moniker
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.SolidWasteManagement.SolidWasteRoute"; }
		}

		/// <summary>
		/// GetDataValue 
		/// </summary>
		/// <param name="name">Property name</param>
		/// <returns>Object containing underlying value.</returns>
		public override object GetDataValue(string name)
		{
			object result = null;

			switch (name.ToUpper())
			{
				case @"ROUTEKEY":
					result = _solidWasteRouteBaseData.ROUTEKEY;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}

			return result;
		}

		/// <summary>
		/// GetSchemaTable
		/// </summary>
		/// <param name="oTable">The schema table</param>
		/// <returns>The result of the operation</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return SolidWasteRouteBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Retrieves the schema table.
		/// </summary>
		/// <param name="oTable">The schema table</param>
		/// <returns>The result of the operation</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			return SolidWasteRouteBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// SetDataValue
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <param name="value">Object containing value to set.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case @"ROUTEKEY":
					if (value is Int32)
					{
						if ((Int32)value != this._solidWasteRouteBaseData.ROUTEKEY)
						{
							_solidWasteRouteBaseData.SetDirty("ROUTEKEY");
							IsValid = false;
							IsLoaded = false;
							this._solidWasteRouteBaseData.ROUTEKEY = ((Int32)value);
							NotifyParent();
							InternalOnPropertyChanged("ROUTEKEY", _solidWasteRouteBaseData.ROUTEKEY);
						};

						if (IsEmptyValue(value))
						{
							_solidWasteRouteBaseData.SetNull("ROUTEKEY");
						}
						else
						{
							_solidWasteRouteBaseData.SetNotNull("ROUTEKEY");
						};

					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					};
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		/// <summary>
		/// Set the default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_solidWasteRouteBaseData.ADDBY = NullDefault.StringDefault;
			_solidWasteRouteBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_solidWasteRouteBaseData.ISFRI = "N";
			_solidWasteRouteBaseData.ISMON = "N";
			_solidWasteRouteBaseData.ISSAT = "N";
			_solidWasteRouteBaseData.ISSUN = "N";
			_solidWasteRouteBaseData.ISTHUR = "N";
			_solidWasteRouteBaseData.ISTUES = "N";
			_solidWasteRouteBaseData.ISWED = "N";
			_solidWasteRouteBaseData.MODBY = NullDefault.StringDefault;
			_solidWasteRouteBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_solidWasteRouteBaseData.ROUTEDESC = NullDefault.StringDefault;
			_solidWasteRouteBaseData.ROUTEID = NullDefault.StringDefault;
			_solidWasteRouteBaseData.ROUTEKEY = NullDefault.IntDefault;
			_solidWasteRouteBaseData.RTTIME = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
		#endregion
	}
}
