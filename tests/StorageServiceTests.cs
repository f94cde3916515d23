/*
 * Runs the storage-service interfaces against in-memory tables: a cache manager creates and
 * removes tables, an access factory hands out write, random-read, sequential-read and report
 * servants for one table, and the tests call each through remote references published by TestOrb.
 * The cache manager and its access factory share one Tables object, so tables made through one are
 * seen by the other, and the logging servants write into the one list the tests check. Each table
 * is a SortedDictionary keyed by recordset key, which fixes iteration order. The constructor seeds
 * an empty table docs for the tests to use.
 */
using System.Collections;
using System.Collections.Generic;
using no.fast.dsinterfaces.storageservice;
using no.fast.messages.storageservice;
using Xunit;
using Storage = no.fast.messages.storageservice.StorageserviceMessageFactory;

namespace dsmodeldotnet.Tests
{
	public class StorageServiceTests
	{
		/// <summary>The tables that the servants below serve: key to recordset.</summary>
		class Tables
		{
			/// <summary>
			/// Keyed by table name; a name that is absent counts as an unknown table.
			/// </summary>
			public readonly Dictionary<string, SortedDictionary<string, IDbRecordset>> Data =
				new Dictionary<string, SortedDictionary<string, IDbRecordset>>();
			public readonly List<string> Log = new List<string>();

			/// <summary>
			/// Throws UnknownTableError for a name not in Data; the factory methods and RemoveTable
			/// rely on this as their existence check.
			/// </summary>
			public SortedDictionary<string, IDbRecordset> Table(string name)
			{
				if (!Data.ContainsKey(name))
					throw new UnknownTableError(name);
				return Data[name];
			}
		}

		class CacheManager : AbstractCacheManagerServant
		{
			public Tables Tables = new Tables();
			public AccessFactoryServant Access;

			/// <summary>
			/// Creating a table that already exists throws TableExistsError instead of clearing its
			/// contents.
			/// </summary>
			public override void CreateTable(string table)
			{
				if (Tables.Data.ContainsKey(table))
					throw new TableExistsError(table);
				Tables.Data[table] = new SortedDictionary<string, IDbRecordset>();
			}

			public override void RemoveTable(string table)
			{
				// Called only for its UnknownTableError on a missing table; the returned table is
				// discarded.
				Tables.Table(table);
				Tables.Data.Remove(table);
			}

			public override bool HasTable(string table) { return Tables.Data.ContainsKey(table); }

			/// <summary>
			/// Returns the access factory attached by the test constructor, which shares this
			/// manager's Tables.
			/// </summary>
			public override IDbAccessFactory AccessFactory() { return Access; }
		}

		class AccessFactoryServant : AbstractDbAccessFactoryServant
		{
			public Tables Tables;

			/// <summary>
			/// Activates the new servant's handle, then returns the servant as the interface the
			/// caller asked for. Each Get method below creates a new servant on every call.
			/// </summary>
			static T Active<T>(T servant, no.fast.middleware.AbstractServantHandle handle)
			{
				handle.Activate();
				return servant;
			}

			public override IDbWrite GetWrite(string table)
			{
				// The object initializer runs Tables.Table before the handle is created, so an
				// unknown table throws before any servant is activated.
				Writer servant = new Writer { Table = Tables.Table(table), Log = Tables.Log };
				return Active(servant, DbWriteServantHandle.Create(servant));
			}

			public override IDbRandomRead GetRandomRead(string table)
			{
				Reader servant = new Reader { Table = Tables.Table(table) };
				return Active(servant, DbRandomReadServantHandle.Create(servant));
			}

			public override IDbSequentialRead GetSequentialRead(string table)
			{
				Iterator servant = new Iterator { Table = Tables.Table(table), Log = Tables.Log };
				return Active(servant, DbSequentialReadServantHandle.Create(servant));
			}

