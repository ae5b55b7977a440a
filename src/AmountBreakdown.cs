/// <summary>
/// Immutable breakdown: every value is fixed in the constructor and the setters are private.
/// </summary>
sealed class AmountBreakdown
{
    private decimal _Principal;
    private decimal _Interest;
    private decimal _Fee;
    private decimal _Subtotal;
    private decimal _Credit;
    private decimal _Debit;
    private decimal _Net;
    private int _Quantity;

    public AmountBreakdown(decimal Principal, decimal Interest, decimal Fee, decimal Credit, decimal Debit, int Quantity)
    {
        this.Principal(Principal);
        this.Interest(Interest);
        this.Fee(Fee);
        // Subtotal is Interest plus Fee only, with Principal excluded; for example, Interest 3 and
        // Fee 2 give 5.
        this.Subtotal(this.Interest() + this.Fee());
        this.Credit(Credit);
        this.Debit(Debit);
        // Net is Credit plus Debit as passed, with no sign flip, so a caller wanting a difference
        // must pass Debit as a negative number.
        this.Net(this.Credit() + this.Debit());
        this.Quantity(Quantity);
    }

    public decimal Principal()
    {
        return _Principal;
    }
    private void Principal(decimal value)
    {
        _Principal = value;
    }

    public decimal Interest()
    {
        return _Interest;
    }
    private void Interest(decimal value)
    {
        _Interest = value;
    }

    public decimal Fee()
    {
        return _Fee;
    }
    private void Fee(decimal value)
    {
        _Fee = value;
    }

    public decimal Subtotal()
    {
        return _Subtotal;
    }
    private void Subtotal(decimal value)
    {
        _Subtotal = value;
    }

    public decimal Credit()
    {
        return _Credit;
    }
    private void Credit(decimal value)
    {
        _Credit = value;
    }

    public decimal Debit()
    {
        return _Debit;
    }
    private void Debit(decimal value)
    {
        _Debit = value;
    }

    public decimal Net()
    {
        return _Net;
    }
    private void Net(decimal value)
    {
        _Net = value;
    }

    public int Quantity()
    {
        return _Quantity;
    }
    private void Quantity(int value)
    {
        _Quantity = value;
    }
}
