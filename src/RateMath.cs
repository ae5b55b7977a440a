using System;

/// <summary>
/// VAT conversions of a price or an amount at a VAT rate given in percent.
/// </summary>
internal static class RateMath
{
	/// <summary>
	/// The amount, given as <paramref name="source"/> says, is split into its base and its VAT, and the
	/// part that <paramref name="target"/> names is returned: WithoutVat and BaseOnly give the base,
	/// WithVat and WithVatCoefficient the base plus VAT, VatOnly the VAT. An amount without VAT is the
	/// base and carries base × rate / 100 of VAT; an amount with VAT holds amount × rate / (100 + rate)
	/// of VAT; under the coefficient method the VAT is the amount times the coefficient
	/// rate / (100 + rate) rounded to 4 places; a base-only amount carries no VAT and a VAT-only amount
	/// no base. With <paramref name="round"/> set, a VAT that is worked out is rounded to 2 places
	/// (away from zero) before the parts are formed; otherwise it is kept exact.
	/// Example: 100 without VAT at 21 % gives 121 with VAT; 121 with VAT gives a base of 100.
	/// </summary>
	public static decimal ConvertAmount(decimal amount, CalcMode source, decimal rate, CalcMode target, bool round)
	{
		decimal baseAmount = amount;
		decimal vat = new decimal(0);
		switch (source)
		{
		case CalcMode.WithoutVat:
			vat = RoundVat(amount * rate / new decimal(100), round);
			break;
		case CalcMode.WithVat:
			vat = RoundVat(amount * rate / (new decimal(100) + rate), round);
			baseAmount = amount - vat;
			break;
		case CalcMode.WithVatCoefficient:
			vat = RoundVat(amount * Math.Round(rate / (new decimal(100) + rate), 4, MidpointRounding.AwayFromZero), round);
			baseAmount = amount - vat;
			break;
		case CalcMode.VatOnly:
			vat = amount;
			baseAmount = new decimal(0);
			break;
		}
		switch (target)
		{
		case CalcMode.WithVat:
		case CalcMode.WithVatCoefficient:
			return baseAmount + vat;
		case CalcMode.VatOnly:
			return vat;
		}
		return baseAmount;
	}

	/// <summary>
	/// The label of a price type, for the item table's price-type text column.
	/// </summary>
	public static string PriceTypeLabel(CalcMode mode)
	{
		return mode.ToString();
	}

	private static decimal RoundVat(decimal vat, bool round)
	{
		return round ? Math.Round(vat, 2, MidpointRounding.AwayFromZero) : vat;
	}
}
