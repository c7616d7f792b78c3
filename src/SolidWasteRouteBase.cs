#region Namespaces
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Attributes;
#endregion

namespace Welririx.SolidWasteManagement
{
  ///<summary>
  ///The SolidWasteRouteBase type is the generated base class for the SolidWasteRoute type. Each instance of the SolidWasteRouteBase type represents a row within the table SWROUTE within the underlying database, and this class captures all of the database-related logic and properties pertaining to its contained object.
  ///</summary>
  [System.CodeDom.Compiler.GeneratedCode("Contoso Systems - Contoso Civic Rev 8.4.0.0", "8.4.0.0")]
  public abstract class SolidWasteRouteBase : Welririx.Core.Business.Component, ISolidWasteRouteBase
    {
        #region Private Fields
        protected static SchemaTable m_SchemaTable;
        private SolidWasteRouteBase.SolidWasteRouteBaseData _solidWasteRouteBaseData = new SolidWasteRouteBase.SolidWasteRouteBaseData();
        private static object m_SchemaTableSync = new object();
        #endregion

        #region Template-Defined Component Constructors
        
        ///<summary>Default constructor for instantiating new components.</summary>
        public SolidWasteRouteBase() : base()
        {
            m_sTableName = "SWROUTE";
            KeyColumns.Add(new DBRef(m_sTableName,"ROUTEKEY"));
            IDColumns.Add(new DBRef(m_sTableName,"ROUTEID"));
            SetDefaultValues();
        }

        ///<summary>Default serialization constructor for instantiating new components.</summary>
        ///<param name="info">A streaming serialization info type containing the raw data to be serialized.</param>
        ///<param name="context">A serialization context block providing the directives for how deserialization is intended to proceed.</param>
        public SolidWasteRouteBase(SerializationInfo info, StreamingContext context) : base(info,context)
        {
            m_sTableName = "SWROUTE";
            KeyColumns.Add(new DBRef(m_sTableName,"ROUTEKEY")); 
            IDColumns.Add(new DBRef(m_sTableName,"ROUTEID")); 

            SetDefaultValues();
        }
        #endregion
      
        #region Public Component Properties

