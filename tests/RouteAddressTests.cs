/*
 * Checks single stops on a route. The tests cover adding a stop with its route and address,
 * refusing one whose route or address is not stored, and writing changes through properties and by
 * column name. They also cover deleting a stop with renumbering of the route's later stops, moving
 * a stop to another route, and the route figures a stop reports. For each failing step, a test
 * checks that the stored rows are left unchanged. Each test builds its data through a fresh Stand,
 * so it starts from an empty database of its own.
 */
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Property;
using Xunit;

namespace Welririx.SolidWasteManagement.Tests
{
	public class RouteAddressTests
	{
		private readonly Stand m_Stand = new Stand();

		[Fact]
		public void AStopOnAStoredRouteAndAddressIsStored()
		{
			SolidWasteRoute route = m_Stand.Route("R1");
			Address address = m_Stand.Address();
			SolidWasteRouteAddress stop = m_Stand.New<SolidWasteRouteAddress>();
			stop.RouteKey = route;
			stop.AddressKey = address;
			stop.IndexNumber = 1;
			stop.SequenceNumber = 10;
			stop.Comments = "Behind the gate";

			Assert.True(stop.AddRouteAddress().IsSuccess);

			// A second component given only the key reads the row back, so the checks below test
			// the stored row and not the fields still held in stop.
			SolidWasteRouteAddress stored = m_Stand.New<SolidWasteRouteAddress>();
			stored.RouteAddressKey = stop.RouteAddressKey;
			Assert.Equal(route.RouteKey, stored.RouteKey.RouteKey);
			Assert.Equal(address.AddressKey, stored.AddressKey.AddressKey);
			Assert.Equal("Behind the gate", stored.Comments);
			Assert.Equal((1, 10), (stored.IndexNumber, stored.SequenceNumber));
		}

		[Fact]
		public void AStopWithAMissingAddressOrRouteIsRefusedAndNotStored()
		{
			SolidWasteRoute route = m_Stand.Route("R1");
			Address missingAddress = m_Stand.New<Address>();
			// Key 999 is never added, so these components name an address and a route that are not
			// stored.
			missingAddress.AddressKey = 999;
			SolidWasteRoute missingRoute = m_Stand.New<SolidWasteRoute>();
			missingRoute.RouteKey = 999;

			SolidWasteRouteAddress stop = m_Stand.New<SolidWasteRouteAddress>();
			stop.RouteKey = route;
			stop.AddressKey = missingAddress;
			// The same stop is tried twice: first with an unstored address, then with a stored
			// address and an unstored route. Each result must carry the refusal code of its own
			// case.
			Result withoutAddress = stop.Add();
			stop.AddressKey = m_Stand.Address();
			stop.RouteKey = missingRoute;
			Result withoutRoute = stop.Add();

			Assert.False(withoutAddress.IsSuccess);
			Assert.True(Stand.Has(withoutAddress, 7244000));
			Assert.False(withoutRoute.IsSuccess);
			Assert.True(Stand.Has(withoutRoute, 7244001));
			// Neither attempt may leave a row, either on the valid route or on the unstored one.
			Assert.Empty(m_Stand.Stored(route));
			Assert.Empty(m_Stand.Stored(missingRoute));
		}

		[Fact]
		public void AChangedStopIsStored()
		{
			SolidWasteRoute route = m_Stand.Route("R1");
			SolidWasteRouteAddress stop = m_Stand.Stop(route, 1, 10);
			// Three ways of writing a change are checked in turn: UpdateRouteAddress, Update, and
			// setting the route and address keys by column name followed by Update.
			stop.SequenceNumber = 15;
			Assert.True(stop.UpdateRouteAddress().IsSuccess);
			stop.Comments = "Dog";
			Assert.True(stop.Update().IsSuccess);
			SolidWasteRoute other = m_Stand.Route("R2");
			Address address = m_Stand.Address();
			Assert.True(stop.SetDataValue("ROUTEKEY", other.RouteKey).IsSuccess);
			Assert.True(stop.SetDataValue("ADDRKEY", address.AddressKey).IsSuccess);
			Assert.True(stop.Update().IsSuccess);

			SolidWasteRouteAddress stored = m_Stand.New<SolidWasteRouteAddress>();
			stored.RouteAddressKey = stop.RouteAddressKey;
			Assert.Equal(15, stored.SequenceNumber);
			Assert.Equal("Dog", stored.Comments);
			Assert.Equal((other.RouteKey, address.AddressKey), (stored.RouteKey.RouteKey, stored.AddressKey.AddressKey));
		}

