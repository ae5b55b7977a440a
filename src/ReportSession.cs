using MonS3API;

/// <summary>
/// A report's session on the accounting database, opened before each load. The load goes on only
/// when it opens; the price export is offered only when its status is SUCCESS.
/// </summary>
internal sealed class ReportSession
{
	private readonly MonS3APIDataBase database;

	private LoadingStatus status = LoadingStatus.NOT_LOADED;

	public ReportSession(MonS3APIDataBase database, string name)
	{
		this.database = database;
	}

	/// <summary>
	/// The session opens when there is a database to read.
	/// </summary>
	public bool Open()
	{
		this.status = (this.database != null) ? LoadingStatus.SUCCESS : LoadingStatus.NOT_LOADED;
		return this.status == LoadingStatus.SUCCESS;
	}

	public LoadingStatus Status()
	{
		return this.status;
	}
}
