#pragma warning disable 1591

namespace CASE.xsd {
    
    
    public partial class dsInvoiceStd : global::System.Data.DataSet {

        public partial class dtblISMRow : global::System.Data.DataRow {

            /// <summary>
            /// Clears PartyWebsite by writing Convert.DBNull through the row indexer. On a row
            /// already added to its table, the write raises the table's column and row change
            /// events and moves an Unchanged row to Modified; a detached row just keeps the value.
            /// DebuggerNonUserCode, here and on every member below, lets the debugger step over the
            /// body when it is set to debug only user code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyWebsiteNull() {
                this[this.tabledtblISM.PartyWebsiteColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true only when PartyTIN holds DBNull. An empty string or any other stored
            /// value gives false, so this is the test to run before reading the field through an
            /// accessor that casts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyTINNull() {
                return this.IsNull(this.tabledtblISM.PartyTINColumn);
            }

            /// <summary>
            /// After this call IsPartyTINNull returns true. If the column forbids nulls
            /// (AllowDBNull false) or is read-only, the DataRow indexer throws instead of storing
            /// the value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyTINNull() {
                this[this.tabledtblISM.PartyTINColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Looks the column up by its DataColumn object, taken from the typed table reference,
            /// rather than by column name, so no name search runs on each call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyGSTINNull() {
                return this.IsNull(this.tabledtblISM.PartyGSTINColumn);
            }

            /// <summary>
            /// Stores DBNull in PartyGSTIN. IsPartyGSTINNull then reports true until a new value is
            /// written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyGSTINNull() {
                this[this.tabledtblISM.PartyGSTINColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// A row made with NewRow starts each column at the column's DefaultValue, which is
            /// DBNull unless the column sets another default. A fresh row therefore normally
            /// reports true here until Transporter is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransporterNull() {
                return this.IsNull(this.tabledtblISM.TransporterColumn);
            }

            /// <summary>
            /// The DBNull becomes part of the row's current version. RejectChanges can restore the
            /// earlier value until AcceptChanges commits the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransporterNull() {
                this[this.tabledtblISM.TransporterColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True only for DBNull in GrNo; a stored value that merely looks blank still counts as
            /// present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrNoNull() {
                return this.IsNull(this.tabledtblISM.GrNoColumn);
            }

            /// <summary>
            /// Clears GrNo; the same indexer rules apply as for the other setters, including change
            /// events on an attached row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrNoNull() {
                this[this.tabledtblISM.GrNoColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Works for GrDate whatever type the column stores, because IsNull compares against
            /// DBNull rather than against a type-specific empty value such as DateTime.MinValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrDateNull() {
                return this.IsNull(this.tabledtblISM.GrDateColumn);
            }

            /// <summary>
            /// Clears GrDate to DBNull, which is different from storing a default date.
            /// IsGrDateNull distinguishes the two.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrDateNull() {
                this[this.tabledtblISM.GrDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether VehicleNo has no value (DBNull) in the row's current data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVehicleNoNull() {
                return this.IsNull(this.tabledtblISM.VehicleNoColumn);
            }
            
