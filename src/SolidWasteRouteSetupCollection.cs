/*
 * Concrete serializable collection of route setup records; both constructors just pass through to
 * the base, which sets the table name, key column and default values.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Expression;
using Welririx.Core.Data.Paging;

namespace Welririx.SolidWasteManagement
{
	[Serializable()]
	public class SolidWasteRouteSetupCollection : SolidWasteRouteSetupCollectionBase, ISolidWasteRouteSetupCollection
	{
		public SolidWasteRouteSetupCollection()
			:base()
		{
		}

		public SolidWasteRouteSetupCollection(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
		}
	}
}
