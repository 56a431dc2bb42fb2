/*
 * Base with a constructor, Write and Read over a Proud Message, all empty.
 */
using Nettention.Proud;

namespace Zenvavan
{
	public class ReadWriteable
	{				
		public ReadWriteable(){
			
		}
		
		public void Write(Message msg) 
		{
			
		}
		
		public void Read(Message msg) 
		{
		}
	}
}
