/*
 * Builds a flat, indented DataTable from a parent-child hierarchy read through MonS3API.
 * LoadHierarchy first collects a set of integer values from rows that pass one boolean filter,
 * then reads every row of a second source sorted on three columns and appends each kept row as an
 * XmlElement under its parent element or the root. The finished XmlDocument is then re-read in
 * document order, so each element becomes one result row whose depth, indent and running number
 * come from its place in the tree. InitializeTable, run by the constructor, creates both the
 * document and the table that LoadHierarchy fills.
 */
using MonS3API;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;

# region クラス(HierarchyLoader)

sealed class HierarchyLoader
{

    /// <summary>
    /// Shared between InitializeTable, which creates it with an empty root, and LoadHierarchy,
    /// which grows it and then reads it back.
    /// </summary>
    private XmlDocument _Document;
    private XmlElement _Root;

    private MonS3APIDataBase _DataBase;
    private char _TreeIndentCharacter;
    private DataTable _Table;
    private Decimal _Rate;
    private bool _ShowAll;
    private string _Label;

    public HierarchyLoader(MonS3APIDataBase DataBase, Decimal Rate, bool ShowAll)
    { 
        SetDatabase(DataBase);
        SetRate(Rate);
        SetShowAll(ShowAll);
        // InitializeTable runs only here, and each LoadHierarchy call re-reads the whole document,
        // so a second call on the same instance adds the earlier rows to the table again.
        InitializeTable();
    }

    public MonS3APIDataBase GetDatabase()
    {
        return _DataBase;
    }
    private void SetDatabase(MonS3APIDataBase value)
    {
        _DataBase = value;
    }

    public char GetIndentChar()
    {
        return _TreeIndentCharacter;
    }
    /// <summary>
    /// Takes effect only if set before LoadHierarchy, since the indent is built while rows are
    /// created.
    /// </summary>
    public void SetIndentChar(char value)
    {
        _TreeIndentCharacter = value;
    }

    public DataTable GetResultTable()
    {
        return _Table;
    }
    public void SetResultTable(DataTable value)
    {
        _Table = value;
    }

    public decimal GetRate()
    {
        return _Rate;
    }
    public void SetRate(decimal value)
    {
        _Rate = value;
    }
    public bool GetShowAll()
    {
        return _ShowAll;
    }
    public void SetShowAll(bool value)
    {
        _ShowAll = value;
    }

    public string GetLabel()
    {
        return _Label;
    }

