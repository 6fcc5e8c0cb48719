using System.Collections.Generic;
using System.IO;
namespace PABCSystem
{
	/// <summary>
	/// A text file variable: the name Assign gives it, and the IOSystem that Reset or Rewrite opens.
	/// </summary>
	public class Text
	{
		public string Name;
		public TextIOSystem IO;
	}
	/// <summary>
	/// The runtime's console and file routines; the console goes through CurrentIO, each file through its own IOSystem.
	/// </summary>
	public static class PABCSystem
	{
		public static bool IsConsoleApplication;
		public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();
		/// <summary>
		/// The console's IOSystem, made by PABCSystem_implementation______.Initialize().
		/// </summary>
		public static IOSystem CurrentIO;
		public static void TextFileInit(ref Text f)
		{
			f = new Text();
		}
		public static void Assign(Text f, string name)
		{
			f.Name = name;
		}
		public static void Reset(Text f)
		{
			f.IO = new TextIOSystem(new StreamReader(f.Name), null);
		}
		public static void Rewrite(Text f)
		{
			f.IO = new TextIOSystem(null, new StreamWriter(f.Name));
		}
		public static void Close(Text f)
		{
			f.IO.Dispose();
		}
		public static bool Eof(Text f)
		{
			return f.IO.Peek() == -1;
		}
		/// <summary>
		/// True at a line end, \r or \n, or at the end of the file.
		/// </summary>
		public static bool Eoln(Text f)
		{
			int c = f.IO.Peek();
			return c == -1 || c == '\r' || c == '\n';
		}
		/// <summary>
		/// Reads the rest of the line and leaves the line end.
		/// </summary>
		public static void Read(Text f, ref string s)
		{
			f.IO.Read(ref s);
		}
		public static void Readln(Text f)
		{
			f.IO.readln();
		}
		public static void Writeln(string s)
		{
			CurrentIO.write(s);
			CurrentIO.writeln();
		}
		public static void Writeln(Text f, string s)
		{
			f.IO.write(s);
			f.IO.writeln();
		}
		/// <summary>
		/// Reads a line of the console; at the end of standard input it returns at once.
		/// </summary>
		public static void Readln()
		{
			CurrentIO.readln();
		}
		public static int Length(string s)
		{
			return s.Length;
		}
		public static char Chr(int code)
		{
			return (char)code;
		}
	}
}
