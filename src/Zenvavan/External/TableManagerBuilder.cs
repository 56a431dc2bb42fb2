/*
 * Writes the C# source for CTableManager, a singleton holding one ContainerBase per table in
 * TableGenerator.db.items. buildManager writes everything through one StreamWriter in a fixed
 * order: class header, a field with getters for each table, a constructor that loads each table,
 * then the closing braces. Reordering the calls would produce source that does not compile.
 */
using UnityEngine;
using System.IO;
using Zenvavan.External ;

namespace Zenvavan.External
{
	public class TableManagerBuilder
	{
		public TableManagerBuilder()
		{

		}
		
		private string fullPath
		{
			get
			{
				return string.Format("{0}/CTableManager.cs", TableHelper.rootTableCSPath ) ;
			}
		}
		

		private void onStartTableManagerClass( StreamWriter i_sw )
		{
			i_sw.WriteLine( "using UnityEngine;" ) ;
			i_sw.WriteLine( "using System.Collections;" ) ;
			i_sw.WriteLine( "using Zenvavan.Core;" ) ;
			i_sw.WriteLine( string.Empty ) ;
			i_sw.WriteLine( "namespace Zenvavan.External" ) ;
			i_sw.WriteLine( "{" ) ;
			i_sw.WriteLine( "\tpublic class CTableManager : BaseSingleton<CTableManager>" ) ;
			i_sw.WriteLine( "\t{" ) ;
		}

		private void onEndTableManagerClass( StreamWriter i_sw )
		{
			i_sw.WriteLine( "\t}" ) ;
			i_sw.WriteLine( "}" ) ;
		}
		
		private void onTableManagerMember( StreamWriter i_sw, TableDefine i_table )
		{
			// For a table named Item with row class ItemRow, this writes the field m_Item,
			// getItem() for the container and getItemRow(int) for one row.
			i_sw.WriteLine( "\t\tprivate ContainerBase<{0}> m_{1} = new ContainerBase<{2}>(); ", i_table.classRowName, i_table.name, i_table.classRowName ) ;
			i_sw.WriteLine( "\t\tpublic ContainerBase<{0}> get{1}()", i_table.classRowName, i_table.name) ;
			i_sw.WriteLine( "\t\t{") ;
			i_sw.WriteLine( "\t\t\treturn m_{0};", i_table.name ) ;
			i_sw.WriteLine( "\t\t}") ;
			// This getter is named after the row class, so two tables that share a row class would
			// produce duplicate methods.
			i_sw.WriteLine( "\t\tpublic {0} get{0}(int i_index)", i_table.classRowName) ;
			i_sw.WriteLine( "\t\t{") ;
			i_sw.WriteLine( "\t\t\treturn m_{0}.getRow(i_index);", i_table.name ) ;
			i_sw.WriteLine( "\t\t}") ;
		}
		
		private void onStartTableManagerContruct( StreamWriter i_sw )
		{
			i_sw.WriteLine( "\t\tpublic CTableManager()" ) ;
			i_sw.WriteLine( "\t\t{" ) ;
		}
		
		private void onEndTableManagerContruct( StreamWriter i_sw )
		{
			i_sw.WriteLine( "\t\t}" ) ;
		}

		private void onTableManagerMemberLoad( StreamWriter i_sw, TableDefine i_table )
		{
			string fileName = i_table.name ;
			// The load path is relative, so a table named Item is loaded from "Table/Item".
			i_sw.WriteLine( "\t\t\tm_{0}.load(\"Table/{1}\");", i_table.name, fileName ) ;
		}

		public bool buildManager()
		{			
			Debug.Log( "Build Table Manager C# File : " + fullPath ) ;

			// Creates or overwrites CTableManager.cs under rootTableCSPath.
			StreamWriter sw = new StreamWriter( fullPath ) ;

			onStartTableManagerClass( sw ) ;
			foreach( TableDefine i in TableGenerator.db.items )
			{
				onTableManagerMember( sw, i ) ;
			}

			onStartTableManagerContruct( sw ) ;
			foreach( TableDefine i in TableGenerator.db.items )
			{
				onTableManagerMemberLoad( sw, i ) ;
			}
			onEndTableManagerContruct( sw ) ;

			onEndTableManagerClass( sw ) ;

			sw.Close() ;
			return true ;
		}
	}
}
