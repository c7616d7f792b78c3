using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Property;
using Xunit;

namespace Welririx.SolidWasteManagement.Tests
{
	/// <summary>
	/// A user session on the stand-in, with the components that the tests build on, made by moniker
	/// as the host makes them.
	/// </summary>
	public class Stand
	{
		public readonly UserInfo Session = new UserInfo();

		public T New<T>()
		{
			return (T)ServerApplication.NewComponent(typeof(T).FullName, Session);
		}

		public SolidWasteRoute Route(string routeID)
		{
			SolidWasteRoute route = New<SolidWasteRoute>();
			route.RouteID = routeID;
			Assert.True(route.Add().IsSuccess);
			return route;
		}

		public Address Address()
		{
			Address address = New<Address>();
			Assert.True(address.Add().IsSuccess);
			return address;
		}

		public SolidWasteRouteAddress Stop(SolidWasteRoute route, int indexNumber, int sequenceNumber)
		{
			SolidWasteRouteAddress stop = New<SolidWasteRouteAddress>();
			stop.RouteKey = route;
			stop.AddressKey = Address();
			stop.IndexNumber = indexNumber;
			stop.SequenceNumber = sequenceNumber;
			Assert.True(stop.Add().IsSuccess);
			return stop;
		}

		/// <summary>
		/// A route with stops 1 to count, each with sequence number ten times its index.
		/// </summary>
		public List<SolidWasteRouteAddress> Stops(SolidWasteRoute route, int count)
		{
			return Enumerable.Range(1, count).Select(index => Stop(route, index, index * 10)).ToList();
		}

		public SolidWasteRouteAddressCollection Collection(SolidWasteRoute route)
		{
			SolidWasteRouteAddressCollection collection = New<SolidWasteRouteAddressCollection>();
			collection.RouteKey = route.RouteKey;
			return collection;
		}

		/// <summary>
		/// The stored stops of the route as (RouteAddressKey, IndexNumber, SequenceNumber), by key.
		/// </summary>
		public List<(int Key, int Index, int Sequence)> Stored(SolidWasteRoute route)
		{
			SolidWasteRouteAddressCollection collection = Collection(route);
			Assert.True(collection.Load(new DBOperativeCollection { OfRoute(route) }).IsSuccess);
			return collection.Cast<SolidWasteRouteAddress>().Select(stop => (stop.RouteAddressKey, stop.IndexNumber, stop.SequenceNumber)).OrderBy(stop => stop.RouteAddressKey).ToList();
		}

		public static IDOperativeByCommonID OfRoute(SolidWasteRoute route)
		{
			return new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.RouteKey.RouteKey", ComparisonOperator.EqualTo, route.RouteKey);
		}

		public static bool Has(Result result, long code)
		{
			return result.Any(entry => entry.Code == code);
		}
	}
}
