// The editor tools' example: does the Unity editor's part for the table generators and the patch packer, and no more.
//   dotnet run --project examples/EditorTools -- <input folder> [<output folder>]
// The input folder holds Scenes/TableGenerator.json, the editor's scene object TableGenerator with its table definitions, and
// assetbundles/, the bundle files the editor's build made. The output folder (default <temp>/zenvavan-editortools; its path in
// lower case, as AssetsInfo.Save lower-cases the project's path) gets the Unity project "client" (Application.dataPath is
// client/Assets) and "Common" beside it, where the builders write: the C# rows and CTableManager.cs below
// client/Assets/Work/Script/External/Table/, the C++ headers and CTableManager.h below Common/src/ServerCommon/ServerCommon/Table/;
// then the bundles in client/assetbundles/ with their index assetsinfo.xml, their versions in client/AssetBundleVersion.xml and the
// changed ones packed into patch.zip.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Zenvavan.External;
using Zenvavan.Framework;

namespace Zenvavan.EditorTools
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				System.Console.WriteLine("usage: EditorTools <input folder> [<output folder>]");
				return 1;
			}
			string input = Path.GetFullPath(args[0]);
			string output = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "zenvavan-editortools"));
			string project = Path.Combine(output, "client");

			// The table definitions: the editor's scene holding the one TableGenerator.
			Headless.dataPath = input;
			Headless.LoadScene("TableGenerator");
			Headless.dataPath = Path.Combine(project, "Assets");
			Directory.CreateDirectory(TableHelper.rootTableCSPath);
			Directory.CreateDirectory(TableHelper.rootTableCPPPath);
			foreach (TableDefine cTable in TableGenerator.db.items)
			{
				new TableRowBuilder().build(cTable);
				new TableRowBuilderCPP().build(cTable);
			}
			new TableManagerBuilder().buildManager();
			new TableManagerBuilderCPP().buildManager();

			// The bundles where the build writes them (assetbundles/ beside Assets), each in the index: a scene bundle by its scene, any
			// other by its asset ("assets/<path>" for "assetbundles/<path>"); and each bundle's CRC as its version.
			string bundles = Path.Combine(input, "assetbundles");
			Dictionary<string, string> dicCRC = new Dictionary<string, string>();
			foreach (string file in Directory.GetFiles(bundles, "*", SearchOption.AllDirectories))
			{
				string bundle = "assetbundles/" + Path.GetRelativePath(bundles, file).Replace('\\', '/');
				Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(project, bundle)));
				File.Copy(file, Path.Combine(project, bundle), true);
				if (bundle.EndsWith(".unity3d"))
				{
					AssetsInfo.instance.AddScene(Path.GetFileNameWithoutExtension(bundle), null, null, null, bundle);
				}
				else
				{
					AssetsInfo.instance.AddDefendency("assets/" + bundle.Substring("assetbundles/".Length), null);
				}
				dicCRC[bundle] = CRC.GetCRC(Path.Combine(project, bundle));
			}
			AssetsInfo.instance.Save();

			// The packer: the bundles whose CRC changed since the last run, and the index, into the patch.
			string zip = Path.Combine(output, "patch.zip");
			if (AssetPacker.OutputZipFile(dicCRC, zip, Path.Combine(project, "AssetBundleVersion.xml"), project, "assetbundles/assetsinfo.xml"))
			{
				System.Console.WriteLine("packed: " + zip);
			}
			else
			{
				System.Console.WriteLine("no bundle changed: nothing packed");
			}
			return 0;
		}
	}
}
