// The host's table step: turns the tab-separated tables in <data>/tables/*.txt into tableheader.bytes and tablebody.bytes with the
// project's own table code (ContainerBase<T>.load, then TableBinaryBody.addData / TableBinaryHeader.add and their save), so that
// CTableManager reads every row back through TableBinaryData.loadData. The files land in <data>/Resources/work/resource/table/, where
// assetsinfo.xml maps "assets/work/resource/table/tableheader.bytes" and "…/tablebody.bytes" as Resources
// "work/resource/table/tableheader" and "work/resource/table/tablebody". InAppProduct.txt is copied beside them for the TextAsset
// FrameworkCreator hands to ThirdPartyManager ("@res:work/resource/table/InAppProduct").
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Zenvavan.External;

namespace Host
{
	internal static class Tables
	{
		public static void Make(string dataPath)
		{
			string source = Path.Combine(dataPath, "tables");
			string resources = Path.Combine(dataPath, "Resources");
			string target = Path.Combine(resources, "work", "resource", "table");
			string header = Path.Combine(target, "tableheader.bytes");
			string body = Path.Combine(target, "tablebody.bytes");
			Directory.CreateDirectory(target);
			// two hosts started at once (two players' devices) make them one after the other
			using (System.Threading.Mutex made = new System.Threading.Mutex(false, "zenvavan-tables"))
			{
				made.WaitOne();
				try { Make(source, resources, target, header, body); }
				finally { made.ReleaseMutex(); }
			}
		}

		static void Make(string source, string resources, string target, string header, string body)
		{
			// copied when it changed only: another host may be reading the copy
			string product = Path.Combine(target, "InAppProduct.txt");
			if (!File.Exists(product) || File.GetLastWriteTimeUtc(product) < File.GetLastWriteTimeUtc(Path.Combine(source, "InAppProduct.txt")))
			{
				File.Copy(Path.Combine(source, "InAppProduct.txt"), product, true);
			}

			DateTime newest = DateTime.MinValue;
			foreach (string text in Directory.GetFiles(source, "*.txt"))
			{
				newest = File.GetLastWriteTimeUtc(text) > newest ? File.GetLastWriteTimeUtc(text) : newest;
			}
			if (File.Exists(header) && File.Exists(body) && File.GetLastWriteTimeUtc(header) > newest && File.GetLastWriteTimeUtc(body) > newest)
			{
				return;
			}

			TableBinaryHeader cHeader = new TableBinaryHeader();
			TableBinaryBody cBody = new TableBinaryBody();
			for (CTableRowFactory.eType eType = 0; eType < CTableRowFactory.eType.E_CNT; ++eType)
			{
				Type rowType = CTableRowFactory.create(eType).GetType();
				string file = Path.Combine(source, FileName(rowType));
				if (!File.Exists(file + ".txt"))
				{
					continue;
				}
				CargoBase cTable = (CargoBase)Activator.CreateInstance(typeof(ContainerBase<>).MakeGenericType(rowType));
				cTable.load(file);
				MethodInfo getRow = cTable.GetType().GetMethod("getRow");
				foreach (int code in cTable.indices)
				{
					if (cHeader.isValid(code))
					{
						throw new InvalidDataException(string.Format("table code {0} of {1} is used by another table", code, rowType.Name));
					}
					int pos = cBody.pCursor;
					cBody.addData((IRow)getRow.Invoke(cTable, new object[] { code }));
					cHeader.add(eType, code, pos);
				}
			}

			// Both saves write to Application.dataPath + "/work/resource/table/…".
			string saved = Headless.dataPath;
			Headless.dataPath = resources;
			try
			{
				cHeader.save();
				cBody.save();
			}
			finally
			{
				Headless.dataPath = saved;
			}
			if (File.GetLastWriteTimeUtc(header) <= newest || File.GetLastWriteTimeUtc(body) <= newest)
			{
				throw new IOException("the binary tables were not written to " + target);
			}
		}

		/// <summary>The text table of a row class: CItemTableRow reads Item.txt, CNameStringRow NameString.txt.</summary>
		static string FileName(Type rowType)
		{
			string name = rowType.Name.Substring(1);
			return name.EndsWith("TableRow") ? name.Substring(0, name.Length - 8) : name.Substring(0, name.Length - 3);
		}
	}
}
