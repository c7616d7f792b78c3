using System;
using System.Runtime.Serialization;
using System.Xml.Schema; 

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.SolidWasteManagement
{
	/// 
	/// This class:
	/// - Extends the base collection class to allow you to store multiple objects of the same type and load them
	/// based on different critania.
	/// - Ultimately implements the IComponentCollection interface and the interfaces below it.
	///
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class SolidWasteRouteAddressCollectionBase : Welririx.Core.Business.ComponentCollection, ISolidWasteRouteAddressCollectionBase

	{
		/// The data object defined by SolidWasteRouteAddressBase;
		private SolidWasteRouteAddressBase.SolidWasteRouteAddressBaseData _solidWasteRouteAddressBaseData = new SolidWasteRouteAddressBase.SolidWasteRouteAddressBaseData();

		/// Constructor
		public SolidWasteRouteAddressCollectionBase() : base()
		{
			m_sTableName = "SWRTADDR";
			this.KeyColumns.Add( new DBRef( m_sTableName,  SolidWasteRouteAddressBase.RTADDRKEY ) );
			this.SetDefaultValues();
		}

		/// Serialization Constructor
		public SolidWasteRouteAddressCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "SWRTADDR";
			this.KeyColumns.Add( new DBRef( m_sTableName,  SolidWasteRouteAddressBase.RTADDRKEY ) );
			this.SetDefaultValues();
		}

		#region Properties

		/// <summary>
		/// Gets the ChildMoniker
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.SolidWasteManagement.SolidWasteRouteAddress"; }
		}

		/// <summary>
		/// The AddressKey value for all objects in the collection.
		/// </summary>
		
		public virtual int AddressKey
		{
			get 
			{ 
				if (this.CanAutoLoad(SolidWasteRouteAddressBase.ADDRKEY))
					this.LoadByKey();
				return _solidWasteRouteAddressBaseData.ADDRKEY; 
			} 
			set 
			{ 
				if (this.CanAutoLoad(SolidWasteRouteAddressBase.ADDRKEY))
					this.LoadByKey();
				bool changed = false; 
				// If the new value is different from the stored value then modify it 
				if (_solidWasteRouteAddressBaseData.ADDRKEY != value)
				{ 
					_solidWasteRouteAddressBaseData.SetDirty( SolidWasteRouteAddressBase.ADDRKEY ); 
					changed = true; 
				} 
				if ( Component.IsEmptyValue(value) ) 
				{
					_solidWasteRouteAddressBaseData.SetNull( SolidWasteRouteAddressBase.ADDRKEY );
					_solidWasteRouteAddressBaseData.ADDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_solidWasteRouteAddressBaseData.SetNotNull( SolidWasteRouteAddressBase.ADDRKEY ); 
					_solidWasteRouteAddressBaseData.ADDRKEY = value;
				}

				// If the value has been changed then notify the listeners 
				if(changed) 
					this.InternalOnPropertyChanged(SolidWasteRouteAddressBase.ADDRKEY, _solidWasteRouteAddressBaseData.ADDRKEY);
			} 
		}
		
		/// <summary>
		/// The RouteAddressKey value for all objects in the collection.
		/// </summary>
		
		public virtual int RouteAddressKey
		{
			get 
			{ 
				return _solidWasteRouteAddressBaseData.RTADDRKEY; 
			} 
			set 
			{ 
				bool changed = false; 
				bool raiseEvent = false; 
				if (_solidWasteRouteAddressBaseData.RTADDRKEY != value)
				{ 
					_solidWasteRouteAddressBaseData.SetDirty( SolidWasteRouteAddressBase.RTADDRKEY ); 
					raiseEvent = true; 
					this.IsValid = false;
					this.IsLoaded = false;
					changed = true; 
				} 
				if ( Component.IsEmptyValue(value) ) 
				{
					_solidWasteRouteAddressBaseData.SetNull( SolidWasteRouteAddressBase.RTADDRKEY );
					_solidWasteRouteAddressBaseData.RTADDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_solidWasteRouteAddressBaseData.SetNotNull( SolidWasteRouteAddressBase.RTADDRKEY ); 
					_solidWasteRouteAddressBaseData.RTADDRKEY = value;
				}
				if(changed) 
					this.NotifyParent();

				// If the value has been changed then notify the listeners 
				if(raiseEvent) 
					this.InternalOnPropertyChanged(SolidWasteRouteAddressBase.RTADDRKEY, _solidWasteRouteAddressBaseData.RTADDRKEY);
			} 
		}
		
		/// <summary>
		/// The RouteKey value for all objects in the collection.
		/// </summary>
		
		public virtual int RouteKey
		{
			get 
			{ 
				if (this.CanAutoLoad(SolidWasteRouteAddressBase.ROUTEKEY))
					this.LoadByKey();
				return _solidWasteRouteAddressBaseData.ROUTEKEY; 
			} 
			set 
			{ 
				if (this.CanAutoLoad(SolidWasteRouteAddressBase.ROUTEKEY))
					this.LoadByKey();
				bool changed = false; 
				// If the new value is different from the stored value then modify it 
				if (_solidWasteRouteAddressBaseData.ROUTEKEY != value)
				{ 
					_solidWasteRouteAddressBaseData.SetDirty( SolidWasteRouteAddressBase.ROUTEKEY ); 
					changed = true; 
				} 
				if ( Component.IsEmptyValue(value) ) 
				{
					_solidWasteRouteAddressBaseData.SetNull( SolidWasteRouteAddressBase.ROUTEKEY );
					_solidWasteRouteAddressBaseData.ROUTEKEY = NullDefault.IntDefault;
				}
				else
				{
					_solidWasteRouteAddressBaseData.SetNotNull( SolidWasteRouteAddressBase.ROUTEKEY ); 
					_solidWasteRouteAddressBaseData.ROUTEKEY = value;
				}

				// If the value has been changed then notify the listeners 
				if(changed) 
					this.InternalOnPropertyChanged(SolidWasteRouteAddressBase.ROUTEKEY, _solidWasteRouteAddressBaseData.ROUTEKEY);
			} 
		}
		
		/// <summary>
		/// The System license for this component type.
		/// This string corresponds to a Welririx license.
		/// </summary>
		public override string SystemLicense { get {  return "Solid Waste Management"; 
		 } }

		/// <summary>
		/// The UnderlyingDataStore provides an interface to the data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore { get { return _solidWasteRouteAddressBaseData; } }


		#endregion


		#region Data Manipulation Methods

		/// <summary>
		/// Gets a component data value for the component.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <returns>The value of the property.</returns>
		
		public override object GetDataValue(string	name)
		{
			object value = null;
			switch (name.ToUpper())
			{ 
				case SolidWasteRouteAddressBase.ADDRKEY:
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					value = _solidWasteRouteAddressBaseData.ADDRKEY;
					break;
				case SolidWasteRouteAddressBase.ROUTEKEY:
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					value = _solidWasteRouteAddressBaseData.ROUTEKEY;
					break;
				case SolidWasteRouteAddressBase.RTADDRKEY:
					value = _solidWasteRouteAddressBaseData.RTADDRKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		/// <summary>
		/// <para>Retrieves the schema information.</para>
		/// </summary>
		/// <param name="oTable">An out parameter is the schema object defining the part of the database this component represents.</param>
		/// <returns>
		///	<see cref="Welririx.Core.Result"/>
		///	</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return SolidWasteRouteAddressBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// <para>Retrieves the schema information.</para>
		/// </summary>
		/// <param name="oTable">An out parameter is the schema object defining the part of the database this component represents.</param>
		/// <returns>
		///	<see cref="Welririx.Core.Result"/>
		///	</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return SolidWasteRouteAddressBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Sets the value for a specified data item in this component.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <param name="value">The value to be set to the property.</param>
		/// <returns>
		///	<see cref="Welririx.Core.Result"/>
		///	</returns>
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case SolidWasteRouteAddressBase.ADDRKEY:
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.Int32)
					{ 
						if ((System.Int32)value != _solidWasteRouteAddressBaseData.ADDRKEY) 
						{
							_solidWasteRouteAddressBaseData.SetDirty( SolidWasteRouteAddressBase.ADDRKEY );
							_solidWasteRouteAddressBaseData.ADDRKEY =(System.Int32) value;
							// Fire a PropertyChange event. 
							this.InternalOnPropertyChanged(SolidWasteRouteAddressBase.ADDRKEY, _solidWasteRouteAddressBaseData.ADDRKEY);
						} 
						if ( Component.IsEmptyValue(value) )
							_solidWasteRouteAddressBaseData.SetNull( SolidWasteRouteAddressBase.ADDRKEY );
						else
							_solidWasteRouteAddressBaseData.SetNotNull( SolidWasteRouteAddressBase.ADDRKEY );
					} 
					else 
						result = new Result(28011, ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					break;
				case SolidWasteRouteAddressBase.ROUTEKEY:
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if(value is System.Int32)
					{ 
						if ((System.Int32)value != _solidWasteRouteAddressBaseData.ROUTEKEY) 
						{
							_solidWasteRouteAddressBaseData.SetDirty( SolidWasteRouteAddressBase.ROUTEKEY );
							_solidWasteRouteAddressBaseData.ROUTEKEY =(System.Int32) value;
							// Fire a PropertyChange event. 
							this.InternalOnPropertyChanged(SolidWasteRouteAddressBase.ROUTEKEY, _solidWasteRouteAddressBaseData.ROUTEKEY);
						} 
						if ( Component.IsEmptyValue(value) )
							_solidWasteRouteAddressBaseData.SetNull( SolidWasteRouteAddressBase.ROUTEKEY );
						else
							_solidWasteRouteAddressBaseData.SetNotNull( SolidWasteRouteAddressBase.ROUTEKEY );
					} 
					else 
						result = new Result(28011, ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					break;
				case SolidWasteRouteAddressBase.RTADDRKEY:
					if(value is System.Int32)
					{ 
						if ((System.Int32)value != _solidWasteRouteAddressBaseData.RTADDRKEY) 
						{
							_solidWasteRouteAddressBaseData.SetDirty( SolidWasteRouteAddressBase.RTADDRKEY );
							this.IsValid = false;
							this.IsLoaded = false;
							_solidWasteRouteAddressBaseData.RTADDRKEY =(System.Int32) value;
							this.NotifyParent();
							// Fire a PropertyChange event. 
							this.InternalOnPropertyChanged(SolidWasteRouteAddressBase.RTADDRKEY, _solidWasteRouteAddressBaseData.RTADDRKEY);
						} 
						if ( Component.IsEmptyValue(value) )
							_solidWasteRouteAddressBaseData.SetNull( SolidWasteRouteAddressBase.RTADDRKEY );
						else
							_solidWasteRouteAddressBaseData.SetNotNull( SolidWasteRouteAddressBase.RTADDRKEY );
					} 
					else 
						result = new Result(28011, ResultSeverity.Error, 
							this.LoadLocalString("Component_ErrorInvalidValue",
							name, "System.Int32", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;

		}

		/// <summary>
		/// <para>Sets this component's properties to default values.</para>
		///	</summary>
		public override void SetDefaultValues()
		{
			_solidWasteRouteAddressBaseData.ADDBY = NullDefault.StringDefault;
			_solidWasteRouteAddressBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_solidWasteRouteAddressBaseData.ADDRKEY = NullDefault.IntDefault;
			_solidWasteRouteAddressBaseData.COMMENTS = NullDefault.StringDefault;
			_solidWasteRouteAddressBaseData.INDEXNO = NullDefault.IntDefault;
			_solidWasteRouteAddressBaseData.MODBY = NullDefault.StringDefault;
			_solidWasteRouteAddressBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_solidWasteRouteAddressBaseData.ROUTEKEY = NullDefault.IntDefault;
			_solidWasteRouteAddressBaseData.RTADDRKEY = NullDefault.IntDefault;
			_solidWasteRouteAddressBaseData.SEQNO = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}

}
