/*
 * Generates a C++ header for each TableDefine, defining a row class that derives from CTableRow
 * and includes Cagobase.h. It writes a private member and inline const getter for each column,
 * then a doField that fills the members from a CVSReader row. No serialize or size methods are
 * written here. build must set m_table before fullPath is used, and it writes the sections in file
 * order through one StreamWriter.
 */
using UnityEngine;
using System;
using System.IO;

namespace Zenvavan.External
{
	public class TableRowBuilderCPP
	{
		private TableDefine m_table ;
		public TableRowBuilderCPP()
		{
		}
		
		private string fullPath
		{
			get
			{
				return string.Format("{0}{1}.h", TableHelper.rootTableCPPPath, m_table.classRowName ) ;
			}
		}

		private void onStartTableClass( StreamWriter i_sw )
		{
			i_sw.WriteLine( "#pragma once" ) ;
			i_sw.WriteLine( "#include \"Cagobase.h\"" ) ;
			i_sw.WriteLine( string.Empty ) ;
			
			i_sw.WriteLine( "class {0} : public CTableRow", m_table.classRowName ) ;
			i_sw.WriteLine( "{" ) ;
			i_sw.WriteLine( "public:" ) ;
			i_sw.WriteLine( "\tvirtual ~{0}()", m_table.classRowName ) ;
			i_sw.WriteLine( "\t{" ) ;
			i_sw.WriteLine( "\t}" ) ;
			i_sw.WriteLine( string.Empty ) ;
		}
		
		private void onEndTableClass( StreamWriter i_sw )
		{
			i_sw.WriteLine( "};" ) ;
		}
		
		private void onColumn( StreamWriter i_sw, TableColumn i_col )
		{
			i_sw.WriteLine( "private:" ) ;
			i_sw.WriteLine( "\t{0} m_{1};", i_col.typeToStringCPP, i_col.name ) ;
			i_sw.WriteLine( "public:" ) ;
			// String columns return a const WCHAR pointer through c_str(); every other type
			// returns the member by value.
			if( i_col.type == TableColumn.eType.String )
				i_sw.WriteLine( "\tinline const WCHAR* get{0}() const", i_col.name ) ;
			else
				i_sw.WriteLine( "\tinline {0} get{1}() const", i_col.typeToStringCPP, i_col.name) ;
			i_sw.WriteLine( "\t{") ;
			if( i_col.type == TableColumn.eType.String )
				i_sw.WriteLine( "\t\treturn m_{0}.c_str();", i_col.name ) ;
			else
				i_sw.WriteLine( "\t\treturn m_{0};", i_col.name ) ;
			i_sw.WriteLine( "\t}") ;
		}
		
		private void onStartTableDoField( StreamWriter i_sw)
		{
			i_sw.WriteLine( "public:" ) ;
			i_sw.WriteLine( "\tvirtual void doField(const CVSReader::ROW& i_row)" ) ;
			i_sw.WriteLine( "\t{" ) ;
			// The base doField runs with the whole row first, and then the cursor starts at 0 for
			// the first column.
			i_sw.WriteLine( "\t\t__super::doField(i_row);" ) ;
			i_sw.WriteLine( "\t\tint cusor = 0;" ) ;
		}
		
		private void onEndTableDoField( StreamWriter i_sw)
		{
			i_sw.WriteLine( "\t}" ) ;
		}
		
		private void onColumnParsing( StreamWriter i_sw, TableColumn i_col)
		{
			// Each column reads the next cell in column order through the CVSReader::parsing
			// overload that matches the member's type.
			i_sw.WriteLine( "\t\tCVSReader::parsing(i_row[cusor++], m_{0});", i_col.name ) ;
		}


		public bool build(TableDefine table)
		{
			m_table=table;
			Debug.Log( "Build Table C++ Header File : " + fullPath ) ;

			// Creates or overwrites <classRowName>.h under rootTableCPPPath.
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
			

			onEndTableClass(sw) ;
			
			sw.Close() ;
			return true ;
		}
		
	}
}
