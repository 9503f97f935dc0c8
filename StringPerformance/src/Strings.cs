/*
 * Builds one fixed SQL query text in five ways so their costs can be compared: constant `+`
 * concatenation, repeated `+=`, `String.Concat` over an array, `StringBuilder.Append`, and
 * `StringBuilder.AppendFormat`. The methods share no state and can be called in any order. Each
 * returns the same string, because the pieces are joined with no separator or line break between
 * them.
 */
using System;
using System.Text;
 
namespace StringPerformance
{
    public class Strings
    {
        public string GetPlussedString()
        {
            // Every operand is a string literal, so the compiler folds this `+` chain into one
            // constant and no concatenation happens at run time.
            string strSql = "SELECT column1," +
                            "       column2," +
                            "       column3," +
                            "       column4," +
                            "       column5," +
                            "       column6," +
                            "  FROM table1 t1" +
                            "  JOIN table2 t2" +
                            "    ON t1.column1 = t2.column1";
 
            return strSql;
        }
 
        public string GetPlussedVarString()
        {
            // Strings are immutable, so each of the eight `+=` lines below allocates a new string
            // and copies all the text built so far.
            string strSql = "SELECT column1,";
            strSql += "       column2,";
            strSql += "       column3,";
            strSql += "       column4,";
            strSql += "       column5,";
            strSql += "       column6,";
            strSql += "  FROM table1 t1";
            strSql += "  JOIN table2 t2";
            strSql += "    ON t1.column1 = t2.column1";
 
            return strSql;
        }
 
        public string GetConcatedString()
        {
            string[] strSqlLines = {
                "SELECT column1,",
                "       column2,",
                "       column3,",
                "       column4,",
                "       column5,",
                "       column6,",
                "  FROM table1 t1",
                "  JOIN table2 t2",
                "    ON t1.column1 = t2.column1"
            };
 
            // `Concat` joins the nine elements in array order with no separator, giving one new
            // string.
            return String.Concat(strSqlLines);
        }
 
        public string GetBuildString()
        {
            // The builder collects the appended pieces in its own buffer, and one string is
            // produced only by `ToString` at the end.
            StringBuilder strSqlBuilder = new StringBuilder();
            strSqlBuilder.Append("SELECT column1,");
            strSqlBuilder.Append("       column2,");
            strSqlBuilder.Append("       column3,");
            strSqlBuilder.Append("       column4,");
            strSqlBuilder.Append("       column5,");
            strSqlBuilder.Append("       column6,");
            strSqlBuilder.Append("  FROM table1 t1");
            strSqlBuilder.Append("  JOIN table2 t2");
            strSqlBuilder.Append("    ON t1.column1 = t2.column1");
 
            return strSqlBuilder.ToString();
        }
 
        public string GetBuildFormatString()
        {
            StringBuilder strSqlBuilder = new StringBuilder();
            // `{0}` is replaced by the argument, so `"SELECT {0},"` with `"column1"` gives
            // `"SELECT column1,"`, the same text `GetBuildString` appends.
            strSqlBuilder.AppendFormat("SELECT {0},", "column1");
            strSqlBuilder.AppendFormat("       {0},", "column2");
            strSqlBuilder.AppendFormat("       {0},", "column3");
            strSqlBuilder.AppendFormat("       {0},", "column4");
            strSqlBuilder.AppendFormat("       {0},", "column5");
            strSqlBuilder.AppendFormat("       {0},", "column6");
            strSqlBuilder.AppendFormat("  FROM {0} t1", "table1");
            strSqlBuilder.AppendFormat("  JOIN {0} t2", "table2");
            // This piece has no placeholder, so plain `Append` gives the same text.
            strSqlBuilder.Append("    ON t1.column1 = t2.column1");
 
            return strSqlBuilder.ToString();
        }
    }
}
