/*
 * Copies each line of planets.txt into outplanet.txt with its characters in reverse order, echoing
 * every piece it reads and every reversed line to the console. ResetState sets up the two
 * text-file fields and clears the strings, Initialize configures the runtime once, and
 * ReverseFileLines uses the shared static fields as its working state.
 */
using System;
using PABCSystem;
using PABCExtensions;
using System.Numerics;
namespace PlanetReverser
{
	[TagAttribute]
	public class FileReverser
	{
		public static PABCSystem.Text input;
		public static PABCSystem.Text output;
		public static string str;
		public static string ReversedText;
		public static int LineLength;
		public static int CharIndex;
		public static bool IsInitialized;
		public static void ReverseFileLines()
		{
			PABCSystem.PABCSystem.Assign(input,"planets.txt");
			PABCSystem.PABCSystem.Assign(output,"outplanet.txt");
			PABCSystem.PABCSystem.Reset(input);
			PABCSystem.PABCSystem.Rewrite(output);
			{
				while (true)
				{
					if (PABCSystem.PABCSystem.Eof(input))
					{
						break;
					}
					{
						while (true)
						{
							if (PABCSystem.PABCSystem.Eoln(input))
							{
								PABCSystem.PABCSystem.Readln(input);
								break;
							}
							{
								// Several reads may happen before the line end; each reversed
								// piece is appended to ReversedText, so all pieces of one line
								// build a single output line.
								PABCSystem.PABCSystem.Read(input,ref str);
								LineLength = PABCSystem.PABCSystem.Length(str);
								PABCSystem.PABCSystem.Writeln(str);
								CharIndex = LineLength;
								// Walks CharIndex from the last position down to 1; for an empty
								// str it starts at 0, below lastIndex, so nothing is appended. For
								// "Mars" it appends s, r, a, M.
								long step = -1, lastIndex = 1;
								if (step > 0 && CharIndex > lastIndex || step < 0 && CharIndex < lastIndex)
									;
								else
									for (; ; CharIndex += (int)step)
									{
										{
											ReversedText = ReversedText + PABCSystem.PABCSystem.Chr(str[CharIndex - 1]).ToString();
										}
										// The loop has no condition, so this stop after index 1 is
										// what ends it.
										if (CharIndex==lastIndex) break;
									}
							}
						}
					}
					PABCSystem.PABCSystem.Writeln(ReversedText);
					PABCSystem.PABCSystem.Writeln(output,ReversedText);
					// Cleared so the next line starts from an empty buffer.
					ReversedText = "";
				}
			}
			PABCSystem.PABCSystem.Close(input);
			PABCSystem.PABCSystem.Close(output);
			PABCSystem.PABCSystem.Writeln("Файл plantes.txt отзеркален в outplanets.txt");
			PABCSystem.PABCSystem.Readln();
		}
		public static void Initialize()
		{
			// Makes every call after the first do nothing.
			if (IsInitialized == false)
			{
				IsInitialized = true;
				PABCSystem.PABCSystem.IsConsoleApplication = true;
				PABCSystem.PABCSystem.__CONFIG__.Add("locale","ru");
				PABCSystem.PABCSystem.__CONFIG__.Add("full_locale","ru-RU");
				PABCSystem_implementation______.PABCSystem_implementation______.Initialize();
				PABCExtensions_implementation______.PABCExtensions_implementation______.Initialize();
			}
		}
		public static void ResetState()
		{
			PABCSystem.PABCSystem.TextFileInit(ref input);
			PABCSystem.PABCSystem.TextFileInit(ref output);
			str = "";
			ReversedText = "";
		}
	}
	public class TagAttribute : System.Attribute
	{
		public TagAttribute () : base() {}
	}
}