            /// <summary>
            /// Clears VehicleNo; callers that display the row should test IsVehicleNoNull rather
            /// than compare the field against an empty value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVehicleNoNull() {
                this[this.tabledtblISM.VehicleNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True only when FormNo holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFormNoNull() {
                return this.IsNull(this.tabledtblISM.FormNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFormNoNull() {
                this[this.tabledtblISM.FormNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True only when FormName holds DBNull; FormNo and FormName are tested and cleared
            /// independently, so either may be null while the other is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFormNameNull() {
                return this.IsNull(this.tabledtblISM.FormNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFormNameNull() {
                this[this.tabledtblISM.FormNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A total of zero is a stored value, not a null. With ItemsTotal set to 0 this returns
            /// false, and only a DBNull entry returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemsTotalNull() {
                return this.IsNull(this.tabledtblISM.ItemsTotalColumn);
            }
            
            /// <summary>
            /// Clears ItemsTotal. This does not touch NetAmount, GrandTotal or any other column, so
            /// dependent totals keep their old values unless they are cleared too.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemsTotalNull() {
                this[this.tabledtblISM.ItemsTotalColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Rate and amount columns are separate: CGSTRate can be null while CGSTAmount holds a
            /// value, and each has its own check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCGSTRateNull() {
                return this.IsNull(this.tabledtblISM.CGSTRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCGSTRateNull() {
                this[this.tabledtblISM.CGSTRateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks only CGSTAmount. Nothing here recomputes it from CGSTRate and ItemsTotal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCGSTAmountNull() {
                return this.IsNull(this.tabledtblISM.CGSTAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCGSTAmountNull() {
                this[this.tabledtblISM.CGSTAmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same DBNull test for SGSTRate as for the CGST columns above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSGSTRateNull() {
                return this.IsNull(this.tabledtblISM.SGSTRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSGSTRateNull() {
                this[this.tabledtblISM.SGSTRateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks SGSTAmount for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSGSTAmountNull() {
                return this.IsNull(this.tabledtblISM.SGSTAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSGSTAmountNull() {
                this[this.tabledtblISM.SGSTAmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks IGSTRate for DBNull. Nothing in this row ties the IGST columns to the CGST
            /// and SGST ones, so any mix of them may be null or set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIGSTRateNull() {
                return this.IsNull(this.tabledtblISM.IGSTRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIGSTRateNull() {
                this[this.tabledtblISM.IGSTRateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks IGSTAmount for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIGSTAmountNull() {
                return this.IsNull(this.tabledtblISM.IGSTAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIGSTAmountNull() {
                this[this.tabledtblISM.IGSTAmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Cartage holding 0 returns false here; only DBNull returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCartageNull() {
                return this.IsNull(this.tabledtblISM.CartageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCartageNull() {
                this[this.tabledtblISM.CartageColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks Packaging for DBNull, independently of Cartage.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPackagingNull() {
                return this.IsNull(this.tabledtblISM.PackagingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPackagingNull() {
                this[this.tabledtblISM.PackagingColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks NetAmount. This is separate from NetAmountRO further down, and each has its
            /// own null flag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNetAmountNull() {
                return this.IsNull(this.tabledtblISM.NetAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNetAmountNull() {
                this[this.tabledtblISM.NetAmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks ReverseCharges for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReverseChargesNull() {
                return this.IsNull(this.tabledtblISM.ReverseChargesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReverseChargesNull() {
                this[this.tabledtblISM.ReverseChargesColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when EWayBillNo holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEWayBillNoNull() {
                return this.IsNull(this.tabledtblISM.EWayBillNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEWayBillNoNull() {
                this[this.tabledtblISM.EWayBillNoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks the party's state code. STPartyStateCode below is a separate column with its
            /// own null flag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartyStateCodeNull() {
                return this.IsNull(this.tabledtblISM.PartyStateCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartyStateCodeNull() {
                this[this.tabledtblISM.PartyStateCodeColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Checks GrandTotal. Clearing ItemsTotal or NetAmount does not change what this
            /// returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrandTotalNull() {
                return this.IsNull(this.tabledtblISM.GrandTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrandTotalNull() {
                this[this.tabledtblISM.GrandTotalColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The STParty columns form a second set of party details alongside the Party columns.
            /// Each is tested and cleared on its own, so a partly filled set is possible.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTPartyNameNull() {
                return this.IsNull(this.tabledtblISM.STPartyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTPartyNameNull() {
                this[this.tabledtblISM.STPartyNameColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Checks STPartyFlatNo for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTPartyFlatNoNull() {
                return this.IsNull(this.tabledtblISM.STPartyFlatNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTPartyFlatNoNull() {
                this[this.tabledtblISM.STPartyFlatNoColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Checks STPartyPremises for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTPartyPremisesNull() {
                return this.IsNull(this.tabledtblISM.STPartyPremisesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTPartyPremisesNull() {
                this[this.tabledtblISM.STPartyPremisesColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Checks STPartyStreetno for DBNull; the column name keeps its lower-case "no".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTPartyStreetnoNull() {
                return this.IsNull(this.tabledtblISM.STPartyStreetnoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTPartyStreetnoNull() {
                this[this.tabledtblISM.STPartyStreetnoColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Checks STPartyArea for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTPartyAreaNull() {
                return this.IsNull(this.tabledtblISM.STPartyAreaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTPartyAreaNull() {
                this[this.tabledtblISM.STPartyAreaColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Checks STPartyTownCity for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTPartyTownCityNull() {
                return this.IsNull(this.tabledtblISM.STPartyTownCityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTPartyTownCityNull() {
                this[this.tabledtblISM.STPartyTownCityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks STPartyState; STPartyStateCode is a separate column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTPartyStateNull() {
                return this.IsNull(this.tabledtblISM.STPartyStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTPartyStateNull() {
                this[this.tabledtblISM.STPartyStateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks STPartyPin for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTPartyPinNull() {
                return this.IsNull(this.tabledtblISM.STPartyPinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTPartyPinNull() {
                this[this.tabledtblISM.STPartyPinColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// STPartyPhone, STPartyFax and STPartyMobile are three separate columns, each with its
            /// own DBNull check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTPartyPhoneNull() {
                return this.IsNull(this.tabledtblISM.STPartyPhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTPartyPhoneNull() {
                this[this.tabledtblISM.STPartyPhoneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTPartyFaxNull() {
                return this.IsNull(this.tabledtblISM.STPartyFaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTPartyFaxNull() {
                this[this.tabledtblISM.STPartyFaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTPartyMobileNull() {
                return this.IsNull(this.tabledtblISM.STPartyMobileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTPartyMobileNull() {
                this[this.tabledtblISM.STPartyMobileColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks STPartyEmail for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTPartyEmailNull() {
                return this.IsNull(this.tabledtblISM.STPartyEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTPartyEmailNull() {
                this[this.tabledtblISM.STPartyEmailColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks STPartyWebSite. Note the capital S, unlike PartyWebsite at the top of this
            /// class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTPartyWebSiteNull() {
                return this.IsNull(this.tabledtblISM.STPartyWebSiteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTPartyWebSiteNull() {
                this[this.tabledtblISM.STPartyWebSiteColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks STPartyGSTIN, separate from PartyGSTIN and OurGSTIN.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTPartyGSTINNull() {
                return this.IsNull(this.tabledtblISM.STPartyGSTINColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTPartyGSTINNull() {
                this[this.tabledtblISM.STPartyGSTINColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks STPartyStateCode for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTPartyStateCodeNull() {
                return this.IsNull(this.tabledtblISM.STPartyStateCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTPartyStateCodeNull() {
                this[this.tabledtblISM.STPartyStateCodeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks OurGSTIN for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOurGSTINNull() {
                return this.IsNull(this.tabledtblISM.OurGSTINColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOurGSTINNull() {
                this[this.tabledtblISM.OurGSTINColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Checks NetAmountRO, which is stored apart from NetAmount; setting one never fills
            /// the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNetAmountRONull() {
                return this.IsNull(this.tabledtblISM.NetAmountROColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNetAmountRONull() {
                this[this.tabledtblISM.NetAmountROColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks LocalOrCenteral; the column name is used exactly as spelled.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocalOrCenteralNull() {
                return this.IsNull(this.tabledtblISM.LocalOrCenteralColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocalOrCenteralNull() {
                this[this.tabledtblISM.LocalOrCenteralColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks PrintCopy for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrintCopyNull() {
                return this.IsNull(this.tabledtblISM.PrintCopyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrintCopyNull() {
                this[this.tabledtblISM.PrintCopyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// CessAmount and CessRate are independent columns, like the other rate and amount
            /// pairs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCessAmountNull() {
                return this.IsNull(this.tabledtblISM.CessAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCessAmountNull() {
                this[this.tabledtblISM.CessAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCessRateNull() {
                return this.IsNull(this.tabledtblISM.CessRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCessRateNull() {
                this[this.tabledtblISM.CessRateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks DueDate for DBNull. Nothing in this row derives it from CreditDays, so either
            /// can be null while the other is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDueDateNull() {
                return this.IsNull(this.tabledtblISM.DueDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDueDateNull() {
                this[this.tabledtblISM.DueDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks CreditDays; zero days is a stored value and returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditDaysNull() {
                return this.IsNull(this.tabledtblISM.CreditDaysColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditDaysNull() {
                this[this.tabledtblISM.CreditDaysColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The Ref columns (RefNo, RefName, RefAddress, RefPhone) are each tested and cleared
            /// on their own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefNoNull() {
                return this.IsNull(this.tabledtblISM.RefNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefNoNull() {
                this[this.tabledtblISM.RefNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefNameNull() {
                return this.IsNull(this.tabledtblISM.RefNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefNameNull() {
                this[this.tabledtblISM.RefNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefAddressNull() {
                return this.IsNull(this.tabledtblISM.RefAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefAddressNull() {
                this[this.tabledtblISM.RefAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefPhoneNull() {
                return this.IsNull(this.tabledtblISM.RefPhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefPhoneNull() {
                this[this.tabledtblISM.RefPhoneColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Typed row for dtblTaxes. Every column is exposed as a string property plus an Is...Null
        /// / Set...Null pair, so tax rates and amounts arrive as text. The row does no numeric
        /// parsing or range check; code that adds, say, CGSTTaxAmount and SGSTTaxAmount must
        /// convert the strings first.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtblTaxesRow : global::System.Data.DataRow {

            /// <summary>
            /// Typed table reference, set once in the constructor. Every accessor reaches its
            /// DataColumn through this field instead of looking the column up by name.
            /// </summary>
            private dtblTaxesDataTable tabledtblTaxes;

            /// <summary>
            /// Only callers that hold a DataRowBuilder can construct this row, and ADO.NET supplies
            /// one while a DataTable creates rows. The cast of this.Table throws
            /// InvalidCastException if the owning table is not a dtblTaxesDataTable, so the row
            /// cannot be bound to a table of another type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtblTaxesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtblTaxes = ((dtblTaxesDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reading casts the stored object to string. For DBNull the cast throws
            /// InvalidCastException, which is rethrown as StrongTypingException with the cast
            /// failure as InnerException. Example: on a fresh row whose column has no default,
            /// TaxableAmount throws while IsTaxableAmountNull returns true; after assigning
            /// "1000.00", the getter returns "1000.00" unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TaxableAmount {
                get {
                    try {
                        return ((string)(this[this.tabledtblTaxes.TaxableAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TaxableAmount\' in table \'dtblTaxes\' is DBNull.", e);
                    }
                }
                // Stores the string as given through the row indexer, raising change events on an
                // attached row. No trimming or format check happens here, so "12.5" and "abc" are
                // treated alike by this code.
                set {
                    this[this.tabledtblTaxes.TaxableAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Same cast-and-rethrow pattern as TaxableAmount, for CGSTTax. The exception message
            /// names both the column and dtblTaxes, so a failure can be traced to this field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CGSTTax {
                get {
                    try {
                        return ((string)(this[this.tabledtblTaxes.CGSTTaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CGSTTax\' in table \'dtblTaxes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblTaxes.CGSTTaxColumn] = value;
                }
            }
            
            /// <summary>
            /// SGSTTax follows the same pattern; read it only after IsSGSTTaxNull returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SGSTTax {
                get {
                    try {
                        return ((string)(this[this.tabledtblTaxes.SGSTTaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SGSTTax\' in table \'dtblTaxes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblTaxes.SGSTTaxColumn] = value;
                }
            }
            
            /// <summary>
            /// IGSTTax follows the same pattern. The row does not require it to be null when
            /// CGSTTax or SGSTTax is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IGSTTax {
                get {
                    try {
                        return ((string)(this[this.tabledtblTaxes.IGSTTaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IGSTTax\' in table \'dtblTaxes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblTaxes.IGSTTaxColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the text of CGSTTaxAmount as stored. Nothing here ties it to CGSTTax or
            /// TaxableAmount, so keeping the amount consistent with rate times taxable value is up
            /// to the code that fills the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CGSTTaxAmount {
                get {
                    try {
                        return ((string)(this[this.tabledtblTaxes.CGSTTaxAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CGSTTaxAmount\' in table \'dtblTaxes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblTaxes.CGSTTaxAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// SGSTTaxAmount is read and written like CGSTTaxAmount, with no link to SGSTTax.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SGSTTaxAmount {
                get {
                    try {
                        return ((string)(this[this.tabledtblTaxes.SGSTTaxAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SGSTTaxAmount\' in table \'dtblTaxes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblTaxes.SGSTTaxAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// IGSTTaxAmount is read and written like the other amounts, with no link to IGSTTax.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IGSTTaxAmount {
                get {
                    try {
                        return ((string)(this[this.tabledtblTaxes.IGSTTaxAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IGSTTaxAmount\' in table \'dtblTaxes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblTaxes.IGSTTaxAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Kept as a string, so a value with leading zeros such as "0401" comes back with its
            /// zeros intact, which a numeric type would not preserve.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HSNSAC {
                get {
                    try {
                        return ((string)(this[this.tabledtblTaxes.HSNSACColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HSNSAC\' in table \'dtblTaxes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblTaxes.HSNSACColumn] = value;
                }
            }
            
            /// <summary>
            /// TotalTaxAmount is a separately stored string, not computed from the three component
            /// amounts. After CGSTTaxAmount changes, this still returns whatever was last written
            /// to its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalTaxAmount {
                get {
                    try {
                        return ((string)(this[this.tabledtblTaxes.TotalTaxAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalTaxAmount\' in table \'dtblTaxes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblTaxes.TotalTaxAmountColumn] = value;
                }
            }
            
            /// <summary>
            /// Check this before reading TaxableAmount to avoid the StrongTypingException. It
            /// returns false for an empty string, which the getter returns normally.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaxableAmountNull() {
                return this.IsNull(this.tabledtblTaxes.TaxableAmountColumn);
            }
            
            /// <summary>
            /// Writes DBNull. A later read of TaxableAmount then throws StrongTypingException until
            /// a new string is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaxableAmountNull() {
                this[this.tabledtblTaxes.TaxableAmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the CGSTTax getter the same way; true only for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCGSTTaxNull() {
                return this.IsNull(this.tabledtblTaxes.CGSTTaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCGSTTaxNull() {
                this[this.tabledtblTaxes.CGSTTaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the SGSTTax getter; true only for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSGSTTaxNull() {
                return this.IsNull(this.tabledtblTaxes.SGSTTaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSGSTTaxNull() {
                this[this.tabledtblTaxes.SGSTTaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the IGSTTax getter; true only for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIGSTTaxNull() {
                return this.IsNull(this.tabledtblTaxes.IGSTTaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIGSTTaxNull() {
                this[this.tabledtblTaxes.IGSTTaxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards CGSTTaxAmount; clearing it with SetCGSTTaxAmountNull leaves TotalTaxAmount
            /// untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCGSTTaxAmountNull() {
                return this.IsNull(this.tabledtblTaxes.CGSTTaxAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCGSTTaxAmountNull() {
                this[this.tabledtblTaxes.CGSTTaxAmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards SGSTTaxAmount; true only for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSGSTTaxAmountNull() {
                return this.IsNull(this.tabledtblTaxes.SGSTTaxAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSGSTTaxAmountNull() {
                this[this.tabledtblTaxes.SGSTTaxAmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards IGSTTaxAmount; true only for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIGSTTaxAmountNull() {
                return this.IsNull(this.tabledtblTaxes.IGSTTaxAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIGSTTaxAmountNull() {
                this[this.tabledtblTaxes.IGSTTaxAmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the HSNSAC getter; true only for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHSNSACNull() {
                return this.IsNull(this.tabledtblTaxes.HSNSACColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHSNSACNull() {
                this[this.tabledtblTaxes.HSNSACColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards TotalTaxAmount; it is cleared on its own by SetTotalTaxAmountNull,
            /// independently of the component amounts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalTaxAmountNull() {
                return this.IsNull(this.tabledtblTaxes.TotalTaxAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalTaxAmountNull() {
                this[this.tabledtblTaxes.TotalTaxAmountColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Typed row over dtblTnC, exposing the single column TnC with the same string accessor and
        /// null pair as the other row classes.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtblTnCRow : global::System.Data.DataRow {

            /// <summary>
            /// Typed table reference cached by the constructor, used by the TnC accessor and its
            /// null pair.
            /// </summary>
            private dtblTnCDataTable tabledtblTnC;

            /// <summary>
            /// Same construction rule as dtblTaxesRow: a DataRowBuilder is required, and the cast
            /// fails if the owning table is not a dtblTnCDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtblTnCRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtblTnC = ((dtblTnCDataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads TnC as a string. DBNull surfaces as StrongTypingException naming TnC and
            /// dtblTnC, so call IsTnCNull first when the text may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TnC {
                get {
                    try {
                        return ((string)(this[this.tabledtblTnC.TnCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TnC\' in table \'dtblTnC\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtblTnC.TnCColumn] = value;
                }
            }
            
            /// <summary>
            /// True only when TnC holds DBNull; an empty text returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTnCNull() {
                return this.IsNull(this.tabledtblTnC.TnCColumn);
            }
            
            /// <summary>
            /// Clears TnC to DBNull through the indexer, with the usual change events on an
            /// attached row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTnCNull() {
                this[this.tabledtblTnC.TnCColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Carries a tblCompanyRow and the DataRowAction applied to it to handlers of row change
        /// notifications. Both values are fixed at construction and exposed read-only, so a handler
        /// cannot point the event at another row.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblCompanyRowChangeEvent : global::System.EventArgs {

            private tblCompanyRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores the row and action without checks. A null row is accepted and later returned
            /// as-is by Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblCompanyRowChangeEvent(tblCompanyRow row, global::System.Data.DataRowAction action) : 
                    base() {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the same row object passed to the constructor, so edits made through it in a
            /// handler change that row in its table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblCompanyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Tells handlers what happened, for example DataRowAction.Add for a newly added row or
            /// Delete for a deleted one, so one handler can branch on the kind of change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Same shape as tblCompanyRowChangeEvent, typed for dtblISTRow so handlers get the row
        /// without casting from DataRow.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtblISTRowChangeEvent : global::System.EventArgs {

            private dtblISTRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores the dtblISTRow and action as given, with no validation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtblISTRowChangeEvent(dtblISTRow row, global::System.Data.DataRowAction action) : 
                    base() {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the reference held from construction; the event never swaps it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtblISTRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Event arguments typed for dtblISMRow, pairing the changed row with its DataRowAction in
        /// the same read-only way.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtblISMRowChangeEvent : global::System.EventArgs {

            private dtblISMRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores the dtblISMRow and action as given; a null row is not rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtblISMRowChangeEvent(dtblISMRow row, global::System.Data.DataRowAction action) : 
                    base() {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Handlers can call the Is...Null methods of the returned dtblISMRow to see which
            /// fields a change left empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtblISMRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The action value passed at construction, unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Event arguments typed for dtblTaxesRow, with the same fixed row and action pair as the
        /// classes above.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtblTaxesRowChangeEvent : global::System.EventArgs {
            
            private dtblTaxesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the dtblTaxesRow and action without checks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtblTaxesRowChangeEvent(dtblTaxesRow row, global::System.Data.DataRowAction action) : 
                    base() {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the dtblTaxesRow whose change is being reported. Its string accessors still
            /// throw on DBNull, so handlers should use the null checks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtblTaxesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction that was applied to the row, as given to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtblTnCRowChangeEvent : global::System.EventArgs {
            
            private dtblTnCRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
        }
    }
}
#pragma warning restore 1591
