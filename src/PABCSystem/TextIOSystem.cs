using System;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;
namespace PABCSystem
{
	/// <summary>
	/// The IOSystem over a TextReader and a TextWriter: the console's, or a file's that Reset or Rewrite opens.
	/// </summary>
	public class TextIOSystem : IOSystem, IDisposable
	{
		TextReader reader;
		TextWriter writer;
		public TextIOSystem(TextReader reader, TextWriter writer)
		{
			this.reader = reader;
			this.writer = writer;
		}
		public int Peek()
		{
			return reader.Peek();
		}
		public char read_symbol()
		{
			return (char)reader.Read();
		}
		T Lexem<T>() where T : IParsable<T>
		{
			return T.Parse(ReadLexem(), CultureInfo.InvariantCulture);
		}
		public void Read(ref int x)
		{
			x = Lexem<int>();
		}
		public void Read(ref double x)
		{
			x = Lexem<double>();
		}
		public void Read(ref char x)
		{
			x = read_symbol();
		}
		/// <summary>
		/// Reads the rest of the line and leaves the line end to be read.
		/// </summary>
		public void Read(ref string x)
		{
			x = ReadWhile(c => c != '\r' && c != '\n');
		}
		public void Read(ref byte x)
		{
			x = Lexem<byte>();
		}
		public void Read(ref sbyte x)
		{
			x = Lexem<sbyte>();
		}
		public void Read(ref short x)
		{
			x = Lexem<short>();
		}
		public void Read(ref ushort x)
		{
			x = Lexem<ushort>();
		}
		public void Read(ref uint x)
		{
			x = Lexem<uint>();
		}
		public void Read(ref long x)
		{
			x = Lexem<long>();
		}
		public void Read(ref ulong x)
		{
			x = Lexem<ulong>();
		}
		public void Read(ref float x)
		{
			x = Lexem<float>();
		}
		public void Read(ref bool x)
		{
			x = Lexem<bool>();
		}
		public void Read(ref BigInteger x)
		{
			x = Lexem<BigInteger>();
		}
		public void readln()
		{
			reader.ReadLine();
		}
		public string ReadLine()
		{
			return reader.ReadLine();
		}
		/// <summary>
		/// Skips white space and reads up to the next.
		/// </summary>
		public string ReadLexem()
		{
			ReadWhile(char.IsWhiteSpace);
			return ReadWhile(c => !char.IsWhiteSpace(c));
		}
		string ReadWhile(Func<char, bool> fits)
		{
			var s = new StringBuilder();
			while (Peek() != -1 && fits((char)Peek()))
				s.Append(read_symbol());
			return s.ToString();
		}
		public void write(object obj)
		{
			writer.Write(obj);
		}
		/// <summary>
		/// Writes the address.
		/// </summary>
		public unsafe void write(void* p)
		{
			writer.Write((ulong)p);
		}
		public void writeln()
		{
			writer.WriteLine();
		}
		/// <summary>
		/// Flushes and closes the file behind it.
		/// </summary>
		public void Dispose()
		{
			reader?.Dispose();
			writer?.Dispose();
		}
	}
}
