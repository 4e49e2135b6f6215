using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CommonLayer.Classes
{
    /// <summary>
    /// Reading text files line by line.
    /// </summary>
    public class CL_TFile
    {
        /// <summary>
        /// Reads the next line byte by byte up to '\n' and returns its UTF-8 text without the line
        /// break, or "EOF" when the stream has no more bytes.
        /// </summary>
        public string ReadLineByte(FileStream F)
        {
            List<byte> line = new List<byte>();
            int b;
            while ((b = F.ReadByte()) != -1 && b != '\n')
                line.Add((byte)b);
            if (b == -1 && line.Count == 0)
                return "EOF";
            return Encoding.UTF8.GetString(line.ToArray()).TrimEnd('\r');
        }
    }
}
