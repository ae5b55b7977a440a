/// <summary>
/// The company that the session's accounting data belong to: its name and home currency; empty when
/// no accounting data are open.
/// </summary>
internal sealed class Company
{
	private readonly string name;
	private readonly string currency;

	public Company(string name, string currency)
	{
		this.name = name;
		this.currency = currency;
	}

	public string GetName()
	{
		return name;
	}

	public string Currency()
	{
		return currency;
	}

	public bool IsEmpty()
	{
		return string.IsNullOrEmpty(name);
	}
}