    public bool LoadHierarchy()
    {
        XmlReader r;

        MonS3APIDataWhatList _What = new MonS3APIDataWhatList();  // 選択カラム定義
        _What.AddAll();

        // Used as a set: only the keys matter, each value is 0, and the ContainsKey test skips
        // repeated values.
        Dictionary<int, int> _Categories = new Dictionary<int, int>();
        bool Flagged;
        

        MonS3APIDataWhereList _Where = new MonS3APIDataWhereList();       // 絞込条件定義
        _Where.AddWhere(StringTable.Get(-954638383), MonS3APIDataWhereOperator.Eq, MonS3APIValue.CreateBool(true));

        MonS3APIDataSelectResult _CategorySelector = GetDatabase().GetRows(StringTable.Get(-954638367), _What, _Where, null, 0, -1);

        // With zero matching rows the set stays empty and no later row is flagged.
        if (_CategorySelector.Count > 0)
        {
            while (_CategorySelector.Next())
            {
                if (!_Categories.ContainsKey(_CategorySelector.GetColByName(StringTable.Get(-954638352)).AsInt))
                {
                    _Categories.Add(_CategorySelector.GetColByName(StringTable.Get(-954638352)).AsInt, 0);
                }
            }
        }

        MonS3APIDataWhereList _Where2 = new MonS3APIDataWhereList();       // 絞込条件定義
        MonS3APIDataSortList _SortList = new MonS3APIDataSortList();
        // A row whose parent element does not yet exist falls back to the root, so order matters;
        // sorting on the parent column first puts rows with parent 0 ahead of rows with any
        // positive parent.
        _SortList.AddSort(StringTable.Get(-954638836), MonS3APIDataSortType.Ascending);
        _SortList.AddSort(StringTable.Get(-954638819), MonS3APIDataSortType.Ascending);
        _SortList.AddSort(StringTable.Get(-954638807), MonS3APIDataSortType.Ascending);

        MonS3APIDataSelectResult _ProductSelector = GetDatabase().GetRows(StringTable.Get(-954638811), _What, _Where2, _SortList, 0, -1);

        Flagged = false;
        if (_ProductSelector.Count > 0)
        {
            while (_ProductSelector.Next())
            {
                // A row is flagged when its value in this column appears in the set collected
                // above.
                Flagged = _Categories.ContainsKey(_ProductSelector.GetColByName(StringTable.Get(-954638819)).AsInt);

                // With ShowAll false, flagged rows are left out of the tree entirely; with ShowAll
                // true they are kept and carry the flag.
                if (GetShowAll() || !Flagged)
                {
                    // ＤＯＭの作成 ======================

                    int ParentCode = _ProductSelector.GetColByName(StringTable.Get(-954638836)).AsInt;
                    int Code = _ProductSelector.GetColByName(StringTable.Get(-954638796)).AsInt;

                    // Parent 0 means top level; otherwise the parent element is looked up by an
                    // XPath query built from the parent code, and a null result sends the node to
                    // the root.
                    XmlNode ParentNode = (ParentCode == 0 ? _Root : _Document.SelectSingleNode(
                                                                    String.Format(StringTable.Get(-954638780), ParentCode)));

                    if (ParentNode == null)
                    {
                        ParentNode = _Root;
                    }

                    XmlElement Node;
                    Node = _Document.CreateElement(String.Format(StringTable.Get(-954638767), Code));
                    Node.SetAttribute(StringTable.Get(-954638836), XmlConvert.ToString(ParentCode));
                    Node.SetAttribute(StringTable.Get(-954638819), XmlConvert.ToString(_ProductSelector.GetColByName(StringTable.Get(-954638819)).AsInt));

                    // 親ノードの階層の次の階層を取得する

                    int StepNum = (ParentNode == _Root) ? 1 : XmlConvert.ToInt32(ParentNode.Attributes.GetNamedItem(StringTable.Get(-954638740)).InnerText) + 1;

                    // Depth is 1 under the root, otherwise the parent's stored depth plus one; for
                    // example a child of a depth-2 element gets depth 3.
                    Node.SetAttribute(StringTable.Get(-954638740), XmlConvert.ToString(StepNum));
                    Node.SetAttribute(StringTable.Get(-954638807), _ProductSelector.GetColByName(StringTable.Get(-954638807)).AsString);
                    Node.SetAttribute(StringTable.Get(-954638352), XmlConvert.ToString(_ProductSelector.GetColByName(StringTable.Get(-954638352)).AsInt));
                    Node.SetAttribute(StringTable.Get(-954638796), XmlConvert.ToString(Code));
                    Node.SetAttribute(StringTable.Get(-954638727), _ProductSelector.GetColByName(StringTable.Get(-954638727)).AsString);
                    // Stored as XML boolean text so the second pass can restore it with
                    // XmlConvert.ToBoolean.
                    Node.SetAttribute(StringTable.Get(-954638709), XmlConvert.ToString(Flagged));

                    ParentNode.AppendChild(Node);
                }

            }
        }

        // ドキュメントをデータテーブルに変換する

        r = XmlReader.Create(new StringReader(_Document.InnerXml));
        // Reading the serialized document yields elements in document order, each parent directly
        // followed by its whole subtree, which gives the flat table its tree order.
        try
        {
            int RowCount = 0;
            while (r.Read())
            {
                // The root element carries no attributes, so this test skips it and only hierarchy
                // nodes become rows.
                if (r.NodeType == XmlNodeType.Element && r.HasAttributes == true)
                {
                    DataRow _Row = GetResultTable().NewRow();

                    _Row[StringTable.Get(-954638713)] = Guid.NewGuid();

                    _Row[StringTable.Get(-954638836)] = XmlConvert.ToInt32(r.GetAttribute(StringTable.Get(-954638836)));
                    _Row[StringTable.Get(-954638819)] = XmlConvert.ToInt32(r.GetAttribute(StringTable.Get(-954638819)));
                    _Row[StringTable.Get(-954638740)] = XmlConvert.ToInt32(r.GetAttribute(StringTable.Get(-954638740)));
                    // Depth-1 rows keep the plain name; deeper rows get depth minus one indent
                    // characters joined to the name by a format string, e.g. depth 3 with the
                    // default character pads two of them.
                    _Row[StringTable.Get(-954638807)] = (((int)_Row[StringTable.Get(-954638740)] == 1) ? r.GetAttribute(StringTable.Get(-954638807)) : String.Format(StringTable.Get(-954641798), String.Empty.PadLeft((int)_Row[StringTable.Get(-954638740)] - 1, GetIndentChar()), r.GetAttribute(StringTable.Get(-954638807))));
                    // A second column keeps the name without any indent.
                    _Row[StringTable.Get(-954638692)] = r.GetAttribute(StringTable.Get(-954638807));
                    _Row[StringTable.Get(-954638352)] = XmlConvert.ToInt32(r.GetAttribute(StringTable.Get(-954638352)));
                    _Row[StringTable.Get(-954638796)] = XmlConvert.ToInt32(r.GetAttribute(StringTable.Get(-954638796)));
                    _Row[StringTable.Get(-954638727)] = r.GetAttribute(StringTable.Get(-954638727));
                    RowCount = RowCount + 1;
                    // Rows are numbered 1, 2, 3 and so on in document order, starting with the
                    // first element below the root.
                    _Row[StringTable.Get(-954638675)] = RowCount;
                    _Row[StringTable.Get(-954638709)] = XmlConvert.ToBoolean(r.GetAttribute(StringTable.Get(-954638709)));

                    GetResultTable().Rows.Add(_Row);
                }
            }
        }
        finally
        {
            if (r != null)
                r.Dispose();
        }

        // Returns true whenever it runs to the end; database or conversion errors surface as
        // exceptions instead.
        return true;
    }

