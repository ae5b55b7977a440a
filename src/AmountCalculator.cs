using MonS3API;

/// <summary>
/// A document's totals as the accounting data stores them on the document record: the amount without
/// VAT and with VAT, in domestic currency and in the document's own (foreign) currency. Read reads one
/// document; the getters give its figures until the next Read. The document columns carry the names of
/// the report's own amount columns (ReportPresenter.CreateTables), as the document's text, number,
/// currency and centre columns do; every group keeps its totals in these columns.
/// </summary>
internal sealed class AmountCalculator
{
	private decimal domesticAmount;

	private decimal domesticAmountWithVat;

	private decimal foreignAmount;

	private decimal foreignAmountWithVat;

	public void Read(MonS3APIDataSelectResult document, DocumentGroup group)
	{
		this.domesticAmount = document.GetColByName(StringTable.to(-954638135)).AsDecimal;
		this.domesticAmountWithVat = document.GetColByName(StringTable.to(-954638110)).AsDecimal;
		this.foreignAmount = document.GetColByName(StringTable.to(-954638152)).AsDecimal;
		this.foreignAmountWithVat = document.GetColByName(StringTable.to(-954638115)).AsDecimal;
	}

	/// <summary>Domestic currency, without VAT.</summary>
	public decimal DomesticAmount()
	{
		return this.domesticAmount;
	}

	/// <summary>Domestic currency, with VAT.</summary>
	public decimal DomesticAmountWithVat()
	{
		return this.domesticAmountWithVat;
	}

	/// <summary>Document currency, without VAT.</summary>
	public decimal ForeignAmount()
	{
		return this.foreignAmount;
	}

	/// <summary>Document currency, with VAT.</summary>
	public decimal ForeignAmountWithVat()
	{
		return this.foreignAmountWithVat;
	}
}
