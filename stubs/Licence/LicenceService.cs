// Stands in for the program's licensing service (outside code that cannot be had here). The shell asks it
// whether the subscription has ended, which licence level the session has and whether it covers entities. This stand-in always
// refuses: the subscription has ended and the level is Basic. No key, argument, setting or date changes that.
namespace Licence
{
	public sealed class LicenceService
	{
		/// <summary>Whether the subscription has ended; always true here.</summary>
		public bool SubscriptionEnded()
		{
			return true;
		}

		/// <summary>The name of the session's licence level; always the lowest, "Basic".</summary>
		public string Level()
		{
			return "Basic";
		}

		/// <summary>Whether the licence covers entities beyond the Basic level; never here.</summary>
		public bool HasEntities()
		{
			return false;
		}
	}
}
