using System.IO;
using JalsaTia.Scripts;

namespace JalsaTia.New.Scripts
{
    public static class CRC32Tool
    {
        /// <summary>
        /// 文件的 CRC32，十六进制大写（与 VersionConfig 的 Crc 比较）
        /// </summary>
        public static string GetFileCRC32(string path)
        {
            return MathToolUtil.CRC32String(File.ReadAllBytes(path));
        }
    }
}
