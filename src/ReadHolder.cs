/*
 * Keeps a byte buffer, a stream and a StringBuilder together.
 */
using System;
using System.IO;
using System.Text;

namespace BrareVel.BezdratovaCasomira.WinFormsApp
{
    internal class ReadHolder
    {
        public byte[] Buffer;
        public Stream Stream;
        public StringBuilder bufferText;
    }
}