			public override IDbReport GetReport(string table)
			{
				// A reporter needs no table, but Tables.Table is still called so that an unknown
				// name throws UnknownTableError.
				Reporter servant = new Reporter { Log = Tables.Log };
				Tables.Table(table);
				return Active(servant, DbReportServantHandle.Create(servant));
			}
		}

		class Writer : AbstractDbWriteServant
		{
			public SortedDictionary<string, IDbRecordset> Table;
			public List<string> Log;

			public override void Set(IDbRecordset record)
			{
				// Keys longer than eight characters throw KeyTooLong: k passes, while KeyTooLong,
				// ten characters long, is refused. An existing key is overwritten.
				if (record.GetKey().Length > 8)
					throw new KeyTooLong(record.GetKey());
				Table[record.GetKey()] = record;
			}

			public override void SetList(IDbRecordsetlist records)
			{
				// Sets records in list order and stops at the first refused key, so records before
				// it stay stored.
				foreach (IDbRecordset record in records.GetRecordsets())
					Set(record);
			}

			/// <summary>
			/// Removing an absent key does nothing, because SortedDictionary.Remove just returns
			/// false.
			/// </summary>
			public override void Remove(string key) { Table.Remove(key); }

			public override void RemoveList(IDbKeylist keys)
			{
				foreach (string key in keys.GetKeys())
					Table.Remove(key);
			}

			public override void RemoveAll() { Table.Clear(); }

			public override void Flush() { Log.Add("write flush"); }
		}

		class Reader : AbstractDbRandomReadServant
		{
			public SortedDictionary<string, IDbRecordset> Table;

			public override IDbRecordset Get(string key)
			{
				// A missing key throws KeyNotFound; HasKey is the check that does not throw.
				if (!Table.ContainsKey(key))
					throw new KeyNotFound(key);
				return Table[key];
			}

			public override IDbRecordsetlist GetList(IDbKeylist keys)
			{
				IDbRecordsetlist list = Storage.CreateDbRecordsetlist();
				// Results follow the requested key order, not the table's sorted order, and one
				// missing key makes the whole call throw.
				foreach (string key in keys.GetKeys())
					list.AddToRecordsets(Get(key));
				return list;
			}

			public override bool HasKey(string key) { return Table.ContainsKey(key); }

			public override IDbKeylist HasKeylist(IDbKeylist keys)
			{
				IDbKeylist found = Storage.CreateDbKeylist();
				// Keeps only keys that are present, in request order: asking for a, c, d after a
				// and b were removed returns c, d.
				foreach (string key in keys.GetKeys())
					if (Table.ContainsKey(key))
						found.AddToKeys(key);
				return found;
			}
		}

		class Iterator : AbstractDbSequentialReadServant
		{
			public SortedDictionary<string, IDbRecordset> Table;
			public List<string> Log;
			/// <summary>
			/// Enumerator kept between calls: First must run before Next, and changing the table
			/// after First makes later Next calls throw, as SortedDictionary enumerators do.
			/// </summary>
			private IEnumerator<IDbRecordset> position;

			public override IDbRecordset First()
			{
				position = Table.Values.GetEnumerator();
				return Next();
			}

			/// <summary>
			/// Throws StopIteration once the values are used up, which is how the caller detects
			/// the end.
			/// </summary>
			public override IDbRecordset Next()
			{
				if (!position.MoveNext())
					throw new StopIteration();
				return position.Current;
			}

			/// <summary>
			/// Walks every value and returns the last in key order, or null for an empty table; it
			/// leaves the First/Next position untouched.
			/// </summary>
			public override IDbRecordset Last()
			{
				IDbRecordset last = null;
				foreach (IDbRecordset record in Table.Values)
					last = record;
				return last;
			}

			public override int Length() { return Table.Count; }

			public override void Close() { Log.Add("close"); }
		}

		class Reporter : AbstractDbReportServant
		{
			public List<string> Log;

			public override void Report(IDbRecordset record) { Log.Add("report " + Msg.Describe(record)); }

