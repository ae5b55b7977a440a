using System.Windows.Forms;

/// <summary>
/// required call function
/// </summary>
internal delegate void StateChangedHandler(ActionCode actionCode, bool value);
//*************************************
/// <summary>
/// Stav doklady v BD
/// </summary>
internal enum CancellationState
{
	Zadny,
	Stornovany,
	Stornujici
}
//*************************************
internal enum StockMovementDirection
{
	Prijem,
	Vydej
}
internal enum PricingMode
{
	/// <summary>
	/// Member order fixes the values: Money = 0, Economic = 1. The settings dialog's combo box maps
	/// its item index directly to these values, so reordering changes what a saved index means.
	/// </summary>
	Money,
	Economic
}
/// <summary>
/// Ulozeni na serveru
/// </summary>
internal enum RecordCategory
{
	Obecne,
	Doklady,
	PolozkyDokladu,
	Zasoby,
	Strediska,
	Zakazky,
	Cinnosti,
	Komentare,
	Upominky,
	Info,
	Cenik
}
/// <summary>
/// Filtr pro otevirani modulu
/// </summary>
internal enum ModuleKind
{
	VystaveneFaktury,
	PrijateFaktury,
	OstatniPohledavky,
	OstatniZavazky,
	SkladoveDoklady,
	PrijateObjednavky,
	VystaveneObjednavky,
	AdresarFirem
}
/// <summary>
/// EvMnozinaAId
/// </summary>
internal enum ActivityKind
{
	Aktivita,
	GDPR,
	EmailOdeslany,
	PostaOdeslana,
	FaxOdeslany,
	Telefon,
	Schuzka,
	Servis,
	Ukol,
	EmailPrijaty,
	PostaPrijata,
	FaxPrijaty,
	AktivitaPartnera,
	ObjednavkaPrijata,
	NabidkaVydana,
	PoptavkaPrijata,
	ServisDoklad
}
/// <summary>
/// Implementers reload their displayed data on Refresh.
/// </summary>
internal interface IReloadable
{
	void Refresh();
}
internal interface IDocumentStore
{
	bool IsValid();
	object GetValue();
	void Reset();
}
/// <summary>
/// ShowIn fills the given control with the implementer and tells whether it did. Bind passes it the dialog
/// settings.
/// </summary>
internal interface IInputControl
{
	bool ShowIn(Control control);
	void Bind(DialogSettings settings);
	ActionCode Action { get; }
	void Close();
}
