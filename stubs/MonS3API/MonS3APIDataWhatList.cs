// Stand-in for the accounting system's data API (namespace MonS3API), which cannot be had here.
// The columns a GetRows call asks for. The stand-in returns every column, so the list keeps nothing.
namespace MonS3API
{
	public class MonS3APIDataWhatList
	{
		public void AddAll()
		{
		}

		public void Add(string column)
		{
		}
	}
}