		[Fact]
		public void DeletingAStopMovesTheLaterStopsOfItsRouteUp()
		{
			SolidWasteRoute route = m_Stand.Route("R1");
			SolidWasteRoute other = m_Stand.Route("R2");
			List<SolidWasteRouteAddress> stops = m_Stand.Stops(route, 5);
			m_Stand.Stops(other, 5);

			// Removing the third of five stops moves stops 4 and 5 up to indexes 3 and 4. Stops 1
			// and 2 keep their indexes, and R2's indexes stay 1 to 5.
			Assert.True(stops[2].DeleteRouteAddress().IsSuccess);

			Assert.Equal(new[] { (stops[0].RouteAddressKey, 1), (stops[1].RouteAddressKey, 2), (stops[3].RouteAddressKey, 3), (stops[4].RouteAddressKey, 4) },
				m_Stand.Stored(route).Select(stop => (stop.Key, stop.Index)));
			Assert.Equal(new[] { 1, 2, 3, 4, 5 }, m_Stand.Stored(other).Select(stop => stop.Index));
		}

		[Fact]
		public void WhenALaterStopCannotBeRenumberedTheDeleteIsUndone()
		{
			SolidWasteRoute route = m_Stand.Route("R1");
			List<SolidWasteRouteAddress> stops = m_Stand.Stops(route, 5);
			List<(int Key, int Index, int Sequence)> before = m_Stand.Stored(route);
			// With the fifth stop's address deleted, that stop cannot be renumbered. The plain
			// Delete of stop 3 must then fail and leave every row and index as it was, including
			// the deleted stop.
			Assert.True(stops[4].AddressKey.Delete().IsSuccess);

			Result result = stops[2].Delete();

			Assert.False(result.IsSuccess);
			Assert.Equal(before, m_Stand.Stored(route));
		}

		[Fact]
		public void TransferAddressMovesTheStopToTheOtherRoute()
		{
			SolidWasteRoute from = m_Stand.Route("FROM");
			SolidWasteRoute to = m_Stand.Route("TO");
			List<SolidWasteRouteAddress> stops = m_Stand.Stops(from, 3);
			// The moved stop is a new stop for the same address on route TO. TransferAddress is
			// called on the stop that leaves FROM.
			SolidWasteRouteAddress moved = m_Stand.New<SolidWasteRouteAddress>();
			moved.RouteKey = to;
			moved.AddressKey = stops[0].AddressKey;
			moved.IndexNumber = 1;
			moved.SequenceNumber = 10;

			Assert.True(stops[0].TransferAddress(moved).IsSuccess);

			// The two stops left on FROM close the gap to indexes 1 and 2, and TO holds only the
			// new stop, with index 1 and sequence 10.
			Assert.Equal(new[] { (stops[1].RouteAddressKey, 1), (stops[2].RouteAddressKey, 2) }, m_Stand.Stored(from).Select(stop => (stop.Key, stop.Index)));
			Assert.Equal(new[] { (moved.RouteAddressKey, 1, 10) }, m_Stand.Stored(to));
		}

		[Fact]
		public void WhenTheMovedStopCannotBeAddedTheStopStaysWhereItWas()
		{
			SolidWasteRoute from = m_Stand.Route("FROM");
			List<SolidWasteRouteAddress> stops = m_Stand.Stops(from, 3);
			List<(int Key, int Index, int Sequence)> before = m_Stand.Stored(from);
			SolidWasteRoute missing = m_Stand.New<SolidWasteRoute>();
			missing.RouteKey = 999;
			SolidWasteRouteAddress moved = m_Stand.New<SolidWasteRouteAddress>();
			// The moved stop names an unstored route, so its add fails. The original stop must
			// then be neither removed nor renumbered.
			moved.RouteKey = missing;

			Assert.False(stops[0].TransferAddress(moved).IsSuccess);

			Assert.Equal(before, m_Stand.Stored(from));
		}

		[Fact]
		public void TheRouteFiguresAreThoseOfTheStopsOwnRoute()
		{
			SolidWasteRoute route = m_Stand.Route("R1");
			SolidWasteRoute busier = m_Stand.Route("R2");
			SolidWasteRoute empty = m_Stand.Route("R3");
			// R1 holds indexes 2 and 4 with sequences 30 and 20, so the maximum sequence, 30,
			// belongs to the lower index. R2's larger and smaller values show that the figures
			// come only from the stop's own route.
			m_Stand.Stop(route, 2, 30);
			SolidWasteRouteAddress stop = m_Stand.Stop(route, 4, 20);
			m_Stand.Stop(busier, 1, 90);
			m_Stand.Stop(busier, 9, 5);
			SolidWasteRouteAddress onEmpty = m_Stand.New<SolidWasteRouteAddress>();
			onEmpty.RouteKey = empty;

			int maxSequence, minIndex, maxIndex, emptyMax;
			Assert.True(stop.GetMaxSequenceNumber(out maxSequence).IsSuccess);
			Assert.True(stop.GetMinIndexNo(out minIndex).IsSuccess);
			Assert.True(stop.GetMaxIndexNo(out maxIndex).IsSuccess);
			// A route with no stops gives 0 as its maximum index, and the call still succeeds.
			Assert.True(onEmpty.GetMaxIndexNo(out emptyMax).IsSuccess);

			Assert.Equal((30, 2, 4, 0), (maxSequence, minIndex, maxIndex, emptyMax));
		}
	}
}
