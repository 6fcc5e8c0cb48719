namespace PlanetReverser
{
	/// <summary>
	/// The start: sets the runtime up, prepares the file variables, then mirrors planets.txt.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			FileReverser.Initialize();
			FileReverser.ResetState();
			FileReverser.ReverseFileLines();
		}
	}
}
