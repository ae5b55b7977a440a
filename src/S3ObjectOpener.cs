using System;
using System.Windows.Forms;
using lcs3view;

internal sealed class S3ObjectOpener
{
	AppContext _Context;
	RecordCategory _Kind;
	ModuleKind _DocumentKind;
	string _FilterValue;
	CounterpartyRef _WarehouseKind;
	object _Key;
	System.Windows.Forms.IWin32Window _Owner;

	public S3ObjectOpener(AppContext context, RecordCategory kind, ModuleKind documentKind, string filterValue, CounterpartyRef warehouseKind, object key, System.Windows.Forms.IWin32Window owner)
	{
		this.SetContext(context);
		this.SetKind(kind);
		this.SetDocumentKind(documentKind);
		this.SetFilterValue(filterValue);
		this.SetWarehouseKind(warehouseKind);
		this.SetKey(key);
		this.SetOwner(owner);
	}

	public AppContext GetContext()
	{
		return this._Context;
	}

	public void SetContext(AppContext value)
	{
		this._Context = value;
	}

	public RecordCategory GetKind()
	{
		return this._Kind;
	}

	public void SetKind(RecordCategory value)
	{
		this._Kind = value;
	}

	public ModuleKind GetDocumentKind()
	{
		return this._DocumentKind;
	}

	public void SetDocumentKind(ModuleKind value)
	{
		this._DocumentKind = value;
	}

	public string GetFilterValue()
	{
		return this._FilterValue;
	}

	public void SetFilterValue(string value)
	{
		this._FilterValue = value;
	}

	public CounterpartyRef GetWarehouseKind()
	{
		return this._WarehouseKind;
	}

	public void SetWarehouseKind(CounterpartyRef value)
	{
		this._WarehouseKind = value;
	}

	public object GetKey()
	{
		return this._Key;
	}

	public void SetKey(object value)
	{
		this._Key = value;
	}

	public System.Windows.Forms.IWin32Window GetOwner()
	{
		return this._Owner;
	}

	public void SetOwner(System.Windows.Forms.IWin32Window value)
	{
		this._Owner = value;
	}

	public void OpenObject()
	{
		// The call pair here and after the switch wraps the viewer. Every branch, including the
		// empty ones, falls through to the closing call.
		this.GetContext().Connection().BeginBatch();

		var year = 0;
		// The year passed to the viewer stays 0 when no filter value is given. Otherwise it is the
		// accounting year whose data extension is that value.
		if (!string.IsNullOrEmpty(this.GetFilterValue()))
			year = DateHelper.FindYear(this.GetContext().Connection().DataBase(), this.GetFilterValue()).Year;

		switch (this.GetKind())
		{
			case RecordCategory.Obecne:
				var s3s = new startup(this.GetContext().Connection().DataBase(), this.GetKey(), this.GetContext().Connection().AgendaKey(), year, this.GetOwner());
				s3s.InterlockingSignal = "StartupModel";
				s3s.ShowObject(S3ObjectType.Model);
				break;
			case RecordCategory.Zakazky:
				var s3s0 = new startup(this.GetContext().Connection().DataBase(), this.GetKey(), this.GetContext().Connection().AgendaKey(), year, this.GetOwner());
				s3s0.InterlockingSignal = "StartupModel";
				s3s0.ShowObject(S3ObjectType.Projects);
				break;
			case RecordCategory.Strediska:
				var s3s1 = new startup(this.GetContext().Connection().DataBase(), this.GetKey(), this.GetContext().Connection().AgendaKey(), year, this.GetOwner());
				s3s1.InterlockingSignal = "StartupModel";
				s3s1.ShowObject(S3ObjectType.Organizations);
				break;
			case RecordCategory.Cinnosti:
				var s3s2 = new startup(this.GetContext().Connection().DataBase(), this.GetKey(), this.GetContext().Connection().AgendaKey(), year, this.GetOwner());
				s3s2.InterlockingSignal = "StartupModel";
				s3s2.ShowObject(S3ObjectType.Activities);
				break;
			case RecordCategory.Doklady:
				// This also serves as the fallback when the document kind or warehouse kind
				// matches no case below.
				S3ObjectType objectType = S3ObjectType.InvoicesIssued;
				switch (this.GetDocumentKind())
				{
					case ModuleKind.VystaveneFaktury:
						objectType = S3ObjectType.InvoicesIssued;
						break;
					case ModuleKind.PrijateFaktury:
						objectType = S3ObjectType.InvoicesReceived;
						break;
					case ModuleKind.OstatniPohledavky:
						objectType = S3ObjectType.OtherReceivables;
						break;
					case ModuleKind.OstatniZavazky:
						objectType = S3ObjectType.OtherPayables;
						break;
					case ModuleKind.SkladoveDoklady:
						// A warehouse kind outside the three slip types leaves the issued-invoice
						// default in place.
						switch (this.GetWarehouseKind())
						{
							case CounterpartyRef.IssueSlip:
								objectType = S3ObjectType.IssueSlips;
								break;
							case CounterpartyRef.ReceiptSlip:
								objectType = S3ObjectType.ReceiptSlips;
								break;
							case CounterpartyRef.TransferSlip:
								objectType = S3ObjectType.TransferSlips;
								break;
						}
						break;
					case ModuleKind.PrijateObjednavky:
						objectType = S3ObjectType.OrdersReceived;
						break;
					case ModuleKind.VystaveneObjednavky:
						objectType = S3ObjectType.OrdersIssued;
						break;
				}
				var s3s4 = new startup(this.GetContext().Connection().DataBase(), this.GetKey(), this.GetContext().Connection().AgendaKey(), year, this.GetOwner());
				s3s4.InterlockingSignal = "StartupModel";
				s3s4.ShowObject(objectType);
				break;
			// These categories open no viewer.
			case RecordCategory.PolozkyDokladu:

				break;
			case RecordCategory.Zasoby:

				break;
		}

		this.GetContext().Connection().EndBatch();
	}
}
