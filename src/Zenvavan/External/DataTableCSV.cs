/*
 * Turns tab-separated text, from a string or a ".txt" file, into the grid of DataTableBase. The
 * text is split into lines, blank lines are dropped, each line is split into cells, and the grid
 * is sized by the longest line. Cells missing from shorter lines stay null.
 */
using UnityEngine;

using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Collections.Generic;

namespace Zenvavan.External
{
	public class DataTableCSV : DataTableBase
	{
		//=================================
		//멤버 함수
		//=================================
		//생성자
		public DataTableCSV() : base()
		{

		}

		public void loadstream(string i_strStrim)
		{
			grid = splitCsvGrid(i_strStrim);
		}

		public void load(string i_filePath)
		{
			string _path = i_filePath + ".txt";
			// A missing file logs an error and returns without setting the grid.
			if (false == System.IO.File.Exists(_path))
			{
				Debug.LogError("Directory Not Exists : " + _path);
				return;
			}
			
			System.IO.FileInfo _fileInfo = new System.IO.FileInfo(_path);
			using (System.IO.StreamReader _file = _fileInfo.OpenText())
			{
				grid = splitCsvGrid( _file.ReadToEnd());
			}
		}
		
		//============================internal============================

		protected static string [ , ] splitCsvGrid( string i_csvText ) 
		{
			// Splits on '\n' only, so "\r\n" endings leave a '\r' on each line, and a line holding
			// only '\r' is not removed.
			List<string> _list = i_csvText.Split("\n"[0]).ToList();
			for (int _index = 0; _index < _list.Count; ++_index)
			{
				if (_list[_index] == string.Empty)
				{
					_list.RemoveAt(_index);
					--_index;
				}
			}
			string[] _line = _list.ToArray();
			
			int _size = 0;
			for (int a = 0; a < _line.Length; ++a) 
			{
				string[] _row = splitCsvLine(_line[a]);
				_size = Mathf.Max(_size, _row.Length);
			}
			
			string[,] _outputGrid = new string [ _size + 1, _line.Length + 1 ];
			for ( int y = 0; y < _line.Length; ++y ) 
			{
				string[] _row = splitCsvLine(_line[y]);
				for ( int x = 0; x < _row.Length; ++x ) 
				{ 
					_outputGrid [ x, y ] = _row [ x ];
					_outputGrid [ x, y ] = _outputGrid [ x, y ].Replace ("\"\"", "\"");
				}
			}
			return _outputGrid; 
		}

		protected static string[] splitCsvLine(string i_line) 
		{
			// Each match is an empty cell before a tab or line break, a quoted cell, or a run of
			// other characters, followed by an optional tab. "1\tabc\t\t2" gives "1", "abc", ""
			// and "2", and a trailing '\r' adds one more empty cell.
			return(from Match _match in Regex.Matches(i_line, @"(((?<x>(?=[\t\r\n]+))|""(?<x>([^""]|"""")+)""|(?<x>[^\t\r\n]+))\t?)", 
			                                          RegexOptions.ExplicitCapture) 
			       select _match.Groups[1].Value).ToArray(); 
		}
	}
}
