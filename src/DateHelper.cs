using System;
using System.Collections.Generic;
using System.Globalization;
using MonS3API;

/// <summary>
/// The program's wrapper over the accounting API: selects rows of an agenda and hands back the result
/// already on its first row, or null when nothing matched; lists the accounting years; builds where
/// lists from condition texts.
/// </summary>
static class DateHelper
{
    public static MonS3APIDataSelectResult SelectRows(MonS3APIDataBase db, string agenda, MonS3APIDataWhereList where, MonS3APIDataWhatList what, MonS3APIDataSortList sort, int start, int count)
    {
        return FirstRow(db.GetRows(agenda, what, where, sort, start, count));
    }

    public static MonS3APIDataSelectResult SelectRows(MonS3APIDataBase db, string agenda, MonS3APIDataWhereList where)
    {
        return SelectRows(db, agenda, where, null, null, 0, -1);
    }

    /// <summary>The same selection with its arguments in the API's order (what before where).</summary>
    public static MonS3APIDataSelectResult SelectRows(MonS3APIDataAgenda db, string agenda, MonS3APIDataWhatList what, MonS3APIDataWhereList where, MonS3APIDataSortList sort, int start, int count)
    {
        return FirstRow(db.GetRows(agenda, what, where, sort, start, count));
    }

    private static MonS3APIDataSelectResult FirstRow(MonS3APIDataSelectResult result)
    {
        if (result == null || result.Count == 0 || !result.Next())
            return null;
        return result;
    }

    /// <summary>
    /// The accounting years: all of them, or with <paramref name="limitToRange"/> only those that do not
    /// end before <paramref name="from"/>.
    /// </summary>
    public static List<MonS3APIYear> GetYears(MonS3APIDataBase db, bool limitToRange, DateTime from)
    {
        List<MonS3APIYear> years = new List<MonS3APIYear>();
        foreach (MonS3APIYear year in db.GetYears())
        {
            if (!limitToRange || year.End >= from.Date)
                years.Add(year);
        }
        return years;
    }

    /// <summary>The accounting year whose data extension is <paramref name="ext"/>, or null.</summary>
    public static MonS3APIYear FindYear(MonS3APIDataBase db, string ext)
    {
        foreach (MonS3APIYear year in db.GetYears())
        {
            if (string.Equals(year.Ext, ext, StringComparison.OrdinalIgnoreCase))
                return year;
        }
        return null;
    }

    public static class QueryBuilder
    {
        /// <summary>A where list of the conditions joined by AND.</summary>
        public static MonS3APIDataWhereList And(params string[] conditions)
        {
            MonS3APIDataWhereList list = new MonS3APIDataWhereList();
            And(ref list, conditions);
            return list;
        }

        /// <summary>Appends the conditions joined by AND; the caller adds the operator before them.</summary>
        public static void And(ref MonS3APIDataWhereList list, params string[] conditions)
        {
            Append(list, conditions, false);
        }

        /// <summary>Appends the conditions joined by OR; the caller adds the operator before them.</summary>
        public static void Or(ref MonS3APIDataWhereList list, params string[] conditions)
        {
            Append(list, conditions, true);
        }

        /// <summary>The date as a literal for a condition text.</summary>
        public static string DateLiteral(DateTime date)
        {
            return "#" + date.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
        }

        public static MonS3APIDataWhatList Columns(string[] columns)
        {
            MonS3APIDataWhatList what = new MonS3APIDataWhatList();
            foreach (string column in columns)
                what.Add(column);
            return what;
        }

        private static void Append(MonS3APIDataWhereList list, string[] conditions, bool or)
        {
            for (int i = 0; i < conditions.Length; i++)
            {
                if (i > 0)
                {
                    if (or)
                        list.AddOperatorOR();
                    else
                        list.AddOperatorAND();
                }
                list.AddWhere(conditions[i]);
            }
        }
    }
}
