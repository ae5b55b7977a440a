// Stand-in for the accounting system's data API (namespace MonS3API), which cannot be had here.
// Comparison of a where item: equality, or a case-insensitive search for the value within the text.
namespace MonS3API
{
	public enum MonS3APIDataWhereOperator
	{
		Eq,
		PloseSeznamProhledavaVText
	}
}
