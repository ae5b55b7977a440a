// Stand-in for the accounting system's data API (namespace MonS3API), which cannot be had here.
// The agenda handle: the same database handle under the type name that some callers use.
namespace MonS3API
{
	public abstract class MonS3APIDataAgenda
	{
		public abstract MonS3APIDataSelectResult GetRows(string agenda, MonS3APIDataWhatList what, MonS3APIDataWhereList where, MonS3APIDataSortList sort, int start, int count);
	}
}
