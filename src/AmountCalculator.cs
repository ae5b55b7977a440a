using MonS3API;

/// <summary>
/// A document's totals as the accounting data stores them on the document record: the amount without
/// VAT and with VAT, in domestic currency and in the document's own (foreign) currency. xz reads one
/// document; the getters give its figures until the next xz. The document columns carry the names of
/// the report's own amount columns (ReportPresenter.CreateTables), as the document's text, number,
/// currency and centre columns do; every group keeps its totals in these columns.
/// </summary>
internal sealed class AmountCalculator
{
	private decimal domesticAmount;

	private decimal domesticAmountWithVat;

	private decimal foreignAmount;

	private decimal foreignAmountWithVat;

	public void xz(MonS3APIDataSelectResult document, DocumentGroup group)
	{
		this.domesticAmount = document.GetColByName(StringTable.to(-954638135)).AsDecimal;
		this.domesticAmountWithVat = document.GetColByName(StringTable.to(-954638110)).AsDecimal;
		this.foreignAmount = document.GetColByName(StringTable.to(-954638152)).AsDecimal;
		this.foreignAmountWithVat = document.GetColByName(StringTable.to(-954638115)).AsDecimal;
	}

	/// <summary>Domestic currency, without VAT.</summary>
	public decimal cni()
	{
		return this.domesticAmount;
	}

	/// <summary>Domestic currency, with VAT.</summary>
	public decimal yb()
	{
		return this.domesticAmountWithVat;
	}

	/// <summary>Document currency, without VAT.</summary>
	public decimal yc()
	{
		return this.foreignAmount;
	}

	/// <summary>Document currency, with VAT.</summary>
	public decimal ye()
	{
		return this.foreignAmountWithVat;
	}
}