        ///<summary>Whether this route is expected to be serviced on Fridays.</summary>
        public virtual System.Boolean isFriday
        {
            get
            {
                #region Fetch from DataBase
				if (CanAutoLoad("ISFRI")){LoadByKey();}
                #endregion
                #region FetchFromBusinessObject
                return (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISFRI == "Y";
                #endregion
            }
            set
            {
                #region Fetch from DataBase
                if (CanAutoLoad("ISFRI")){LoadByKey();}
                #endregion
                Boolean bNotify = false;
                #region BusinessObjectProcessing
                if ((_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISFRI != (value == true ? "Y" : "N"))
                {
                    //Attach this data value to the "dirty" ChangeSet
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ISFRI");
                    bNotify = true;
                }
                if (IsEmptyValue(value))
                {
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ISFRI");
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISFRI = "N";
                }
                else
                {
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ISFRI");
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISFRI = (string)(value == true ? "Y" : "N");
                }
                if (bNotify){InternalOnPropertyChanged("ISFRI",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISFRI);}
                #endregion
            }
        }
        
        ///<summary>Whether this route is expected to be serviced on Mondays.</summary>
        public virtual System.Boolean isMonday
        {
            get
            {
                #region Fetch from DataBase
				if (CanAutoLoad("ISMON")){LoadByKey();}
                #endregion
                #region FetchFromBusinessObject
                return (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISMON == "Y";
                #endregion
            }
            set
            {
                #region Fetch from DataBase
                if (CanAutoLoad("ISMON")){LoadByKey();}
                #endregion
                Boolean bNotify = false;
                #region BusinessObjectProcessing
                if ((_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISMON != (value == true ? "Y" : "N"))
                {
                    //Attach this data value to the "dirty" ChangeSet
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ISMON");
                    bNotify = true;
                }
                if (IsEmptyValue(value))
                {
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ISMON");
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISMON = "N";
                }
                else
                {
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ISMON");
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISMON = (string)(value == true ? "Y" : "N");
                }
                if (bNotify){InternalOnPropertyChanged("ISMON",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISMON);}
                #endregion
            }
        }
        
        ///<summary>Whether this route is expected to be serviced on Saturdays.</summary>
        public virtual System.Boolean isSaturday
        {
            get
            {
                #region Fetch from DataBase
				if (CanAutoLoad("ISSAT")){LoadByKey();}
                #endregion
                #region FetchFromBusinessObject
                return (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSAT == "Y";
                #endregion
            }
            set
            {
                #region Fetch from DataBase
                if (CanAutoLoad("ISSAT")){LoadByKey();}
                #endregion
                Boolean bNotify = false;
                #region BusinessObjectProcessing
                if ((_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSAT != (value == true ? "Y" : "N"))
                {
                    //Attach this data value to the "dirty" ChangeSet
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ISSAT");
                    bNotify = true;
                }
                if (IsEmptyValue(value))
                {
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ISSAT");
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSAT = "N";
                }
                else
                {
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ISSAT");
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSAT = (string)(value == true ? "Y" : "N");
                }
                if (bNotify){InternalOnPropertyChanged("ISSAT",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSAT);}
                #endregion
            }
        }
        
        ///<summary>Whether this route is expected to be serviced on Sundays.</summary>
        public virtual System.Boolean isSunday
        {
            get
            {
                #region Fetch from DataBase
				if (CanAutoLoad("ISSUN")){LoadByKey();}
                #endregion
                #region FetchFromBusinessObject
                return (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSUN == "Y";
                #endregion
            }
            set
            {
                #region Fetch from DataBase
                if (CanAutoLoad("ISSUN")){LoadByKey();}
                #endregion
                Boolean bNotify = false;
                #region BusinessObjectProcessing
                if ((_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSUN != (value == true ? "Y" : "N"))
                {
                    //Attach this data value to the "dirty" ChangeSet
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ISSUN");
                    bNotify = true;
                }
                if (IsEmptyValue(value))
                {
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ISSUN");
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSUN = "N";
                }
                else
                {
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ISSUN");
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSUN = (string)(value == true ? "Y" : "N");
                }
                if (bNotify){InternalOnPropertyChanged("ISSUN",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSUN);}
                #endregion
            }
        }
        
        ///<summary>Whether this route is expected to be serviced on Thursdays.</summary>
        public virtual System.Boolean isThursday
        {
            get
            {
                #region Fetch from DataBase
				if (CanAutoLoad("ISTHUR")){LoadByKey();}
                #endregion
                #region FetchFromBusinessObject
                return (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTHUR == "Y";
                #endregion
            }
            set
            {
                #region Fetch from DataBase
                if (CanAutoLoad("ISTHUR")){LoadByKey();}
                #endregion
                Boolean bNotify = false;
                #region BusinessObjectProcessing
                if ((_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTHUR != (value == true ? "Y" : "N"))
                {
                    //Attach this data value to the "dirty" ChangeSet
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ISTHUR");
                    bNotify = true;
                }
                if (IsEmptyValue(value))
                {
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ISTHUR");
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTHUR = "N";
                }
                else
                {
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ISTHUR");
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTHUR = (string)(value == true ? "Y" : "N");
                }
                if (bNotify){InternalOnPropertyChanged("ISTHUR",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTHUR);}
                #endregion
            }
        }
        
        ///<summary>Whether this route is expected to be serviced on Tuesdays.</summary>
        public virtual System.Boolean isTuesday
        {
            get
            {
                #region Fetch from DataBase
				if (CanAutoLoad("ISTUES")){LoadByKey();}
                #endregion
                #region FetchFromBusinessObject
                return (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTUES == "Y";
                #endregion
            }
            set
            {
                #region Fetch from DataBase
                if (CanAutoLoad("ISTUES")){LoadByKey();}
                #endregion
                Boolean bNotify = false;
                #region BusinessObjectProcessing
                if ((_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTUES != (value == true ? "Y" : "N"))
                {
                    //Attach this data value to the "dirty" ChangeSet
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ISTUES");
                    bNotify = true;
                }
                if (IsEmptyValue(value))
                {
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ISTUES");
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTUES = "N";
                }
                else
                {
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ISTUES");
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTUES = (string)(value == true ? "Y" : "N");
                }
                if (bNotify){InternalOnPropertyChanged("ISTUES",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTUES);}
                #endregion
            }
        }
        
        ///<summary>Whether this route is expected to be serviced on Wednesdays.</summary>
        public virtual System.Boolean isWednesday
        {
            get
            {
                #region Fetch from DataBase
				if (CanAutoLoad("ISWED")){LoadByKey();}
                #endregion
                #region FetchFromBusinessObject
                return (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISWED == "Y";
                #endregion
            }
            set
            {
                #region Fetch from DataBase
                if (CanAutoLoad("ISWED")){LoadByKey();}
                #endregion
                Boolean bNotify = false;
                #region BusinessObjectProcessing
                if ((_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISWED != (value == true ? "Y" : "N"))
                {
                    //Attach this data value to the "dirty" ChangeSet
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ISWED");
                    bNotify = true;
                }
                if (IsEmptyValue(value))
                {
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ISWED");
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISWED = "N";
                }
                else
                {
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ISWED");
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISWED = (string)(value == true ? "Y" : "N");
                }
                if (bNotify){InternalOnPropertyChanged("ISWED",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISWED);}
                #endregion
            }
        }
        
        ///<summary>The description of this Route.</summary>
        public virtual System.String RouteDescription
        {
            get
            {
                #region Fetch from DataBase
				if (CanAutoLoad("ROUTEDESC")){LoadByKey();}
                #endregion
                #region FetchFromBusinessObject
                return (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEDESC;
                #endregion
            }
            set
            {
                #region Fetch from DataBase
                if (CanAutoLoad("ROUTEDESC")){LoadByKey();}
                #endregion
                Boolean bNotify = false;
                #region BusinessObjectProcessing
                if ((_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEDESC != value)
                {
                    //Attach this data value to the "dirty" ChangeSet
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ROUTEDESC");
                    bNotify = true;
                }
                if (IsEmptyValue(value))
                {
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ROUTEDESC");
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEDESC = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ROUTEDESC");
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEDESC = value;
                }
                if (bNotify){InternalOnPropertyChanged("ROUTEDESC",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEDESC);}
                #endregion
            }
        }
        
        ///<summary>The Route ID of this Route.</summary>
        public virtual System.String RouteID
        {
            get
            {
                #region Fetch from DataBase
				if (CanAutoLoad("ROUTEID")){LoadByKey();}
                #endregion
                #region FetchFromBusinessObject
                return (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEID;
                #endregion
            }
            set
            {
                #region Fetch from DataBase
                if (CanAutoLoad("ROUTEID")){LoadByKey();}
                #endregion
                Boolean bNotify = false;
                #region BusinessObjectProcessing
                if ((_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEID != value)
                {
                    //Attach this data value to the "dirty" ChangeSet
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ROUTEID");
                    bNotify = true;
                    // Trigger Lazy Validation - Column or Variable key field.
                    base.IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        // Set the corresponding key field to empty.
                        RouteKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value))
                {
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ROUTEID");
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEID = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ROUTEID");
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEID = value;
                }
                if (bNotify){InternalOnPropertyChanged("ROUTEID",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEID);}
                #endregion
            }
        }
        
        ///<summary>The unique key database value as assigned by Identity within the system database engine. This value is protected, and is not expected to be explicitly assigned within normal operating circumstances.</summary>
        public virtual System.Int32 RouteKey
        {
            get
            {
                return (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEKEY;
            }
            set
            {
                bool bNotify2 = false;
                bool bNotify = false;
                #region BusinessObjectProcessing
                if ((_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEKEY != value)
                {
                    //Attach this data value to the "dirty" ChangeSet
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ROUTEKEY");
                    bNotify = true;
                    // Trigger Lazy Validation - Column or Variable key field.
                    base.IsValid = false;
                    // Force reload of attributes if keys are dirty - columns and variables.
                    base.IsLoaded = false; 
                    bNotify2 = true;
                }
                if (IsEmptyValue(value))
                {
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ROUTEKEY");
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ROUTEKEY");
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEKEY = value;
                }
                if (bNotify2){NotifyParent();}
                if (bNotify){InternalOnPropertyChanged("ROUTEKEY",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEKEY);}
                #endregion
            }
        }
        
        ///<summary>The hour and minute of the day that service for this route is expected to start (ex: 07:00).</summary>
        public virtual System.String RouteTime
        {
            get
            {
                #region Fetch from DataBase
				if (CanAutoLoad("RTTIME")){LoadByKey();}
                #endregion
                #region FetchFromBusinessObject
                return (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).RTTIME;
                #endregion
            }
            set
            {
                #region Fetch from DataBase
                if (CanAutoLoad("RTTIME")){LoadByKey();}
                #endregion
                Boolean bNotify = false;
                #region BusinessObjectProcessing
                if ((_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).RTTIME != value)
                {
                    //Attach this data value to the "dirty" ChangeSet
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("RTTIME");
                    bNotify = true;
                }
                if (IsEmptyValue(value))
                {
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("RTTIME");
                      (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).RTTIME = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("RTTIME");
                    (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).RTTIME = value;
                }
                if (bNotify){InternalOnPropertyChanged("RTTIME",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).RTTIME);}
                #endregion
            }
        }
        
        #endregion
        
        /// <summary>
        /// SystemLicense - This property identifies the license flag(s), in a delimited string, which are required in order for this particular component to be available within the system.
        /// </summary>
        public override string SystemLicense
        {
            get 
            { 
                return "Solid Waste Management";
            }
        }
        
        #region ComponentBase-Derived Plumbing
            
        ///<summary>UnderlyingDataStore - Return the member UnderlyingDataStore to the Business Logic Framework. All component/business-object pairs must implement a data store.</summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Basic)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _solidWasteRouteBaseData;
            }
        }
        #endregion
        #region Public Component Methods (remainder defined within class SolidWasteRouteBase)

        #region Validation
        ///<summary>CheckAllRequired - Determines whether all required properties are in a valid state prior to validation.</summary>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            oResult = base.CheckAllRequired();
            return oResult;
        }

        #region CheckChildInDatabase
        ///<summary>CheckChildrenInDatabase - Determines whether all child components that exist as part of this component, as existing in memory, are synchronized with the actual, persisted changeset within the database.</summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            return oResult;
        }
        #endregion
        #endregion

        #region Data access

        ///<summary>GetDataValue - Get the value within the underlying data store based upon provided property name.</summary>
        ///<remarks>This method provides an indexed-retrieval mechanism from within the underlying data store (UnderlyingDataStore), designed to provide runtime, late-bound data extraction of the value designated by the argument 'name'.</remarks>
        ///<param name="name">A string representing the property name (not case-sensitive) of the data value to be returned.</param>
        public override object GetDataValue(string name)
        {
            object objReturnValue = null;

            switch (name.ToUpper())
            {
                case ("ADDBY"):
                    
                    #region Fetch from DataBase
                    if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region FetchFromBusinessObject
                    objReturnValue = (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ADDBY;
                    #endregion
                    break;
                case ("ADDDTTM"):
                    
                    #region Fetch from DataBase
                    if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region FetchFromBusinessObject
                    objReturnValue = (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ADDDTTM;
                    #endregion
                    break;
                case ("ISFRI"):
                    
                    #region Fetch from DataBase
                    if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region FetchFromBusinessObject
                    objReturnValue = (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISFRI;
                    #endregion
                    break;
                case ("ISMON"):
                    
                    #region Fetch from DataBase
                    if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region FetchFromBusinessObject
                    objReturnValue = (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISMON;
                    #endregion
                    break;
                case ("ISSAT"):
                    
                    #region Fetch from DataBase
                    if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region FetchFromBusinessObject
                    objReturnValue = (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSAT;
                    #endregion
                    break;
                case ("ISSUN"):
                    
                    #region Fetch from DataBase
                    if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region FetchFromBusinessObject
                    objReturnValue = (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSUN;
                    #endregion
                    break;
                case ("ISTHUR"):
                    
                    #region Fetch from DataBase
                    if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region FetchFromBusinessObject
                    objReturnValue = (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTHUR;
                    #endregion
                    break;
                case ("ISTUES"):
                    
                    #region Fetch from DataBase
                    if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region FetchFromBusinessObject
                    objReturnValue = (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTUES;
                    #endregion
                    break;
                case ("ISWED"):
                    
                    #region Fetch from DataBase
                    if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region FetchFromBusinessObject
                    objReturnValue = (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISWED;
                    #endregion
                    break;
                case ("MODBY"):
                    
                    #region Fetch from DataBase
                    if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region FetchFromBusinessObject
                    objReturnValue = (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).MODBY;
                    #endregion
                    break;
                case ("MODDTTM"):
                    
                    #region Fetch from DataBase
                    if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region FetchFromBusinessObject
                    objReturnValue = (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).MODDTTM;
                    #endregion
                    break;
                case ("ROUTEDESC"):
                    
                    #region Fetch from DataBase
                    if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region FetchFromBusinessObject
                    objReturnValue = (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEDESC;
                    #endregion
                    break;
                case ("ROUTEID"):
                    
                    #region Fetch from DataBase
                    if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region FetchFromBusinessObject
                    objReturnValue = (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEID;
                    #endregion
                    break;
                case ("ROUTEKEY"):
                    objReturnValue = (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEKEY;
                    break;
                case ("RTTIME"):
                    
                    #region Fetch from DataBase
                    if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region FetchFromBusinessObject
                    objReturnValue = (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).RTTIME;
                    #endregion
                    break;
                default:
                    objReturnValue = base.GetDataValue(name);
                    break;
            }
            return objReturnValue;
        }
        #endregion

        #region Relationships

        #region GetFKRelationships
        ///<summary>GetFKRelationships - Return a hashtable of all foreign key relationships in the underlying database.</summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            //We do not manage any Get-mechanism for Foreign-Key relationships at this layer.
            return oResult;
        }
        #endregion

        #region GetTableNameOfChildCollection
        ///<summary>GetTableNameOfChildCollection - Return the table name of the child collections defined on the current SolidWasteRoute by the name of the FKCommonID passed in.</summary>
        ///<remarks>SolidWasteRoute defines no child collections, so this method returns null.</remarks>
        ///<param name="sFKCommonID">sFKCommonID - Foreign Key Common ID of the child collection whose table name should be returned.</param>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        #endregion
        #endregion
        #region Schema Table
        ///<summary>GetSchemaTable - Get the schema table in raw form, for utilization as needed by the business logic framework.</summary>
        ///<remarks>GetSchemaTable lazily initializes the database abstract schema table for the current component (SolidWasteRoute), and provides the results to the caller.</remarks>
        ///<param name="oTable">oTable - Schema Table handle.</param>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        // Create the schema table
                        oTable = new SchemaTable();
                        oTable.Name = "SWROUTE";
                        oTable.Owner = "SolidWasteManagement";
                        oTable.CommonID = "SolidWasteRoute";
                        oTable.ProductFamily = "SolidWasteManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.SolidWasteManagement.SolidWasteRoute";
                        oTable.TableType = TableType.Table;
                        
                        {
                            SchemaColumn ADDBY;
                            ADDBY = new SchemaColumn();
                            ADDBY.Name = "ADDBY";
                            ADDBY.CommonID = "AddedBy";
                            ADDBY.DataType = "V";
                            ADDBY.ParentObject = oTable;
                            ADDBY.Length = 30;
                            ADDBY.UseSearchOrder = 0;
                            ADDBY.ShowSearchOrder = 0;
                            ADDBY.DefaultValue = "";
                            ADDBY.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDBY",ADDBY);
                            // No RefTable-based FK Found.
                        }
                
                        {
                            SchemaColumn ADDDTTM;
                            ADDDTTM = new SchemaColumn();
                            ADDDTTM.Name = "ADDDTTM";
                            ADDDTTM.CommonID = "AddedDateTime";
                            ADDDTTM.DataType = "T";
                            ADDDTTM.ParentObject = oTable;
                            ADDDTTM.Length = 0;
                            ADDDTTM.UseSearchOrder = 0;
                            ADDDTTM.ShowSearchOrder = 0;
                            ADDDTTM.DefaultValue = "GETDATE()";
                            ADDDTTM.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDDTTM",ADDDTTM);
                            // No RefTable-based FK Found.
                        }
                
                        {
                            SchemaColumn ISFRI;
                            ISFRI = new SchemaColumn();
                            ISFRI.Name = "ISFRI";
                            ISFRI.CommonID = "isFriday";
                            ISFRI.DataType = "V";
                            ISFRI.ParentObject = oTable;
                            ISFRI.Length = 1;
                            ISFRI.UseSearchOrder = 0;
                            ISFRI.ShowSearchOrder = 0;
                            ISFRI.DefaultValue = "N";
                            ISFRI.HasCheckConstraint = true;
                            oTable.Columns.Add("ISFRI",ISFRI);
                            // No RefTable-based FK Found.
                        }
                
                        {
                            SchemaColumn ISMON;
                            ISMON = new SchemaColumn();
                            ISMON.Name = "ISMON";
                            ISMON.CommonID = "isMonday";
                            ISMON.DataType = "V";
                            ISMON.ParentObject = oTable;
                            ISMON.Length = 1;
                            ISMON.UseSearchOrder = 0;
                            ISMON.ShowSearchOrder = 0;
                            ISMON.DefaultValue = "N";
                            ISMON.HasCheckConstraint = true;
                            oTable.Columns.Add("ISMON",ISMON);
                            // No RefTable-based FK Found.
                        }
                
                        {
                            SchemaColumn ISSAT;
                            ISSAT = new SchemaColumn();
                            ISSAT.Name = "ISSAT";
                            ISSAT.CommonID = "isSaturday";
                            ISSAT.DataType = "V";
                            ISSAT.ParentObject = oTable;
                            ISSAT.Length = 1;
                            ISSAT.UseSearchOrder = 0;
                            ISSAT.ShowSearchOrder = 0;
                            ISSAT.DefaultValue = "N";
                            ISSAT.HasCheckConstraint = true;
                            oTable.Columns.Add("ISSAT",ISSAT);
                            // No RefTable-based FK Found.
                        }
                
                        {
                            SchemaColumn ISSUN;
                            ISSUN = new SchemaColumn();
                            ISSUN.Name = "ISSUN";
                            ISSUN.CommonID = "isSunday";
                            ISSUN.DataType = "V";
                            ISSUN.ParentObject = oTable;
                            ISSUN.Length = 1;
                            ISSUN.UseSearchOrder = 0;
                            ISSUN.ShowSearchOrder = 0;
                            ISSUN.DefaultValue = "N";
                            ISSUN.HasCheckConstraint = true;
                            oTable.Columns.Add("ISSUN",ISSUN);
                            // No RefTable-based FK Found.
                        }
                
                        {
                            SchemaColumn ISTHUR;
                            ISTHUR = new SchemaColumn();
                            ISTHUR.Name = "ISTHUR";
                            ISTHUR.CommonID = "isThursday";
                            ISTHUR.DataType = "V";
                            ISTHUR.ParentObject = oTable;
                            ISTHUR.Length = 1;
                            ISTHUR.UseSearchOrder = 0;
                            ISTHUR.ShowSearchOrder = 0;
                            ISTHUR.DefaultValue = "N";
                            ISTHUR.HasCheckConstraint = true;
                            oTable.Columns.Add("ISTHUR",ISTHUR);
                            // No RefTable-based FK Found.
                        }
                
                        {
                            SchemaColumn ISTUES;
                            ISTUES = new SchemaColumn();
                            ISTUES.Name = "ISTUES";
                            ISTUES.CommonID = "isTuesday";
                            ISTUES.DataType = "V";
                            ISTUES.ParentObject = oTable;
                            ISTUES.Length = 1;
                            ISTUES.UseSearchOrder = 0;
                            ISTUES.ShowSearchOrder = 0;
                            ISTUES.DefaultValue = "N";
                            ISTUES.HasCheckConstraint = true;
                            oTable.Columns.Add("ISTUES",ISTUES);
                            // No RefTable-based FK Found.
                        }
                
                        {
                            SchemaColumn ISWED;
                            ISWED = new SchemaColumn();
                            ISWED.Name = "ISWED";
                            ISWED.CommonID = "isWednesday";
                            ISWED.DataType = "V";
                            ISWED.ParentObject = oTable;
                            ISWED.Length = 1;
                            ISWED.UseSearchOrder = 0;
                            ISWED.ShowSearchOrder = 0;
                            ISWED.DefaultValue = "N";
                            ISWED.HasCheckConstraint = true;
                            oTable.Columns.Add("ISWED",ISWED);
                            // No RefTable-based FK Found.
                        }
                
                        {
                            SchemaColumn MODBY;
                            MODBY = new SchemaColumn();
                            MODBY.Name = "MODBY";
                            MODBY.CommonID = "LastModifiedBy";
                            MODBY.DataType = "V";
                            MODBY.ParentObject = oTable;
                            MODBY.Length = 30;
                            MODBY.UseSearchOrder = 0;
                            MODBY.ShowSearchOrder = 0;
                            MODBY.DefaultValue = "";
                            MODBY.HasCheckConstraint = false;
                            oTable.Columns.Add("MODBY",MODBY);
                            // No RefTable-based FK Found.
                        }
                
                        {
                            SchemaColumn MODDTTM;
                            MODDTTM = new SchemaColumn();
                            MODDTTM.Name = "MODDTTM";
                            MODDTTM.CommonID = "LastModifiedDateTime";
                            MODDTTM.DataType = "T";
                            MODDTTM.ParentObject = oTable;
                            MODDTTM.Length = 0;
                            MODDTTM.UseSearchOrder = 0;
                            MODDTTM.ShowSearchOrder = 0;
                            MODDTTM.DefaultValue = "";
                            MODDTTM.HasCheckConstraint = false;
                            oTable.Columns.Add("MODDTTM",MODDTTM);
                            // No RefTable-based FK Found.
                        }
                
                        {
                            SchemaColumn ROUTEDESC;
                            ROUTEDESC = new SchemaColumn();
                            ROUTEDESC.Name = "ROUTEDESC";
                            ROUTEDESC.CommonID = "RouteDescription";
                            ROUTEDESC.DataType = "V";
                            ROUTEDESC.ParentObject = oTable;
                            ROUTEDESC.Length = 300;
                            ROUTEDESC.UseSearchOrder = 0;
                            ROUTEDESC.ShowSearchOrder = 0;
                            ROUTEDESC.DefaultValue = "";
                            ROUTEDESC.HasCheckConstraint = false;
                            oTable.Columns.Add("ROUTEDESC",ROUTEDESC);
                            // No RefTable-based FK Found.
                        }
                
                        {
                            SchemaColumn ROUTEID;
                            ROUTEID = new SchemaColumn();
                            ROUTEID.Name = "ROUTEID";
                            ROUTEID.CommonID = "RouteID";
                            ROUTEID.DataType = "V";
                            ROUTEID.ParentObject = oTable;
                            ROUTEID.Length = 16;
                            ROUTEID.UseSearchOrder = 0;
                            ROUTEID.ShowSearchOrder = 0;
                            ROUTEID.DefaultValue = "";
                            ROUTEID.HasCheckConstraint = false;
                            ROUTEID.Key = "UNIQUE";
                            oTable.UniqueConstraintColl.Add("RouteID");
                            oTable.Columns.Add("ROUTEID",ROUTEID);
                            // No RefTable-based FK Found.
                        }
                
                        {
                            SchemaColumn ROUTEKEY;
                            ROUTEKEY = new SchemaColumn();
                            ROUTEKEY.Name = "ROUTEKEY";
                            ROUTEKEY.CommonID = "RouteKey";
                            ROUTEKEY.DataType = "I";
                            ROUTEKEY.ParentObject = oTable;
                            ROUTEKEY.Length = 0;
                            ROUTEKEY.UseSearchOrder = 0;
                            ROUTEKEY.ShowSearchOrder = 0;
                            ROUTEKEY.DefaultValue = "";
                            ROUTEKEY.HasCheckConstraint = false;
                            ROUTEKEY.Key = "PRIMARY";
                            ROUTEKEY.RefTable = "ZEQ_SWROUTE";
                            oTable.PrimaryKeyColl.Add("ROUTEKEY");
                            oTable.Columns.Add("ROUTEKEY",ROUTEKEY);
                        }
                
                        {
                            SchemaColumn RTTIME;
                            RTTIME = new SchemaColumn();
                            RTTIME.Name = "RTTIME";
                            RTTIME.CommonID = "RouteTime";
                            RTTIME.DataType = "V";
                            RTTIME.ParentObject = oTable;
                            RTTIME.Length = 5;
                            RTTIME.UseSearchOrder = 0;
                            RTTIME.ShowSearchOrder = 0;
                            RTTIME.DefaultValue = "";
                            RTTIME.HasCheckConstraint = false;
                            oTable.Columns.Add("RTTIME",RTTIME);
                            // No RefTable-based FK Found.
                        }
                        
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }
        ///<summary>GetTheSchemaTable - Gets the Schema Table for this class, SolidWasteRoute. This method is only accessible from within the managing ComponentSet or Component, and is designed for internal use only.</summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null; // Initialize the out parameter before processing.
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess == true)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
        
        #endregion Schema Table

        #region Data access

        ///<summary>SetDataValue - Set the value within the underlying data store based upon provided property name.</summary>
        ///<remarks>This method provides an indexed-setter mechanism within the underlying data store (UnderlyingDataStore), designed to provide runtime, late-bound data placement of the value designated by the argument 'name'. A value of the wrong type yields an error result.</remarks>
        ///<param name="name">A string representing the property name (not case-sensitive) of the data value to be set.</param>
        ///<param name="value">The value of the object to assign to the argument "name".</param>        
        public override Result SetDataValue(string name, object value)
        {
            Result returnValue = Result.Success;
            // Initialize our locals
                 string upper = name.ToUpper();
                 
            switch (upper)
            {
                 case ("ADDBY"):
                    
                    #region Fetch from DataBase
                        if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region SystemizeIntoBusinessObject
                         if ( value is string) 
                         {
                             if ((string)value != (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ADDBY)
                             {
                                   // Attach this data value to the "dirty" ChangeSet
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ADDBY");
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ADDBY = (string) value;
                                   InternalOnPropertyChanged("ADDBY",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ADDBY);
                             }
    
                             if (IsEmptyValue(value))
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ADDBY");
                             }
                             else
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ADDBY");
                             }
                         }
                         else // if ( value is string) 
                         {
                             returnValue = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                         }
                    #endregion
                    break;

                 case ("ADDDTTM"):
                    
                    #region Fetch from DataBase
                        if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region SystemizeIntoBusinessObject
                         if ( value is DateTime) 
                         {
                             if ((DateTime)value != (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ADDDTTM)
                             {
                                   // Attach this data value to the "dirty" ChangeSet
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ADDDTTM");
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ADDDTTM = (DateTime) value;
                                   InternalOnPropertyChanged("ADDDTTM",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ADDDTTM);
                             }
    
                             if (IsEmptyValue(value))
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ADDDTTM");
                             }
                             else
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ADDDTTM");
                             }
                         }
                         else // if ( value is DateTime) 
                         {
                             returnValue = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                         }
                    #endregion
                    break;
                 case ("ISFRI"):
                    
                    #region Fetch from DataBase
                        if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region SystemizeIntoBusinessObject
                         if ( value is string) 
                         {
                             if ((string)value != (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISFRI)
                             {
                                   // Attach this data value to the "dirty" ChangeSet
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ISFRI");
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISFRI = (string) value;
                                   InternalOnPropertyChanged("ISFRI",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISFRI);
                             }
    
                             if (IsEmptyValue(value))
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ISFRI");
                             }
                             else
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ISFRI");
                             }
                         }
                         else // if ( value is string) 
                         {
                             returnValue = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                         }
                    #endregion
                    break;
                 case ("ISMON"):
                    
                    #region Fetch from DataBase
                        if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region SystemizeIntoBusinessObject
                         if ( value is string) 
                         {
                             if ((string)value != (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISMON)
                             {
                                   // Attach this data value to the "dirty" ChangeSet
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ISMON");
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISMON = (string) value;
                                   InternalOnPropertyChanged("ISMON",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISMON);
                             }
    
                             if (IsEmptyValue(value))
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ISMON");
                             }
                             else
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ISMON");
                             }
                         }
                         else // if ( value is string) 
                         {
                             returnValue = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                         }
                    #endregion
                    break;
                 case ("ISSAT"):
                    
                    #region Fetch from DataBase
                        if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region SystemizeIntoBusinessObject
                         if ( value is string) 
                         {
                             if ((string)value != (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSAT)
                             {
                                   // Attach this data value to the "dirty" ChangeSet
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ISSAT");
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSAT = (string) value;
                                   InternalOnPropertyChanged("ISSAT",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSAT);
                             }
    
                             if (IsEmptyValue(value))
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ISSAT");
                             }
                             else
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ISSAT");
                             }
                         }
                         else // if ( value is string) 
                         {
                             returnValue = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                         }
                    #endregion
                    break;
                 case ("ISSUN"):
                    
                    #region Fetch from DataBase
                        if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region SystemizeIntoBusinessObject
                         if ( value is string) 
                         {
                             if ((string)value != (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSUN)
                             {
                                   // Attach this data value to the "dirty" ChangeSet
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ISSUN");
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSUN = (string) value;
                                   InternalOnPropertyChanged("ISSUN",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSUN);
                             }
    
                             if (IsEmptyValue(value))
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ISSUN");
                             }
                             else
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ISSUN");
                             }
                         }
                         else // if ( value is string) 
                         {
                             returnValue = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                         }
                    #endregion
                    break;
                 case ("ISTHUR"):
                    
                    #region Fetch from DataBase
                        if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region SystemizeIntoBusinessObject
                         if ( value is string) 
                         {
                             if ((string)value != (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTHUR)
                             {
                                   // Attach this data value to the "dirty" ChangeSet
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ISTHUR");
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTHUR = (string) value;
                                   InternalOnPropertyChanged("ISTHUR",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTHUR);
                             }
    
                             if (IsEmptyValue(value))
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ISTHUR");
                             }
                             else
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ISTHUR");
                             }
                         }
                         else // if ( value is string) 
                         {
                             returnValue = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                         }
                    #endregion
                    break;
                 case ("ISTUES"):
                    
                    #region Fetch from DataBase
                        if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region SystemizeIntoBusinessObject
                         if ( value is string) 
                         {
                             if ((string)value != (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTUES)
                             {
                                   // Attach this data value to the "dirty" ChangeSet
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ISTUES");
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTUES = (string) value;
                                   InternalOnPropertyChanged("ISTUES",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTUES);
                             }
    
                             if (IsEmptyValue(value))
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ISTUES");
                             }
                             else
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ISTUES");
                             }
                         }
                         else // if ( value is string) 
                         {
                             returnValue = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                         }
                    #endregion
                    break;
                 case ("ISWED"):
                    
                    #region Fetch from DataBase
                        if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region SystemizeIntoBusinessObject
                         if ( value is string) 
                         {
                             if ((string)value != (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISWED)
                             {
                                   // Attach this data value to the "dirty" ChangeSet
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ISWED");
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISWED = (string) value;
                                   InternalOnPropertyChanged("ISWED",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISWED);
                             }
    
                             if (IsEmptyValue(value))
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ISWED");
                             }
                             else
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ISWED");
                             }
                         }
                         else // if ( value is string) 
                         {
                             returnValue = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                         }
                    #endregion
                    break;

                 case ("MODBY"):
                    
                    #region Fetch from DataBase
                        if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region SystemizeIntoBusinessObject
                         if ( value is string) 
                         {
                             if ((string)value != (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).MODBY)
                             {
                                   // Attach this data value to the "dirty" ChangeSet
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("MODBY");
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).MODBY = (string) value;
                                   InternalOnPropertyChanged("MODBY",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).MODBY);
                             }
    
                             if (IsEmptyValue(value))
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("MODBY");
                             }
                             else
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("MODBY");
                             }
                         }
                         else // if ( value is string) 
                         {
                             returnValue = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                         }
                    #endregion
                    break;
                 case ("MODDTTM"):
                    
                    #region Fetch from DataBase
                        if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region SystemizeIntoBusinessObject
                         if ( value is DateTime) 
                         {
                             if ((DateTime)value != (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).MODDTTM)
                             {
                                   // Attach this data value to the "dirty" ChangeSet
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("MODDTTM");
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).MODDTTM = (DateTime) value;
                                   InternalOnPropertyChanged("MODDTTM",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).MODDTTM);
                             }
    
                             if (IsEmptyValue(value))
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("MODDTTM");
                             }
                             else
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("MODDTTM");
                             }
                         }
                         else // if ( value is DateTime) 
                         {
                             returnValue = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                         }
                    #endregion
                    break;
                 case ("ROUTEDESC"):
                    
                    #region Fetch from DataBase
                        if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region SystemizeIntoBusinessObject
                         if ( value is string) 
                         {
                             if ((string)value != (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEDESC)
                             {
                                   // Attach this data value to the "dirty" ChangeSet
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ROUTEDESC");
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEDESC = (string) value;
                                   InternalOnPropertyChanged("ROUTEDESC",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEDESC);
                             }
    
                             if (IsEmptyValue(value))
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ROUTEDESC");
                             }
                             else
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ROUTEDESC");
                             }
                         }
                         else // if ( value is string) 
                         {
                             returnValue = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                         }
                    #endregion
                    break;
                 case ("ROUTEID"):
                    
                    #region Fetch from DataBase
                        if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region SystemizeIntoBusinessObject
                         if ( value is string) 
                         {
                             if ((string)value != (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEID)
                             {
                                   // Attach this data value to the "dirty" ChangeSet
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ROUTEID");
                                   // Trigger Lazy Validation - Object "IsValid" non-variable content.
                                   base.IsValid = false;
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEID = (string) value;
                                   InternalOnPropertyChanged("ROUTEID",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEID);
         				if (IsEmptyValue(value))
        	 			{
                    			 // Set the corresponding key field to empty.
                     			SetDataValue("ROUTEKEY", NullDefault.IntDefault);
                 		}
                }
    
                             if (IsEmptyValue(value))
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ROUTEID");
                             }
                             else
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ROUTEID");
                             }
                         }
                         else // if ( value is string) 
                         {
                             returnValue = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                         }
                    #endregion
                    break;
    			case ("ROUTEKEY"):
    				if (value is Int32)
    			{
    	            	if ((Int32)value != (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEKEY)
                        {
                            // Attach this data value to the "dirty" ChangeSet
                            (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("ROUTEKEY");
                            // Trigger Lazy Validation - Object "IsValid" non-variable content.
                            base.IsValid = false;
                            // Both keys need to get set, if this is an absolute load, so we toggle the IsLoaded condition in the base component.
                            base.IsLoaded = false; 
                            (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEKEY = (Int32) value;
                            NotifyParent();
                            InternalOnPropertyChanged("ROUTEKEY",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                           (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("ROUTEKEY");
                        }
                        else
                        {
                            (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("ROUTEKEY");
                        }
    			 } //if ( value is int) 
                   else
                   {
                       returnValue = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
                   }
                    break;
                 case ("RTTIME"):
                    
                    #region Fetch from DataBase
                        if (CanAutoLoad(name)){LoadByKey();}
                    #endregion
                    #region SystemizeIntoBusinessObject
                         if ( value is string) 
                         {
                             if ((string)value != (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).RTTIME)
                             {
                                   // Attach this data value to the "dirty" ChangeSet
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetDirty("RTTIME");
                                   (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).RTTIME = (string) value;
                                   InternalOnPropertyChanged("RTTIME",(_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).RTTIME);
                             }
    
                             if (IsEmptyValue(value))
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNull("RTTIME");
                             }
                             else
                             {
                                 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).SetNotNull("RTTIME");
                             }
                         }
                         else // if ( value is string) 
                         {
                             returnValue = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                         }
                    #endregion
                    break;
                
                default:
                    returnValue = base.SetDataValue(name, value);
                    break;
            }
            return returnValue;
        }
        #endregion
        #endregion
        #region Default Values
        ///<summary>SetDefaultValues - Initialize all local variables to their "default/blank" values.</summary>
        ///<remarks>The SetDefaultValues method sets all business object properties to their default values. This method returns nothing, and is called within the constructor of SolidWasteRouteBase.</remarks>
        public override void SetDefaultValues()
        {
							 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ADDBY = NullDefault.StringDefault;
									 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ADDDTTM = NullDefault.DateTimeDefault;
              				 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISFRI = "N";
              				 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISMON = "N";
              				 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSAT = "N";
              				 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISSUN = "N";
              				 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTHUR = "N";
              				 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISTUES = "N";
              				 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ISWED = "N";
							 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).MODBY = NullDefault.StringDefault;
									 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).MODDTTM = NullDefault.DateTimeDefault;
              				 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEDESC = NullDefault.StringDefault;
              				 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEID = NullDefault.StringDefault;
              				 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).ROUTEKEY = NullDefault.IntDefault;
              				 (_solidWasteRouteBaseData as SolidWasteRouteBase.SolidWasteRouteBaseData).RTTIME = NullDefault.StringDefault;
                base.SetDefaultValues();
        }
        #endregion
        #region Private Variables
        [System.CodeDom.Compiler.GeneratedCode("Contoso Systems - Contoso Civic Rev 8.4.0.0", "8.4.0.0")]
        public class SolidWasteRouteBaseData : ComponentData<SolidWasteRouteBaseData>
        {
            public System.String ADDBY;
            public System.DateTime ADDDTTM;
            public System.String ISFRI;
            public System.String ISMON;
            public System.String ISSAT;
            public System.String ISSUN;
            public System.String ISTHUR;
            public System.String ISTUES;
            public System.String ISWED;
            public System.String MODBY;
            public System.DateTime MODDTTM;
            public System.String ROUTEDESC;
            public System.String ROUTEID;
            public System.Int32 ROUTEKEY;
            public System.String RTTIME;
            public SolidWasteRouteBaseData() : base(15) {}
            public override int GetColumnIndex(string name)
            {
                int nReturnValue = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                         nReturnValue =  0;
                         break;
                    case "ADDDTTM":
                         nReturnValue =  1;
                         break;
                    case "ISFRI":
                         nReturnValue =  2;
                         break;
                    case "ISMON":
                         nReturnValue =  3;
                         break;
                    case "ISSAT":
                         nReturnValue =  4;
                         break;
                    case "ISSUN":
                         nReturnValue =  5;
                         break;
                    case "ISTHUR":
                         nReturnValue =  6;
                         break;
                    case "ISTUES":
                         nReturnValue =  7;
                         break;
                    case "ISWED":
                         nReturnValue =  8;
                         break;
                    case "MODBY":
                         nReturnValue =  9;
                         break;
                    case "MODDTTM":
                         nReturnValue =  10;
                         break;
                    case "ROUTEDESC":
                         nReturnValue =  11;
                         break;
                    case "ROUTEID":
                         nReturnValue =  12;
                         break;
                    case "ROUTEKEY":
                         nReturnValue =  13;
                         break;
                    case "RTTIME":
                         nReturnValue =  14;
                         break;
                }
                return nReturnValue;
            }
            protected override void Copy(SolidWasteRouteBaseData from, SolidWasteRouteBaseData to)
            {
                to.ADDBY = from.ADDBY;
		        to.ADDDTTM = from.ADDDTTM;
		        to.ISFRI = from.ISFRI;
		        to.ISMON = from.ISMON;
		        to.ISSAT = from.ISSAT;
		        to.ISSUN = from.ISSUN;
		        to.ISTHUR = from.ISTHUR;
		        to.ISTUES = from.ISTUES;
		        to.ISWED = from.ISWED;
		        to.MODBY = from.MODBY;
		        to.MODDTTM = from.MODDTTM;
		        to.ROUTEDESC = from.ROUTEDESC;
		        to.ROUTEID = from.ROUTEID;
		        to.ROUTEKEY = from.ROUTEKEY;
		        to.RTTIME = from.RTTIME;
            }
        }
        #endregion
    }
}