			public override void ReportList(IDbRecordsetlist records) { Log.Add("report list " + Msg.Describe(records)); }

			public override void Flush() { Log.Add("report flush"); }
		}

		private readonly CacheManager manager = new CacheManager();
		private readonly string name = TestOrb.NewName("storage/");

		/// <summary>
		/// Runs for each test, since xUnit makes a new instance per test, so every test starts with
		/// a fresh manager, fresh tables and log, and a name of its own.
		/// </summary>
		public StorageServiceTests()
		{
			TestOrb.Start();
			// The access factory is given the manager's Tables, so the cache path and the access
			// path read and write the same data.
			manager.Access = new AccessFactoryServant { Tables = manager.Tables };
			CacheManagerServantHandle handle = CacheManagerServantHandle.Create(manager);
			TestOrb.Publish(handle, name + "/cache");
			DbAccessFactoryServantHandle access = DbAccessFactoryServantHandle.Create(manager.Access);
			TestOrb.Publish(access, name + "/access");
			manager.Tables.Data["docs"] = new SortedDictionary<string, IDbRecordset>();
		}

		/// <summary>
		/// Builds a fresh copy of the shared recordset under the given key and appends an int field
		/// n to its second, empty record, so records with different values describe differently.
		/// </summary>
		private static IDbRecordset Record(string key, int value)
		{
			IDbRecordset record = MessagesTests.Recordset();
			record.SetKey(key);
			((IDbRecord)record.GetRecords()[1]).AddToFields(Storage.CreateDbIntfield("n", value));
			return record;
		}

		[Fact]
		public void TablesAreCreatedCheckedAndRemoved()
		{
			ICacheManager cache = CacheManagerFactory.CreateCacheManager(name + "/cache");
			cache.CreateTable("t1");
			Assert.True(cache.HasTable("t1"));
			Assert.Equal("t1", Assert.Throws<TableExistsError>(() => cache.CreateTable("t1")).GetTable());
			cache.RemoveTable("t1");
			Assert.False(cache.HasTable("t1"));
			Assert.Equal("t1", Assert.Throws<UnknownTableError>(() => cache.RemoveTable("t1")).GetTable());
		}

		[Fact]
		public void AccessFactoryHandsOutWorkingBridgesToTheTable()
		{
			IDbAccessFactory viaCache = CacheManagerFactory.CreateCacheManager(name + "/cache").AccessFactory();
			IDbAccessFactory viaName = DbAccessFactoryFactory.CreateDbAccessFactory(name + "/access");
			foreach (IDbAccessFactory access in new[] { viaCache, viaName })
			{
				access.GetWrite("docs").Set(Record("k", 1));
				Assert.True(access.GetRandomRead("docs").HasKey("k"));
				Assert.Equal(1, access.GetSequentialRead("docs").Length());
				access.GetReport("docs").Flush();
				// Clears docs so the second factory in the loop again sees exactly one record.
				access.GetWrite("docs").RemoveAll();
				Assert.Equal("zz", Assert.Throws<UnknownTableError>(() => access.GetWrite("zz")).GetTable());
				Assert.Throws<UnknownTableError>(() => access.GetRandomRead("zz"));
				Assert.Throws<UnknownTableError>(() => access.GetSequentialRead("zz"));
				Assert.Throws<UnknownTableError>(() => access.GetReport("zz"));
			}
			// Only the two report flushes are logged; no write flush is requested in this test.
			Assert.Equal(new[] { "report flush", "report flush" }, manager.Tables.Log);
		}

