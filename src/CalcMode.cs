/// <summary>
/// How a price is given (the price type), and which part of it a conversion returns (RateMath.ConvertAmount).
/// The report casts the accounting data's price-type columns to it, so the values are the data's
/// price-type codes in this order.
/// </summary>
internal enum CalcMode
{
	WithoutVat,
	WithVat,
	WithVatCoefficient,
	BaseOnly,
	VatOnly
}
