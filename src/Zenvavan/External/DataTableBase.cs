/*
 * Wraps a two-dimensional string grid indexed by column, then row, which a subclass fills through
 * the grid setter.
 */
using UnityEngine;


namespace Zenvavan.External
{
	public class DataTableBase
	{

		[SerializeField]
		private TextAsset m_file = null;
		protected TextAsset file { get { return m_file; } }

		protected string [ , ] grid { set { m_grid = value; } }
		private string [ , ] m_grid;
		
		
		public string this [ int i_x, int i_y ] 
		{
			get
			{
				if (null == m_grid)
				{
					// Without a grid, every cell reads as this fixed text rather than null.
					return "Empty Table!!!!";
				}
				return(m_grid [ i_x, i_y ]);
			}
		}
		
		public int sizeX 
		{
			get 
			{
				if (null == m_grid)
				{
					return 0;	
				}
				// The grid is allocated one larger than its content in each direction, so the
				// upper bound equals the count: 5 columns by 12 lines give a 6 by 13 array, with
				// sizeX 5 and sizeY 12.
				return (m_grid.GetUpperBound (0)); 
			}
		}
		
		public int sizeY 
		{ 
			get 
			{
				if (null == m_grid)
				{
					return 0;	
				}
				return(m_grid.GetUpperBound (1)); 
			}
		}

		public DataTableBase()
		{

		}

		public static void debugOutputGrid(DataTableBase i_table)
		{
			int _sizeX = i_table.sizeX;
			int _sizeY = i_table.sizeY;
			
			// Prints the array lengths, one more than sizeX and sizeY.
			Debug.Log("size = " + (1 + _sizeX) + "," + (1 + _sizeY));

			string _debugString = string.Empty;
			for (int y = 0; y < _sizeY; ++y)
			{
				for (int x = 0; x < _sizeX; ++x)
				{
					_debugString += i_table[x, y];
					_debugString += "|";
				}
				_debugString += "\n";
			}
			Debug.Log(_debugString);
		}
	}
}
