/*
 * Parts of the typed dataset dsInvoiceStd: delegate types for the row-change events of dtblISM and
 * dtblTaxes, and row and table classes. ADO.NET builds each row through a DataRowBuilder, and the
 * rows that keep a field cache their owning table, cast to its typed class.
 */
namespace CASE.xsd {


    public partial class dsInvoiceStd : global::System.Data.DataSet {

        public delegate void dtblISMRowChangeEventHandler(object sender, dtblISMRowChangeEvent e);

        public delegate void dtblTaxesRowChangeEventHandler(object sender, dtblTaxesRowChangeEvent e);

        /// <summary>
        /// A row of dtblIST, the invoice's lines.
        /// </summary>
        public class dtblISTRow : global::System.Data.DataRow {

            private dtblISTDataTable tabledtblIST;

            internal dtblISTRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                // The cast holds only for rows made by a dtblISTDataTable; a row from any other
                // table would throw here.
                this.tabledtblIST = ((dtblISTDataTable)(this.Table));
            }
        }

        /// <summary>
        /// dtblTnC holds the terms and conditions, one line a row.
        /// </summary>
        public partial class dtblTnCDataTable : global::System.Data.TypedTableBase<dtblTnCRow> {

            private global::System.Data.DataColumn columnTnC;

            public dtblTnCDataTable() {
                this.TableName = "dtblTnC";
                // The table has this one string column, holding one term a row.
                this.columnTnC = new global::System.Data.DataColumn("TnC", typeof(string));
                this.Columns.Add(this.columnTnC);
            }

            public global::System.Data.DataColumn TnCColumn {
                get {
                    return this.columnTnC;
                }
            }

            /// <summary>
            /// Makes NewRow and loaded rows come back as dtblTnCRow, matching the type GetRowType
            /// reports below.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtblTnCRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(dtblTnCRow);
            }
        }

        /// <summary>
        /// A row of tblCompany, the company printed on the invoice.
        /// </summary>
        public class tblCompanyRow : global::System.Data.DataRow {

            internal tblCompanyRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
            }
        }

        public partial class dtblISMRow {

            private dtblISMDataTable tabledtblISM;

            internal dtblISMRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                // As with dtblIST, the cast needs the row to come from a dtblISMDataTable.
                this.tabledtblISM = ((dtblISMDataTable)(this.Table));
            }
        }
    }
}
