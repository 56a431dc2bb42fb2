// Stand-in game server (not the game's real servers): the game's tables, read at start from <data>/tables/*.txt through the
// project's own ContainerBase<T> loads (the same text the host turns into the client's binary tables), so the server's answers use
// the rows the client reads. Tables.Row<CItemTableRow>(code) gives a row or null; Tables.Codes<T>() the codes of a table, in file order.
using System;
using System.Collections.Generic;
using System.IO;
using Zenvavan.External;

namespace GameServer
{
	public static class Tables
	{
		static readonly Dictionary<Type, CargoBase> s_tables = new Dictionary<Type, CargoBase>();

		/// <summary>Loads every table whose row class has a text file (CItemTableRow: Item.txt); dataPath null: the nearest "data" folder above the program. Returns the data folder.</summary>
		public static string Load(string dataPath = null)
		{
			// servers started at once (tests side by side) load them one after the other
			lock (s_tables)
			{
				for (DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory); dataPath == null && dir != null; dir = dir.Parent)
				{
					dataPath = Directory.Exists(Path.Combine(dir.FullName, "data", "tables")) ? Path.Combine(dir.FullName, "data") : null;
				}
				foreach (Type rowType in typeof(IRow).Assembly.GetTypes())
				{
					if (!rowType.IsSubclassOf(typeof(IRow)) || rowType.IsAbstract || s_tables.ContainsKey(rowType))
					{
						continue;
					}
					string name = rowType.Name.Substring(1);
					string file = Path.Combine(dataPath, "tables", name.EndsWith("TableRow") ? name.Substring(0, name.Length - 8) : name.Substring(0, name.Length - 3));
					if (!File.Exists(file + ".txt"))
					{
						continue;
					}
					CargoBase table = (CargoBase)Activator.CreateInstance(typeof(ContainerBase<>).MakeGenericType(rowType));
					table.load(file);
					s_tables[rowType] = table;
				}
			}
			return dataPath;
		}

		public static T Row<T>(int code) where T : IRow, new()
		{
			if (s_tables.Count == 0)
			{
				Load();
			}
			CargoBase table;
			ContainerBase<T> rows = s_tables.TryGetValue(typeof(T), out table) ? (ContainerBase<T>)table : null;
			return rows != null && rows.isValid(code) ? rows.getRow(code) : null;
		}

		public static List<int> Codes<T>() where T : IRow, new()
		{
			if (s_tables.Count == 0)
			{
				Load();
			}
			CargoBase table;
			return new List<int>(s_tables.TryGetValue(typeof(T), out table) ? table.indices : new int[0]);
		}
	}
}
