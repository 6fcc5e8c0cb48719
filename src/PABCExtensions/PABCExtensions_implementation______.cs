namespace PABCExtensions
{
}
namespace PABCExtensions_implementation______
{
	public static class PABCExtensions_implementation______
	{
		/// <summary>
		/// Sets the PABCExtensions unit up; the program uses nothing of it, so there is nothing to set up.
		/// </summary>
		public static void Initialize()
		{
		}
	}
}
