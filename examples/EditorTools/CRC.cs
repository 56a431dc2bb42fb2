// CRC (editor tools' example): the CRC-32 of a built asset-bundle file, as the VersionCRC text that AssetPacker.OutputZipFile / AddCRCState
// compare and keep; the editor's build computes it for each bundle it made.
using System.IO;
using ICSharpCode.SharpZipLib.Checksum;

namespace Zenvavan.Framework
{
    /// <summary>
    /// Gives each bundle file its version: the CRC-32 of its bytes (the zip CRC, from SharpZipLib's
    /// Crc32), written as decimal text. A changed file gives a new value, so the packer zips it.
    /// </summary>
    public class CRC
    {
        public static string GetCRC(string i_strFilePath)
        {
            Crc32 cCrc32 = new Crc32();
            cCrc32.Update(File.ReadAllBytes(i_strFilePath));
            return cCrc32.Value.ToString();
        }
    }
}
