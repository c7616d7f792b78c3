// ******************************************************************************
// Class: SolidWasteRouteCollection
// 
// Description: Template generated class - containing the key value collection 
//	for the SolidWasteRoute object used for the SWROUTE database table.
// ******************************************************************************

using System;
using System.Runtime.Serialization;
using System.Xml.Schema;

namespace Welririx.SolidWasteManagement
{
	#region Classes
	#region SolidWasteRouteCollection
	/// <summary>
	/// Route object for SWROUTE
	/// </summary>
	[Serializable()]
	public class SolidWasteRouteCollection : SolidWasteRouteCollectionBase, ISolidWasteRouteCollection
	{
		#region Constructors
		/// <summary>
		/// Constructor of the object.
		/// </summary>
		public SolidWasteRouteCollection() : base()
		{
		}

		/// <summary>
		/// Constructor for serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public SolidWasteRouteCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
	#endregion
	#endregion
}
