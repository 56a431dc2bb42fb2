/*
 * Static protocol identity: a Guid plus major, minor and packet numbers, reassignable since none
 * is const.
 */
using System;

namespace Zenvavan.Common
{
	public class Version
	{
		static public System.Guid ProtocolVersion = new System.Guid("{0xfc750013,0xab81,0x4a78,{0x8c,0x28,0xf6,0xe3,0x8f,0xc,0x42,0xae}}");
		
		static public uint VERSION_MAJOR = 0;
		static public uint VERSION_MINOR = 5;
		static public uint VERSION_PACKET= 14102917;
	}
}
