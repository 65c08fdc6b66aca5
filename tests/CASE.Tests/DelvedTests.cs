/*
 * Runs the helper library against a private data file per test instance: the constructor creates
 * an empty file in the temp folder, builds a connection string for it and creates tblItems, and
 * Dispose deletes the file, so no test sees another's rows. Fields and Add build FnV tables of
 * field name, value and type rows, which Sql.ExecuteIM and ExecuteIMN turn into insert, update or
 * delete statements. Items reads the table back in key order for comparison. Other tests check
 * encryption round trips, the validators and input cleaners, and the FIRST, LAST, NEXT and PREV
 * navigation queries with and without a filter.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Delved;
using Xunit;

namespace CASE.Tests
{
    /// <summary>
    /// Delved, the helper library: its encryption, validators, and the statement building and
    /// navigation queries of its Sql class on the COMPACT server type (the SQL Server Compact
    /// stand-in), in a data file of the test's own.
    /// </summary>
    public class DelvedTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so every test instance gets its own
        /// file name.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "delved-" + Guid.NewGuid().ToString("N") + ".sdf");
        private readonly string conn;

        public DelvedTests()
        {
            // The file is written empty before the connection string is built, so the connection
            // points at a file that already exists.
            File.WriteAllBytes(file, new byte[0]);
            conn = Common.GetConnectionString("LOCAL", "COMPACT", "", file, "", "pw", false, false);
            // The test expects the string "0" back from a statement that changes no rows. COLLATE
            // NOCASE on ItemName is what lets the later filters 'ink' and 'INK' match the stored
            // "Ink".
            Assert.Equal("0", Sql.ExecuteQuery("COMPACT", "CREATE TABLE tblItems (ItemID INTEGER PRIMARY KEY AUTOINCREMENT, " +
                "ItemName NVARCHAR(50) COLLATE NOCASE, Qty INT, Rate NUMERIC(18,2))", conn));
        }

        public void Dispose()
        {
            File.Delete(file);
        }

        /// <summary>
        /// Returns an empty table with the three string columns FldName, FldVal and FldType;
        /// ReturnDataRow creates rows of this shape, and the caller must add each row to the table
        /// itself.
        /// </summary>
        private static DataTable Fields()
        {
            DataTable fields = new DataTable("FnV");
            fields.Columns.Add("FldName", typeof(string));
            fields.Columns.Add("FldVal", typeof(string));
            fields.Columns.Add("FldType", typeof(string));
            return fields;
        }

        private void Add(string name, string qty, string rate)
        {
            DataTable fields = Fields();
            fields.Rows.Add(Sql.ReturnDataRow(fields, "ItemName", name));
            // Qty is typed "I"; when the value is empty, as for Pen, the stored Qty reads back as
            // 0 in the row checks further down.
            fields.Rows.Add(Sql.ReturnDataRow(fields, "Qty", qty, "I"));
            fields.Rows.Add(Sql.ReturnDataRow(fields, "Rate", rate));
            // Mode "A" inserts one row, and "1" is the affected-row count returned as a string.
            Assert.Equal("1", Sql.ExecuteIM("COMPACT", "tblItems", ref fields, conn, "A"));
        }

        private DataTable Items()
        {
            // Ordering by ItemID keeps rows in insert order, so the expected strings in the tests
            // line up position by position.
            return Sql.GetDataTable("COMPACT", "SELECT ItemID, ItemName, Qty, Rate FROM tblItems ORDER BY ItemID", "", "", "", conn, "", "");
        }

        [Fact]
        public void EncryptionRoundTripsAndAWrongKeyDoesNotDecrypt()
        {
            string stored = security.Encrypt("Shop No. 5, ₹ 1,180", "key12345");
            Assert.Equal("Shop No. 5, ₹ 1,180", security.Decrypt(stored, "key12345"));
            // A wrong key yields some other string rather than an exception, so the test only
            // checks that the result differs.
            Assert.NotEqual("Shop No. 5, ₹ 1,180", security.Decrypt(stored, "other123"));
            // Empty input returns the padding error text as the result instead of throwing.
            Assert.Equal("Bad PKCS7 padding. Invalid length 0.", security.Decrypt("", "key12345"));

            string str = security.EncryptStr("GSTIN 27AAAAA0000A1Z5", "k1");
            Assert.Equal("GSTIN 27AAAAA0000A1Z5", Publics.DecryptStr(str, "k1"));
            // EncryptStr gives the same output for the same text and key on each call, and the
            // Publics wrappers produce the same values as security.
            Assert.Equal(str, Publics.EncryptStr("GSTIN 27AAAAA0000A1Z5", "k1"));
            // DecryptStr with the wrong key returns the literal "Error".
            Assert.Equal("Error", security.DecryptStr(str, "k2"));

            security sec = new security();
            Assert.Equal("pass word", sec.Decrypt1(sec.Encrypt1("pass word")));
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", sec.MD5Crypto("abc"));
        }

        [Fact]
        public void ValidatorsAcceptAndRejectInput()
        {
            Validator v = new Validator();
            Assert.True(v.IsAlphaBetical("Ledger") && !v.IsAlphaBetical("Ledger1") && !v.IsAlphaBetical(""));
            Assert.True(v.IsNumericOnly("2027") && !v.IsNumericOnly("20.27"));
            Assert.True(v.IsAlphaNumeric("GST18") && !v.IsAlphaNumeric("GST-18"));
            Assert.True(v.checkAlphaNumeric("GST18") && !v.checkAlphaNumeric("GST 18"));
            // IsNumeric accepts thousands separators and a decimal point, and rejects text that is
            // only a space.
            Assert.True(Validator.IsNumeric("1,180.50") && !Validator.IsNumeric("12a") && !Validator.IsNumeric(" "));
            Assert.True(Publics.IsNumeric("7") && !Publics.IsNumeric("seven"));
            Assert.True(v.isNumeric1("1,180.50", System.Globalization.NumberStyles.Number, "en-IN"));
            Assert.True(Validator.IsAlphaNumeric2("Item_1. big") && !Validator.IsAlphaNumeric2("a;b"));
            Assert.True(Validator.IsAlphaNumeric3("Item1") && !Validator.IsAlphaNumeric3("Item 1"));
            // TrapOnlyNumKey returns false for the keys it lets through (a digit, '.', and
            // character 8, backspace) and true for a letter, which it traps.
            Assert.True(!Validator.TrapOnlyNumKey('5') && !Validator.TrapOnlyNumKey('.') && !Validator.TrapOnlyNumKey(8) && Validator.TrapOnlyNumKey('a'));

            // Tags are stripped and their inner text is kept; spaces around the tags stay in
            // place.
            Assert.Equal("Hi alert(1) there", Validator.SanitizeUserInput("Hi <script src='x'>alert(1)</script> there"));
            Assert.Equal("bold", Publics.SanitizeUserInput("<b>bold</b>"));
            Assert.Equal(42L, Validator.GetSecureVal("42"));
            // GetSecureVal returns a long for numeric text and otherwise the text with each single
            // quote doubled.
            Assert.Equal("O''Neil", Validator.GetSecureVal("O'Neil"));
            // ClearInj upper-cases the text and drops the quote, semicolon and "--" while keeping
            // the space: "a'b; drop--x" becomes "AB DROPX".
            Assert.Equal("AB DROPX", Validator.ClearInj("a'b; drop--x"));
            // With "All", the keywords select, from and where are removed as well, which leaves
            // the double spaces around USERS.
            Assert.Equal("*  USERS  A=1", Validator.ClearInj("select * from users where a=1", "All"));
            Assert.Equal("*  USERS  A=1", Publics.ClearInj("select * from users where a=1", "All"));
            // ClearInjQuick removes the apostrophe and hyphen and keeps the letter case.
            Assert.Equal("its ab", Validator.ClearInjQuick("it's a-b"));
            Assert.Equal("abcdefg", Publics.RemooveSqlInj("a b'(c)&d/e\\f-g"));
            Assert.Equal("ab_1 ", Validator.RemoveBadCharacters("ab_1 !@#"));
        }

        [Fact]
        public void FieldRowsBuildInsertUpdateAndDelete()
        {
            // Pen gets an empty Qty, which is stored as 0.
            Add("Pen", "", "12.5");
            Add("Ink", "3", "40");
            Add("Book", "9", "100");

            DataTable fields = Fields();
            fields.Rows.Add(Sql.ReturnDataRow(fields, "Qty", "7"));
            fields.Rows.Add(Sql.ReturnDataRow(fields, "Rate", "45"));
            // Mode "M" updates each row that matches the condition; 'ink' finds "Ink" through
            // NOCASE, setting Qty 3 to 7 and Rate 40 to 45.
            Assert.Equal("1", Sql.ExecuteIM("COMPACT", "tblItems", ref fields, conn, "M", "ItemName = 'ink'"));
            // Mode "D" with the condition ItemID = 3 removes Book.
            Assert.Equal("1", Sql.ExecuteIM("COMPACT", "tblItems", ref fields, conn, "D", "ItemID = 3"));

            fields = Fields();
            fields.Rows.Add(Sql.ReturnDataRowN(fields, "ItemName", "Ruler"));
            // ReturnDataRowN takes the column type as a double cast from SqlDbType; the DataBase
            // class builds the same row shape.
            fields.Rows.Add(DataBase.ReturnDataRowN(fields, "Qty", "", (double)SqlDbType.Int));
            fields.Rows.Add(Sql.ReturnDataRowN(fields, "Rate", "8.25", (double)SqlDbType.Float));
            Assert.Equal("1", Sql.ExecuteIMN("COMPACT", "tblItems", ref fields, conn, "A"));
            // Removing row index 2 drops Rate, so the update at ItemID 4 changes only the name and
            // Qty; Rate keeps 8.25 and the empty Qty becomes 0.
            fields.Rows.RemoveAt(2);
            fields.Rows[0]["FldVal"] = "Scale";
            Assert.Equal("1", Sql.ExecuteIMN("COMPACT", "tblItems", ref fields, conn, "M", "ItemID = 4"));

            // NUMERIC(18,2) reads back with two decimals, so 12.5 shows as "12.50".
            Assert.Equal(new[] { "1 Pen 0 12.50", "2 Ink 7 45.00", "4 Scale 0 8.25" },
                Items().Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            // Qty < 5 matches Pen and Scale (both 0) but not Ink (7), giving 2.
            Assert.Equal(2, Common.CountRecordInTable(conn, "tblItems", "COMPACT", "Qty < 5"));
        }

        [Fact]
        public void NavigationQueriesFetchFirstNextPrevAndLast()
        {
            // The four inserts get ItemIDs 1 to 4, with Ink at both 2 and 4, so the filtered moves
            // have two candidates.
            foreach (string name in new[] { "Pen", "Ink", "Book", "Ink" })
                Add(name, "1", "10");

            // Each move passes the step, table, key column, starting key and filter, and maps the
            // returned rows to their ItemID values.
            Func<string, string, string, int[]> move = (step, from, filter) =>
                Sql.GetDataTable("COMPACT", "", step, "tblItems", "ItemID", conn, "ItemID", from, filter)
                   .Rows.Cast<DataRow>().Select(r => (int)r["ItemID"]).ToArray();
            Assert.Equal(new[] { 1 }, move("FIRST", "", ""));
            Assert.Equal(new[] { 4 }, move("LAST", "", ""));
            Assert.Equal(new[] { 3 }, move("NEXT", "2", ""));
            Assert.Equal(new[] { 1 }, move("PREV", "2", ""));
            // Past either end the query returns an empty table rather than wrapping around.
            Assert.Empty(move("NEXT", "4", ""));
            Assert.Empty(move("PREV", "1", ""));
            // With the filter, NEXT from 2 skips Book at 3 and reaches the other Ink at 4; the
            // upper-case 'INK' still matches.
            Assert.Equal(new[] { 4 }, move("NEXT", "2", "ItemName = 'INK'"));
            Assert.Equal(new[] { 2 }, move("FIRST", "", "ItemName = 'ink'"));
            Assert.Equal(new[] { 2 }, move("PREV", "4", "ItemName = 'ink'"));
            // A step that is not one of the four keywords is applied as a condition, so "ItemName
            // = 'book'" fetches ItemID 3.
            Assert.Equal(new[] { 3 }, move("ItemName = 'book'", "", ""));
        }
    }
}
