// Stand-in for the framework: replaces Welririx.Core's ServerApplication (the host that creates components by moniker), the user session and the component interfaces.
using System;
using System.Collections;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>
	/// What every component, collection and session offers: the session's data provider.
	/// </summary>
	public interface IReadOnlyComponent
	{
		DataProvider GetProvider();
	}

	/// <summary>
	/// A component that stores one row.
	/// </summary>
	public interface IComponent : IReadOnlyComponent
	{
		bool IsLoaded { get; }
		bool IsEffective { get; }
		Result Add();
		Result Update();
		Result Delete();
		Result Clear();
		Result LoadByKey();
		Result Load(DBOperativeCollection scope, DBOperativeCollection filter);
		Result CheckInDatabase();
		Result BeginTransaction(string name);
		Result CommitTransaction(string name);
		Result RollBackTransaction(string name);
	}

	/// <summary>
	/// A component that holds one child component per matching row.
	/// </summary>
	public interface IComponentCollection : IReadOnlyComponent, IEnumerable
	{
		int Count { get; }
		Result Load(DBOperativeCollection where);
	}

	/// <summary>
	/// A user's session: its own in-memory database and its open transactions.
	/// </summary>
	public class UserInfo : IReadOnlyComponent
	{
		private readonly DataProvider m_Provider = new DataProvider();

		public DataProvider GetProvider()
		{
			return m_Provider;
		}
	}

	/// <summary>
	/// The host: creates components by moniker and writes the application log.
	/// </summary>
	public static class ServerApplication
	{
		/// <summary>
		/// Creates the class that the moniker names, looked for here and in the assembly named by
		/// the moniker's namespace, and hands it the session.
		/// </summary>
		public static IReadOnlyComponent NewComponent(string moniker, UserInfo userInfo)
		{
			Type type = Type.GetType(moniker) ?? Type.GetType(moniker + ", " + moniker.Substring(0, Math.Max(0, moniker.LastIndexOf('.'))));
			ComponentBase component = type == null ? null : (ComponentBase)Activator.CreateInstance(type);
			if (component != null)
			{
				component.UserInfo = userInfo;
			}
			return component;
		}

		public static IReadOnlyComponent NewComponent(string moniker, object parent, UserInfo userInfo)
		{
			return NewComponent(moniker, userInfo);
		}

		public static void LogEntry(string source, Result result)
		{
			Console.Error.WriteLine(source + ": " + result);
		}
	}

	public static class Converter
	{
		/// <summary>
		/// The value as an int; null and DBNull give 0.
		/// </summary>
		public static int CastToInt(object value)
		{
			return value == null || value is DBNull ? 0 : Convert.ToInt32(value);
		}
	}
}
