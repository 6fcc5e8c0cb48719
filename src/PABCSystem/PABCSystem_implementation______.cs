using System;
namespace PABCSystem_implementation______
{
	public static class PABCSystem_implementation______
	{
		/// <summary>
		/// Sets the runtime up: makes the console's IOSystem that Writeln and Readln use.
		/// </summary>
		public static void Initialize()
		{
			PABCSystem.PABCSystem.CurrentIO = new PABCSystem.TextIOSystem(Console.In, Console.Out);
		}
	}
}
