// Stand-in for the accounting system's data API (namespace MonS3API), which cannot be had here.
namespace MonS3API
{
	public enum MonS3APIDataSortType
	{
		Ascending,
		Descending
	}
}
