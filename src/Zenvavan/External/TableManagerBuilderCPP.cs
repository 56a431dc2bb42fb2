/*
 * Writes the C++ header CTableManager.h for the server code, listing the same tables as the C#
 * manager from TableGenerator.db.items. buildManager calls its helpers in file order: an include
 * for each row-class header, then a private Cagobase member with a public const row getter for
 * each table. After those come a protected constructor that loads every table, and the closing
 * brace. Each helper walks the full table list itself, so the include list, members and loads all
 * follow the same table order.
 */
using System.Collections.Generic;
using System.IO;

namespace Zenvavan.External
{
	public class TableManagerBuilderCPP
	{
		public TableManagerBuilderCPP()
		{
		}
		
		private string fullPath
		{
			get
			{
				return string.Format("{0}/CTableManager.h", TableHelper.rootTableCPPPath ) ;
			}
		}

		private void onStartTableManagerClass( StreamWriter i_sw )
		{
			i_sw.WriteLine( "#pragma once" ) ;
			i_sw.WriteLine( string.Empty ) ;

			List<TableDefine> items = TableGenerator.db.items ;
			foreach( TableDefine i in items )
			{
				i_sw.WriteLine( "#include \"{0}.h\"", i.classRowName ) ;
			}
			i_sw.WriteLine( string.Empty ) ;
			
			i_sw.WriteLine( "class CTableManager" ) ;
			i_sw.WriteLine( "{" ) ;
		}
		private void onEndTableManagerClass( StreamWriter i_sw )
		{
			i_sw.WriteLine( "};" ) ;
		}
		private void onTableManagerMember( StreamWriter i_sw )
		{
			List<TableDefine> items = TableGenerator.db.items ;
			foreach( TableDefine i in items )
			{
				i_sw.WriteLine( "private:" ) ;
				// For a table named Item with row class ItemRow, this writes Cagobase<ItemRow>
				// m_Item and getItemRow(int), which returns a const ItemRow pointer.
				i_sw.WriteLine( "\tCagobase<{0}> m_{1};", i.classRowName, i.name ) ;
				i_sw.WriteLine( "public:" ) ;
				i_sw.WriteLine( "\tconst {0}* get{1}Row(int i_index) const", i.classRowName,i.name) ;
				i_sw.WriteLine( "\t{") ;
				i_sw.WriteLine( "\t\treturn m_{0}.getRow(i_index);", i.name ) ;
				i_sw.WriteLine( "\t}") ;
				i_sw.WriteLine( string.Empty ) ;
			}
		}
		
		private void onTableManagerContruct( StreamWriter i_sw )
		{
			i_sw.WriteLine( "protected:" ) ;
			i_sw.WriteLine( "\tCTableManager()" ) ;
			i_sw.WriteLine( "\t{" ) ;
			
			List<TableDefine> items = TableGenerator.db.items ;
			foreach( TableDefine i in items )
			{
				// Writes a wide-string file name of the table name plus ".txt", so Item loads
				// L"Item.txt".
				i_sw.WriteLine( "\t\tm_{0}.load(L\"{1}.txt\");", i.name, i.name ) ;
			}
			
			i_sw.WriteLine( "\t}" ) ;
			i_sw.WriteLine( string.Empty ) ;
		}

		public bool buildManager()
		{			
			// Creates or overwrites the header under rootTableCPPPath.
			StreamWriter sw = new StreamWriter( fullPath ) ;

			onStartTableManagerClass( sw ) ;
			onTableManagerMember( sw ) ;
			onTableManagerContruct( sw ) ;
			onEndTableManagerClass( sw ) ;

			sw.Close() ;
			return true ;
		}
	}
}
