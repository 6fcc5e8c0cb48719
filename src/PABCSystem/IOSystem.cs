/*
 * Declares the console input and output operations: peeking and reading a symbol, typed reads
 * through ref parameters, line and lexeme reads, and writing objects, pointers and line ends.
 */
using PABCSystem;
using PABCExtensions;
using System.Numerics;
namespace PABCSystem
{
	public interface IOSystem
	{
		int Peek();
		char read_symbol();
		void Read(ref int x);
		void Read(ref double x);
		void Read(ref char x);
		void Read(ref string x);
		void Read(ref byte x);
		void Read(ref sbyte x);
		void Read(ref short x);
		void Read(ref ushort x);
		void Read(ref uint x);
		void Read(ref long x);
		void Read(ref ulong x);
		void Read(ref float x);
		void Read(ref bool x);
		void Read(ref BigInteger x);
		void readln();
		string ReadLine();
		string ReadLexem();
		void write(object obj);
		unsafe void write(void* p);
		void writeln();
	}
}
