/// <summary>
/// The group of a document whose amounts AmountCalculator reads: one per document module, with both
/// order modules in one group. Values follow ModuleKind's order.
/// </summary>
internal enum DocumentGroup
{
	VystaveneFaktury,
	PrijateFaktury,
	OstatniPohledavky,
	OstatniZavazky,
	SkladoveDoklady,
	Objednavky
}