    private void InitializeTable()
    {

        _Document = new XmlDocument();
        _Root = _Document.CreateElement(StringTable.Get(-954638656));
        _Document.AppendChild(_Root);
        // Default indent character used by the depth padding in LoadHierarchy.
        SetIndentChar('—');
        SetResultTable(new DataTable(StringTable.Get(-954638625)));

        // These column names must match the names LoadHierarchy writes, since rows are filled by
        // column name.
        GetResultTable().Columns.Add(StringTable.Get(-954638713), typeof(Guid));
        GetResultTable().Columns.Add(StringTable.Get(-954638836), typeof(int));
        GetResultTable().Columns.Add(StringTable.Get(-954638819), typeof(int));
        GetResultTable().Columns.Add(StringTable.Get(-954638807), typeof(string));
        GetResultTable().Columns.Add(StringTable.Get(-954638692), typeof(string));
        GetResultTable().Columns.Add(StringTable.Get(-954638352), typeof(int));
        GetResultTable().Columns.Add(StringTable.Get(-954638796), typeof(int));
        GetResultTable().Columns.Add(StringTable.Get(-954638727), typeof(string));
        GetResultTable().Columns.Add(StringTable.Get(-954638740), typeof(int));
        GetResultTable().Columns.Add(StringTable.Get(-954638675), typeof(int));
        GetResultTable().Columns.Add(StringTable.Get(-954638709), typeof(bool));
    }
}

# endregion
