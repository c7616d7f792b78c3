/*
 * Checks the bulk renumbering calls of a route's stop collection against stored rows. The
 * constructor gives route R1 and route R2 five stops each. Each test calls one collection method
 * on R1 and then reads the stored rows back. R2's stops have the same numbers, so any change that
 * reaches past R1's route key shows up in R2's sequence numbers. The last two tests check that a
 * range with no stops succeeds and changes nothing, and that one stop failing to update leaves
 * every stored row as it was.
 */
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.SolidWasteManagement.Tests
{
	public class RouteAddressCollectionTests
	{
		/// <summary>
		/// xUnit makes a new instance of the class for each test, so each test gets its own session
		/// and in-memory database.
		/// </summary>
		private readonly Stand m_Stand = new Stand();
		private readonly SolidWasteRoute m_Route;
		private readonly SolidWasteRoute m_Other;
		private readonly List<SolidWasteRouteAddress> m_Stops;

		/// <summary>
		/// Stops 1-5 with sequence numbers 10-50 on the route, and the same on another route.
		/// </summary>
		public RouteAddressCollectionTests()
		{
			m_Route = m_Stand.Route("R1");
			m_Other = m_Stand.Route("R2");
			m_Stops = m_Stand.Stops(m_Route, 5);
			m_Stand.Stops(m_Other, 5);
		}

		/// <summary>
		/// Returns sequence numbers in index order. Stops built by Stops have indexes 1 to 5, so
		/// the arrays below read left to right as stops 1 to 5.
		/// </summary>
		private IEnumerable<int> Sequences(SolidWasteRoute route)
		{
			return m_Stand.Stored(route).OrderBy(stop => stop.Index).Select(stop => stop.Sequence);
		}

		[Fact]
		public void SetSeqNoEqualToIndexNoGivesTheStopsInTheRangeTheirIndex()
		{
			// Stops with index 2 to 4 take their index as sequence number, so 20, 30 and 40 become
			// 2, 3 and 4, while stops 1 and 5 keep 10 and 50.
			Assert.True(m_Stand.Collection(m_Route).SetSeqNoEqualToIndexNo(2, 4).IsSuccess);

			Assert.Equal(new[] { 10, 2, 3, 4, 50 }, Sequences(m_Route));
			Assert.Equal(new[] { 10, 20, 30, 40, 50 }, Sequences(m_Other));
		}

		[Fact]
		public void IncrementSeqNoMovesTheStopsInTheRange()
		{
			// Adding -1 to stops 2 to 4 turns 20, 30 and 40 into 19, 29 and 39.
			Assert.True(m_Stand.Collection(m_Route).IncrementSeqNo(2, 4, -1).IsSuccess);

			Assert.Equal(new[] { 10, 19, 29, 39, 50 }, Sequences(m_Route));
			Assert.Equal(new[] { 10, 20, 30, 40, 50 }, Sequences(m_Other));
		}

		[Fact]
		public void ResequenceNumbersTheStopsInIndexOrder()
		{
			// Moving the first stop to index 6 makes the index order 2, 3, 4, 5, 1, so the new
			// numbers follow that order rather than key order.
			m_Stops[0].IndexNumber = 6;
			Assert.True(m_Stops[0].Update().IsSuccess);

			// The stops in index order get 10, 15, 20, 25, 30, which fits a start of 10 and a step
			// of 5. The first stop, now last in index order, gets 30.
			Assert.True(m_Stand.Collection(m_Route).Resequence(1, 6, 10, 5).IsSuccess);

			Assert.Equal(new[] { 10, 15, 20, 25, 30 }, Sequences(m_Route));
			Assert.Equal(30, m_Stand.Stored(m_Route).Single(stop => stop.Key == m_Stops[0].RouteAddressKey).Sequence);
		}

		[Fact]
		public void UpdateRouteIndexesStoresTheCollectionsOrder()
		{
			SolidWasteRouteAddressCollection collection = m_Stand.Collection(m_Route);
			Assert.True(collection.Load(new DBOperativeCollection { Stand.OfRoute(m_Route) }).IsSuccess);
			List<SolidWasteRouteAddress> stops = collection.Cast<SolidWasteRouteAddress>().ToList();
			// These indexes are swapped only in memory. UpdateRouteIndexes must write them, so the
			// stored rows then equal the in-memory values sorted by key.
			stops[1].IndexNumber = 4;
			stops[3].IndexNumber = 2;

			Assert.True(collection.UpdateRouteIndexes().IsSuccess);

			Assert.Equal(stops.Select(stop => (stop.RouteAddressKey, stop.IndexNumber, stop.SequenceNumber)).OrderBy(stop => stop.RouteAddressKey), m_Stand.Stored(m_Route));
			// Sorted by key, the stops now hold indexes 1, 4, 3, 2, 5.
			Assert.Equal(new[] { 1, 4, 3, 2, 5 }, m_Stand.Stored(m_Route).Select(stop => stop.Index));
		}

		[Fact]
		public void ARangeWithNoStopsSucceedsAndChangesNothing()
		{
			SolidWasteRouteAddressCollection collection = m_Stand.Collection(m_Route);

			// Range 6 to 9 holds no stop, 4 to 2 runs backwards, and 7 to 8 lies past the last
			// index; each call must still report success.
			Assert.True(collection.SetSeqNoEqualToIndexNo(6, 9).IsSuccess);
			Assert.True(collection.IncrementSeqNo(4, 2, 1).IsSuccess);
			Assert.True(collection.Resequence(7, 8, 1, 1).IsSuccess);

			Assert.Equal(new[] { 10, 20, 30, 40, 50 }, Sequences(m_Route));
		}

		[Fact]
		public void AStopThatCannotBeUpdatedLeavesEveryStopAsItWas()
		{
			List<(int Key, int Index, int Sequence)> before = m_Stand.Stored(m_Route);
			// Deleting stop 4's address makes that stop fail to update. Every bulk call must then
			// fail and leave the stops it had already changed as they were, so the stored rows
			// equal the snapshot taken first.
			Assert.True(m_Stops[3].AddressKey.Delete().IsSuccess);
			SolidWasteRouteAddressCollection collection = m_Stand.Collection(m_Route);

			Assert.False(collection.SetSeqNoEqualToIndexNo(1, 5).IsSuccess);
			Assert.False(collection.IncrementSeqNo(1, 5, 1).IsSuccess);
			Assert.False(collection.Resequence(1, 5, 1, 1).IsSuccess);
			Assert.True(collection.Load(new DBOperativeCollection { Stand.OfRoute(m_Route) }).IsSuccess);
			Assert.False(collection.UpdateRouteIndexes().IsSuccess);

			Assert.Equal(before, m_Stand.Stored(m_Route));
		}
	}
}
