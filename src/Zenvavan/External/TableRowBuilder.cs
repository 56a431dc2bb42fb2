/*
 * Generates one C# row class per TableDefine, deriving from IRow. It writes a private field and
 * getter for each column, followed by doField for reading a text row, doSerialize and
 * doDeserialize for the binary form, and calcMemSize. m_id is not a column and is always handled
 * first in each of these methods. After it, every method visits m_table.columns in the same order,
 * which keeps the binary written by doSerialize readable by doDeserialize. build must set m_table
 * before fullPath or any writer helper is used.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using Zenvavan.External ;

namespace Zenvavan.External
{
	public class TableRowBuilder
	{
		private TableDefine m_table ;
		public TableRowBuilder()
		{

		}
		
		private string fullPath
		{
			get
			{
				return string.Format("{0}{1}.cs", TableHelper.rootTableCSPath, m_table.classRowName ) ;
			}
		}

		private void onStartTableClass( StreamWriter i_sw )
		{
			i_sw.WriteLine( "using UnityEngine;" ) ;
			i_sw.WriteLine( "using System;" ) ;
			i_sw.WriteLine( "using System.Collections;" ) ;
			i_sw.WriteLine( "using System.Collections.Generic;" ) ;
			i_sw.WriteLine( string.Empty ) ;
			i_sw.WriteLine( "namespace Zenvavan.External" ) ;
			i_sw.WriteLine( "{" ) ;
			i_sw.WriteLine( "\t[System.Serializable]" ) ;
			i_sw.WriteLine( "\tpublic class {0} : IRow", m_table.classRowName ) ;
			i_sw.WriteLine( "\t{" ) ;
			i_sw.WriteLine( "\t\tpublic {0}()", m_table.classRowName ) ;
			i_sw.WriteLine( "\t\t{" ) ;
			i_sw.WriteLine( "\t\t}" ) ;
			i_sw.WriteLine( string.Empty ) ;
		}
		
		private void onEndTableClass( StreamWriter i_sw )
		{
			i_sw.WriteLine( "\t}" ) ;
			i_sw.WriteLine( "}" ) ;
		}
		
		private void onColumn( StreamWriter i_sw, TableColumn i_col )
		{
			// With UNITY_ANDROID and USE_SECURETYPE defined, the field uses the column's secure
			// type, but the getter keeps the plain type in both branches.
			i_sw.WriteLine("#if UNITY_ANDROID && USE_SECURETYPE"); 
			i_sw.WriteLine( "\t\tprivate {0} m_{1};", i_col.secureTypeToString, i_col.name ) ;
			i_sw.WriteLine("#else");
			i_sw.WriteLine( "\t\tprivate {0} m_{1};", i_col.typeToString, i_col.name ) ;
			i_sw.WriteLine("#endif");
			i_sw.WriteLine( "\t\tpublic {0} get{1}()", i_col.typeToString, i_col.name) ;
			i_sw.WriteLine( "\t\t{") ;
			i_sw.WriteLine( "\t\t\treturn m_{0};", i_col.name ) ;
			i_sw.WriteLine( "\t\t}") ;
		}
		
		private void onStartTableDoField( StreamWriter i_sw)
		{
			i_sw.WriteLine( "\t\tpublic override void doField(string[] i_row)" ) ;
			i_sw.WriteLine( "\t\t{" ) ;
			i_sw.WriteLine( "\t\t\tint cusor = 0;" ) ;
			// Cell 0 of the row always fills m_id, so the first column reads cell 1, the next cell
			// 2, and so on.
			i_sw.WriteLine( "\t\t\tTableHelper.parsing(i_row[cusor++], out m_id);" ) ;
		}
		
		private void onEndTableDoField( StreamWriter i_sw)
		{
			i_sw.WriteLine( "\t\t}" ) ;
		}
		
		private void onColumnParsing( StreamWriter i_sw, TableColumn i_col)
		{
			i_sw.WriteLine( "\t\t\tTableHelper.parsing(i_row[cusor++], out m_{0});", i_col.name ) ;
		}
		
		private void onStartTableCalcMemSize(StreamWriter i_sw )
		{
			i_sw.WriteLine( "\t\tpublic override uint calcMemSize()" ) ;
			i_sw.WriteLine( "\t\t{" ) ;
			i_sw.WriteLine( "\t\t\tuint size = " ) ;
			i_sw.WriteLine( "\t\t\t\tsizeof(int)" ) ;
		}
		
		private void onColumnMemSizeParsing( StreamWriter i_sw, TableColumn i_col )
		{
			// Strings are counted at run time as length times sizeof(char), and fixed types add
			// their sizeof; column types outside these cases add nothing. For example, an id plus
			// a String holding "abc" gives 4 + 3*2 = 10.
			switch( i_col.m_type )
			{
			case TableColumn.eType.String:
				i_sw.WriteLine( "\t\t\t\t+ (uint)m_{0}.Length*sizeof(char)", i_col.m_name) ;
				break ;
			case TableColumn.eType.Int:
			case TableColumn.eType.Float:		
			case TableColumn.eType.Bool:		
				i_sw.WriteLine( "\t\t\t\t+ sizeof({0})", i_col.typeToString ) ;
				break ;
			}
		}
		
		private void onEndTableCalcMemSize(StreamWriter i_sw )
		{
			// The semicolon ends the single multi-line sum that starts with sizeof(int) for the
			// id.
			i_sw.WriteLine( "\t\t\t\t;" ) ;
			i_sw.WriteLine( "\t\t\treturn size;" ) ;
			i_sw.WriteLine( "\t\t}" ) ;
		}

		private void onStartTableDoSerialize( StreamWriter i_sw)
		{
			// Each insertToBin appends to the same list, so a row's fields land back to back in
			// column order.
			i_sw.WriteLine( "\t\tpublic override void doSerialize(ref List<byte> i_aBody)" ) ;
			i_sw.WriteLine( "\t\t{" ) ;
			i_sw.WriteLine( "\t\t\tint start = 0;" ) ;
			i_sw.WriteLine( "\t\t\tint end = 0;" ) ;
			i_sw.WriteLine( "\t\t\tTableHelper.insertToBin(m_id, ref i_aBody, out start, out end);" ) ;
		}
		
		private void onColumnDoSerialize( StreamWriter i_sw, TableColumn i_col )
		{
			i_sw.WriteLine( "\t\t\tTableHelper.insertToBin(m_{0}, ref i_aBody, out start, out end);", i_col.m_name ) ;
		}
		
		private void onEndTableDoSerialize( StreamWriter i_sw )
		{
			i_sw.WriteLine( "\t\t}" ) ;
		}



		
		private void onStartTableDoDeserialize( StreamWriter i_sw)
		{
			i_sw.WriteLine( "\t\tpublic override void doDeserialize(byte[] i_aBody, int i_start, out int i_end)" ) ;
			i_sw.WriteLine( "\t\t{" ) ;
			i_sw.WriteLine( "\t\t\ti_end = i_start;" ) ;
			// Each read starts at the i_end left by the previous one, so on return i_end is the
			// offset of the next row.
			i_sw.WriteLine( "\t\t\tTableHelper.searchFromBin(out m_id, i_aBody, i_end, out i_end);" ) ;
		}
		
		private void onColumnDoDeserialize( StreamWriter i_sw, TableColumn i_col )
		{
			i_sw.WriteLine( "\t\t\tTableHelper.searchFromBin(out m_{0}, i_aBody, i_end, out i_end);", i_col.m_name ) ;
		}
		
		private void onEndTableDoDeserialize( StreamWriter i_sw )
		{
			i_sw.WriteLine( "\t\t}" ) ;
		}

		public bool build(TableDefine table)
		{
			m_table=table;
			Debug.Log( "Build Table C# Header File : " + fullPath ) ;

			// Creates or overwrites <classRowName>.cs under rootTableCSPath.
			StreamWriter sw = new StreamWriter( fullPath ) ;

			
			onStartTableClass(sw) ;
			foreach( TableColumn i in m_table.columns )
			{
				onColumn(sw,i) ;
				sw.WriteLine(string.Empty) ;
			}

			// Do Field.
			onStartTableDoField(sw) ;
			foreach( TableColumn i in m_table.columns )
			{
				onColumnParsing(sw,i) ; // Parsing
			}
			onEndTableDoField(sw) ;
			
			
			// Do Serialize.
			onStartTableDoSerialize(sw) ;
			foreach( TableColumn i in m_table.columns )
			{
				onColumnDoSerialize(sw,i) ; // Do Serialize
			}
			onEndTableDoSerialize(sw) ;
			
			// Do Deserialize.
			onStartTableDoDeserialize(sw) ;
			foreach( TableColumn i in m_table.columns )
			{
				onColumnDoDeserialize(sw,i) ;
			}
			onEndTableDoDeserialize(sw) ;
			
			// Calc Member Size.
			onStartTableCalcMemSize(sw);
			foreach( TableColumn i in m_table.columns )
			{
				onColumnMemSizeParsing(sw,i);
			}
			onEndTableCalcMemSize(sw);




			onEndTableClass(sw) ;
			
			sw.Close() ;
			return true ;
		}
		
	}
}