		[Fact]
		public void WrittenRecordsAreReadBackByKey()
		{
			SortedDictionary<string, IDbRecordset> table = manager.Tables.Data["docs"];
			TestOrb.Publish(DbWriteServantHandle.Create(new Writer { Table = table, Log = manager.Tables.Log }), name + "/write");
			TestOrb.Publish(DbRandomReadServantHandle.Create(new Reader { Table = table }), name + "/read");
			IDbWrite write = DbWriteFactory.CreateDbWrite(name + "/write");
			IDbRandomRead read = DbRandomReadFactory.CreateDbRandomRead(name + "/read");

			write.Set(Record("a", 1));
			write.SetList(Storage.CreateDbRecordsetlist(MessagesTests.List(Record("b", 2), Record("c", 3), Record("d", 4))));
			write.Flush();
			// Reading the dictionary directly shows that the remote writes landed in the same
			// table object.
			Assert.Equal(Msg.Describe(Record("a", 1)), Msg.Describe(table["a"]));
			Assert.Equal(Msg.Describe(Record("b", 2)), Msg.Describe(read.Get("b")));
			// Keys requested as c, a must come back as c, a.
			Assert.Equal(Msg.Describe(Storage.CreateDbRecordsetlist(MessagesTests.List(Record("c", 3), Record("a", 1)))),
				Msg.Describe(read.GetList(Storage.CreateDbKeylist(MessagesTests.List("c", "a")))));
			Assert.True(read.HasKey("d"));
			Assert.Equal("KeyTooLong", Assert.Throws<KeyTooLong>(() => write.Set(Record("KeyTooLong", 0))).GetKey());

			write.Remove("a");
			write.RemoveList(Storage.CreateDbKeylist(MessagesTests.List("b")));
			Assert.Equal(new ArrayList { "c", "d" }, read.HasKeylist(Storage.CreateDbKeylist(MessagesTests.List("a", "c", "d"))).GetKeys());
			Assert.False(read.HasKey("a"));
			Assert.Equal("b", Assert.Throws<KeyNotFound>(() => read.Get("b")).GetKey());
			write.RemoveAll();
			Assert.Empty(table);
			Assert.Equal(new[] { "write flush" }, manager.Tables.Log);
		}

		[Fact]
		public void TableIsIteratedUntilStopIteration()
		{
			SortedDictionary<string, IDbRecordset> table = manager.Tables.Data["docs"];
			table["a"] = Record("a", 1);
			table["b"] = Record("b", 2);
			TestOrb.Publish(DbSequentialReadServantHandle.Create(new Iterator { Table = table, Log = manager.Tables.Log }), name + "/iterate");
			IDbSequentialRead iterate = DbSequentialReadFactory.CreateDbSequentialRead(name + "/iterate");

			// Iteration follows sorted key order, a then b, whatever the insertion order.
			Assert.Equal(Msg.Describe(table["a"]), Msg.Describe(iterate.First()));
			Assert.Equal(Msg.Describe(table["b"]), Msg.Describe(iterate.Next()));
			Assert.Throws<StopIteration>(() => iterate.Next());
			Assert.Equal(Msg.Describe(table["b"]), Msg.Describe(iterate.Last()));
			Assert.Equal(2, iterate.Length());
			iterate.Close();
			Assert.Equal(new[] { "close" }, manager.Tables.Log);
		}

		[Fact]
		public void ReportsReachTheServant()
		{
			TestOrb.Publish(DbReportServantHandle.Create(new Reporter { Log = manager.Tables.Log }), name + "/report");
			IDbReport report = DbReportFactory.CreateDbReport(name + "/report");
			IDbRecordsetlist list = Storage.CreateDbRecordsetlist(MessagesTests.List(Record("x", 9)));
			report.Report(Record("r", 1));
			report.ReportList(list);
			report.Flush();
			Assert.Equal(new[] { "report " + Msg.Describe(Record("r", 1)), "report list " + Msg.Describe(list), "report flush" },
				manager.Tables.Log);
		}

		[Fact]
		public void ErrorsWithTheSameTableHashAlike()
		{
			// Two errors naming the same table must collapse into one HashSet element, which needs
			// Equals and GetHashCode to agree for equal table names.
			Assert.Single(new HashSet<object> { new interfaces.storageservice.table_exists_error("t"), new interfaces.storageservice.table_exists_error("t") });
		}
	}
}
