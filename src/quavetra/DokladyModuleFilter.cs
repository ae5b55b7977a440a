using System.Windows.Forms;
using quavetra;

namespace quavetra
{
	/// <summary>
	/// filter modulu
	/// </summary>
	internal enum DokladyModuleFilter
	{
		/// <summary>
		/// Values are explicit, so the numbers stay fixed if members are reordered. None = 0 is the
		/// enum's default value.
		/// </summary>
		None = 0,
		VystaveneFaktury = 1, //Modul vystavenych faktur
		PrijateFaktury = 2, //Modul prijatych faktur od dodavatelu
		OstatniPohledavky = 3, //Modul jinych pohledavek
		OstatniZavazky = 4, //Modul jinych zavazku
		Prodejky = 5,
		VystaveneDodListy = 6, //Modul vystavenych dodacich listu
		PrijateDodListy = 7, //Modul prijatych dodacich listu
		PrijateObjednavky = 8, //Modul prijatych objednavek
		VystaveneObjednavky = 9, //Modul vystavenych objednavek
	}
}
