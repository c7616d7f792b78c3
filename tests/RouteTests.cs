/*
 * Checks routes: adding under a new key, loading by RouteID, and refusing a duplicate or over-long
 * RouteID. Further tests cover updating through changed fields and through the key alone,
 * deleting, and loading a filtered collection. The last test reads and writes columns by name and
 * checks their types. After each refused add, the test loads again to show that no row was left
 * behind.
 */
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.SolidWasteManagement.Tests
{
	public class RouteTests
	{
		private readonly Stand m_Stand = new Stand();

		/// <summary>
		/// Sets only RouteID before LoadByKey, so the load goes by that ID. The result is handed
		/// back so callers can check IsNoDataFound when nothing matches.
		/// </summary>
		private SolidWasteRoute Load(string routeID, out Result result)
		{
			SolidWasteRoute route = m_Stand.New<SolidWasteRoute>();
			route.RouteID = routeID;
			result = route.LoadByKey();
			return route;
		}

		[Fact]
		public void AddStoresTheRouteUnderANewKey()
		{
			SolidWasteRoute route = m_Stand.New<SolidWasteRoute>();
			route.RouteID = "NORTH-1";
			route.RouteDescription = "North side";
			route.RouteTime = "07:00";
			route.isMonday = true;
			route.isFriday = true;

			Assert.True(route.Add().IsSuccess);

			// The add must assign a key above 1, even in a database that is empty before this
			// route.
			Assert.True(route.RouteKey > 1);
			SolidWasteRoute stored = m_Stand.New<SolidWasteRoute>();
			stored.RouteKey = route.RouteKey;
			Assert.Equal("NORTH-1", stored.RouteID);
			Assert.Equal("North side", stored.RouteDescription);
			Assert.Equal("07:00", stored.RouteTime);
			Assert.True(stored.isMonday && stored.isFriday);
			// Days that were never set must load as false.
			Assert.False(stored.isTuesday || stored.isWednesday || stored.isThursday || stored.isSaturday || stored.isSunday);
		}

		[Fact]
		public void ARouteLoadsByItsRouteIDWithTheDaysStoredAsYN()
		{
			SolidWasteRoute route = m_Stand.New<SolidWasteRoute>();
			route.RouteID = "EAST";
			route.isWednesday = true;
			Assert.True(route.CreateRoute().IsSuccess);

			Result result;
			SolidWasteRoute stored = Load("EAST", out result);

			Assert.True(result.IsSuccess && !result.IsNoDataFound);
			Assert.Equal(route.RouteKey, stored.RouteKey);
			Assert.True(stored.isWednesday);
			// Days are stored as the strings Y and N, so the ISWED column reads Y and the ISSUN
			// column reads N.
			Assert.Equal("Y", stored.GetDataValue("ISWED"));
			Assert.Equal("N", stored.GetDataValue("ISSUN"));
		}

		[Fact]
		public void ASecondRouteWithTheSameRouteIDIsRefusedAndNotStored()
		{
			m_Stand.Route("SOUTH");
			SolidWasteRoute twin = m_Stand.New<SolidWasteRoute>();
			twin.RouteID = "SOUTH";

			// The twin's add must fail, and a collection filtered on RouteID must still hold
			// exactly one SOUTH route.
			Assert.False(twin.Add().IsSuccess);

			SolidWasteRouteCollection routes = m_Stand.New<SolidWasteRouteCollection>();
			routes.Load(new DBOperativeCollection { new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRoute.RouteID", ComparisonOperator.EqualTo, "SOUTH") });
			Assert.Equal(1, routes.Count);
		}

		[Fact]
		public void ARouteIDOverSixteenCharactersIsRefusedAndNotStored()
		{
			SolidWasteRoute route = m_Stand.New<SolidWasteRoute>();
			// Seventeen characters, one more than the test name allows.
			route.RouteID = "ROUTE-ID-17-CHARS";

			Assert.False(route.Add().IsSuccess);

			Result result;
			Load("ROUTE-ID-17-CHARS", out result);
			// Loading by the over-long ID must find no row.
			Assert.True(result.IsNoDataFound);
		}

		[Fact]
		public void UpdateAndModifyRouteStoreTheChanges()
		{
			SolidWasteRoute route = m_Stand.Route("WEST");
			route.RouteDescription = "West side";
			Assert.True(route.Update().IsSuccess);
			route.isSaturday = true;
			Assert.True(route.ModifyRoute().IsSuccess);

			Result result;
			SolidWasteRoute stored = Load("WEST", out result);

			Assert.Equal("West side", stored.RouteDescription);
			Assert.True(stored.isSaturday);

			SolidWasteRoute byKey = m_Stand.New<SolidWasteRoute>();
			byKey.RouteKey = route.RouteKey;
			// A route given only its key and then updated must not overwrite the stored
			// description with an empty one.
			Assert.True(byKey.Update().IsSuccess);
			Assert.Equal("West side", Load("WEST", out result).RouteDescription);
		}

		[Fact]
		public void DeleteRemovesTheRoute()
		{
			SolidWasteRoute route = m_Stand.Route("GONE");
			// A stop on the route must not block the route's delete.
			m_Stand.Stop(route, 1, 10);

			Assert.True(route.Delete().IsSuccess);

			Result result;
			Load("GONE", out result);
			Assert.True(result.IsNoDataFound);
			// A second delete of the same route must fail, since its row is gone.
			Assert.False(route.Delete().IsSuccess);
			// A route added after the delete must show no stops, so the deleted route's stop does
			// not turn up on it.
			Assert.Empty(m_Stand.Stored(m_Stand.Route("NEXT")));
		}

		[Fact]
		public void TheCollectionLoadsOneRoutePerMatchingRow()
		{
			m_Stand.Route("TUE");
			foreach (string routeID in new[] { "MON-1", "MON-2" })
			{
				SolidWasteRoute route = m_Stand.New<SolidWasteRoute>();
				route.RouteID = routeID;
				route.isMonday = true;
				// The add results are not checked here; the filter below must find only the two
				// Monday routes, matching the stored Y.
				route.Add();
			}

			SolidWasteRouteCollection routes = m_Stand.New<SolidWasteRouteCollection>();
			Result result = routes.Load(new DBOperativeCollection { new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRoute.isMonday", ComparisonOperator.EqualTo, "Y") });

			Assert.True(result.IsSuccess);
			Assert.Equal(new[] { "MON-1", "MON-2" }, routes.Cast<SolidWasteRoute>().Select(route => route.RouteID).OrderBy(id => id));
		}

		[Fact]
		public void LateBoundValuesAreSetAndReadByColumnNameAndAWrongTypeIsRefusedWith28011()
		{
			SolidWasteRoute route = m_Stand.New<SolidWasteRoute>();
			// Column names match regardless of case: routeid sets the RouteID column, which the
			// load by LATE below relies on.
			Assert.True(route.SetDataValue("routeid", "LATE").IsSuccess);
			Assert.True(route.SetDataValue("RTTIME", "06:30").IsSuccess);
			Assert.True(route.Add().IsSuccess);

			Result result;
			SolidWasteRoute stored = Load("LATE", out result);
			Assert.Equal("06:30", stored.GetDataValue("RTTIME"));
			// The key column read by name equals the RouteKey property.
			Assert.Equal(stored.RouteKey, stored.GetDataValue("ROUTEKEY"));

			// A string for an int column and an int for a string column are both refused with
			// 28011. The refused int leaves RouteTime at 06:30.
			Assert.True(Stand.Has(stored.SetDataValue("ROUTEKEY", "two"), 28011));
			Assert.True(Stand.Has(stored.SetDataValue("RTTIME", 630), 28011));
			Assert.Equal("06:30", stored.RouteTime);
			// An unknown column also fails; no code is checked for it.
			Assert.False(stored.SetDataValue("NOSUCHCOLUMN", 1).IsSuccess);
			// The same type refusal holds on a route collection and on a stop.
			Assert.True(Stand.Has(m_Stand.New<SolidWasteRouteCollection>().SetDataValue("ROUTEKEY", "two"), 28011));
			Assert.True(Stand.Has(m_Stand.New<SolidWasteRouteAddress>().SetDataValue("SEQNO", "two"), 28011));
		}
	}
}
