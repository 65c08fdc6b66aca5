namespace CASE.xsd {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsInvoiceStd : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dtblISMDataTable : global::System.Data.TypedTableBase<dtblISMRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnInvID = new global::System.Data.DataColumn("InvID", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvID);
                this.columnInvoiceType = new global::System.Data.DataColumn("InvoiceType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceType);
                this.columnInvoiceCode = new global::System.Data.DataColumn("InvoiceCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceCode);
                this.columnInvoiceMode = new global::System.Data.DataColumn("InvoiceMode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceMode);
                this.columnInvoiceNo = new global::System.Data.DataColumn("InvoiceNo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceNo);
                this.columnInvoiceDate = new global::System.Data.DataColumn("InvoiceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceDate);
                this.columnPONo = new global::System.Data.DataColumn("PONo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPONo);
                this.columnPODate = new global::System.Data.DataColumn("PODate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPODate);
                this.columnPartyName = new global::System.Data.DataColumn("PartyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartyName);
                this.columnConPerName = new global::System.Data.DataColumn("ConPerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConPerName);
                this.columnPartyFlatNo = new global::System.Data.DataColumn("PartyFlatNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartyFlatNo);
                this.columnPartyPremises = new global::System.Data.DataColumn("PartyPremises", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartyPremises);
                this.columnPartyTownCity = new global::System.Data.DataColumn("PartyTownCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartyTownCity);
                this.columnPartyArea = new global::System.Data.DataColumn("PartyArea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartyArea);
                this.columnPartyState = new global::System.Data.DataColumn("PartyState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartyState);
                this.columnPartyPin = new global::System.Data.DataColumn("PartyPin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartyPin);
                this.columnPartyPhone = new global::System.Data.DataColumn("PartyPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartyPhone);
                this.columnPartyFax = new global::System.Data.DataColumn("PartyFax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartyFax);
                this.columnPartyMobile = new global::System.Data.DataColumn("PartyMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartyMobile);
                this.columnPartyEmail = new global::System.Data.DataColumn("PartyEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartyEmail);
                this.columnPartyWebsite = new global::System.Data.DataColumn("PartyWebsite", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartyWebsite);
                this.columnPartyTIN = new global::System.Data.DataColumn("PartyTIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartyTIN);
                this.columnPartyGSTIN = new global::System.Data.DataColumn("PartyGSTIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartyGSTIN);
                this.columnTransporter = new global::System.Data.DataColumn("Transporter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransporter);
                this.columnGrNo = new global::System.Data.DataColumn("GrNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrNo);
                this.columnGrDate = new global::System.Data.DataColumn("GrDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrDate);
                this.columnVehicleNo = new global::System.Data.DataColumn("VehicleNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVehicleNo);
                this.columnFormNo = new global::System.Data.DataColumn("FormNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormNo);
                this.columnFormName = new global::System.Data.DataColumn("FormName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormName);
                this.columnItemsTotal = new global::System.Data.DataColumn("ItemsTotal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemsTotal);
                this.columnCGSTRate = new global::System.Data.DataColumn("CGSTRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGSTRate);
                this.columnCGSTAmount = new global::System.Data.DataColumn("CGSTAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGSTAmount);
                this.columnSGSTRate = new global::System.Data.DataColumn("SGSTRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSGSTRate);
                this.columnSGSTAmount = new global::System.Data.DataColumn("SGSTAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSGSTAmount);
                this.columnIGSTRate = new global::System.Data.DataColumn("IGSTRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIGSTRate);
                this.columnIGSTAmount = new global::System.Data.DataColumn("IGSTAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIGSTAmount);
                this.columnCartage = new global::System.Data.DataColumn("Cartage", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCartage);
                this.columnPackaging = new global::System.Data.DataColumn("Packaging", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPackaging);
                this.columnNetAmount = new global::System.Data.DataColumn("NetAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetAmount);
                this.columnReverseCharges = new global::System.Data.DataColumn("ReverseCharges", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReverseCharges);
                this.columnEWayBillNo = new global::System.Data.DataColumn("EWayBillNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEWayBillNo);
                this.columnPartyStateCode = new global::System.Data.DataColumn("PartyStateCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPartyStateCode);
                this.columnGrandTotal = new global::System.Data.DataColumn("GrandTotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrandTotal);
                this.columnSTPartyName = new global::System.Data.DataColumn("STPartyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPartyName);
                this.columnSTPartyFlatNo = new global::System.Data.DataColumn("STPartyFlatNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPartyFlatNo);
                this.columnSTPartyPremises = new global::System.Data.DataColumn("STPartyPremises", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPartyPremises);
                this.columnSTPartyStreetno = new global::System.Data.DataColumn("STPartyStreetno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPartyStreetno);
                this.columnSTPartyArea = new global::System.Data.DataColumn("STPartyArea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPartyArea);
                this.columnSTPartyTownCity = new global::System.Data.DataColumn("STPartyTownCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPartyTownCity);
                this.columnSTPartyState = new global::System.Data.DataColumn("STPartyState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPartyState);
                this.columnSTPartyPin = new global::System.Data.DataColumn("STPartyPin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPartyPin);
                this.columnSTPartyPhone = new global::System.Data.DataColumn("STPartyPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPartyPhone);
                this.columnSTPartyFax = new global::System.Data.DataColumn("STPartyFax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPartyFax);
                this.columnSTPartyMobile = new global::System.Data.DataColumn("STPartyMobile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPartyMobile);
                this.columnSTPartyEmail = new global::System.Data.DataColumn("STPartyEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPartyEmail);
                this.columnSTPartyWebSite = new global::System.Data.DataColumn("STPartyWebSite", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPartyWebSite);
                this.columnSTPartyGSTIN = new global::System.Data.DataColumn("STPartyGSTIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPartyGSTIN);
                this.columnSTPartyStateCode = new global::System.Data.DataColumn("STPartyStateCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPartyStateCode);
                this.columnOurGSTIN = new global::System.Data.DataColumn("OurGSTIN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOurGSTIN);
                this.columnNetAmountRO = new global::System.Data.DataColumn("NetAmountRO", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetAmountRO);
                this.columnLocalOrCenteral = new global::System.Data.DataColumn("LocalOrCenteral", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalOrCenteral);
                this.columnPrintCopy = new global::System.Data.DataColumn("PrintCopy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintCopy);
                this.columnCessAmount = new global::System.Data.DataColumn("CessAmount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCessAmount);
                this.columnCessRate = new global::System.Data.DataColumn("CessRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCessRate);
                this.columnDueDate = new global::System.Data.DataColumn("DueDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDueDate);
                this.columnCreditDays = new global::System.Data.DataColumn("CreditDays", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditDays);
                this.columnRefNo = new global::System.Data.DataColumn("RefNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefNo);
                this.columnRefName = new global::System.Data.DataColumn("RefName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefName);
                this.columnRefAddress = new global::System.Data.DataColumn("RefAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefAddress);
                this.columnRefPhone = new global::System.Data.DataColumn("RefPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefPhone);
                this.columnCGSTRate.Caption = "VATRate";
                this.columnCGSTAmount.Caption = "VATAmount";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtblISMRow NewdtblISMRow() {
                return ((dtblISMRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtblISMRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtblISMRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtblISMRowChanged != null)) {
                    this.dtblISMRowChanged(this, new dtblISMRowChangeEvent(((dtblISMRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtblISMRowChanging != null)) {
                    this.dtblISMRowChanging(this, new dtblISMRowChangeEvent(((dtblISMRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtblISMRowDeleted != null)) {
                    this.dtblISMRowDeleted(this, new dtblISMRowChangeEvent(((dtblISMRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtblISMRowDeleting != null)) {
                    this.dtblISMRowDeleting(this, new dtblISMRowChangeEvent(((dtblISMRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtblISMRow(dtblISMRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsInvoiceStd ds = new dsInvoiceStd();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dtblISMDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public partial class dtblTaxesDataTable : global::System.Data.TypedTableBase<dtblTaxesRow> {
            
            private global::System.Data.DataColumn columnTaxableAmount;
            
            private global::System.Data.DataColumn columnCGSTTax;
            
            private global::System.Data.DataColumn columnSGSTTax;
            
            private global::System.Data.DataColumn columnIGSTTax;
            
            private global::System.Data.DataColumn columnCGSTTaxAmount;
            
            private global::System.Data.DataColumn columnSGSTTaxAmount;
            
            private global::System.Data.DataColumn columnIGSTTaxAmount;
            
            private global::System.Data.DataColumn columnHSNSAC;
            
            private global::System.Data.DataColumn columnTotalTaxAmount;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtblTaxesDataTable() {
                this.TableName = "dtblTaxes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtblTaxesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected dtblTaxesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TaxableAmountColumn {
                get {
                    return this.columnTaxableAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGSTTaxColumn {
                get {
                    return this.columnCGSTTax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SGSTTaxColumn {
                get {
                    return this.columnSGSTTax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IGSTTaxColumn {
                get {
                    return this.columnIGSTTax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CGSTTaxAmountColumn {
                get {
                    return this.columnCGSTTaxAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SGSTTaxAmountColumn {
                get {
                    return this.columnSGSTTaxAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IGSTTaxAmountColumn {
                get {
                    return this.columnIGSTTaxAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HSNSACColumn {
                get {
                    return this.columnHSNSAC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalTaxAmountColumn {
                get {
                    return this.columnTotalTaxAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtblTaxesRow this[int index] {
                get {
                    return ((dtblTaxesRow)(this.Rows[index]));
                }
            }
            
            public event dtblTaxesRowChangeEventHandler dtblTaxesRowChanging;
            
            public event dtblTaxesRowChangeEventHandler dtblTaxesRowChanged;
            
            public event dtblTaxesRowChangeEventHandler dtblTaxesRowDeleting;
            
            public event dtblTaxesRowChangeEventHandler dtblTaxesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtblTaxesRow(dtblTaxesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtblTaxesRow AdddtblTaxesRow(string TaxableAmount, string CGSTTax, string SGSTTax, string IGSTTax, string CGSTTaxAmount, string SGSTTaxAmount, string IGSTTaxAmount, string HSNSAC, string TotalTaxAmount) {
                dtblTaxesRow rowdtblTaxesRow = ((dtblTaxesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        TaxableAmount,
                        CGSTTax,
                        SGSTTax,
                        IGSTTax,
                        CGSTTaxAmount,
                        SGSTTaxAmount,
                        IGSTTaxAmount,
                        HSNSAC,
                        TotalTaxAmount};
                rowdtblTaxesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtblTaxesRow);
                return rowdtblTaxesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtblTaxesDataTable cln = ((dtblTaxesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtblTaxesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnTaxableAmount = base.Columns["TaxableAmount"];
                this.columnCGSTTax = base.Columns["CGSTTax"];
                this.columnSGSTTax = base.Columns["SGSTTax"];
                this.columnIGSTTax = base.Columns["IGSTTax"];
                this.columnCGSTTaxAmount = base.Columns["CGSTTaxAmount"];
                this.columnSGSTTaxAmount = base.Columns["SGSTTaxAmount"];
                this.columnIGSTTaxAmount = base.Columns["IGSTTaxAmount"];
                this.columnHSNSAC = base.Columns["HSNSAC"];
                this.columnTotalTaxAmount = base.Columns["TotalTaxAmount"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTaxableAmount = new global::System.Data.DataColumn("TaxableAmount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxableAmount);
                this.columnCGSTTax = new global::System.Data.DataColumn("CGSTTax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGSTTax);
                this.columnSGSTTax = new global::System.Data.DataColumn("SGSTTax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSGSTTax);
                this.columnIGSTTax = new global::System.Data.DataColumn("IGSTTax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIGSTTax);
                this.columnCGSTTaxAmount = new global::System.Data.DataColumn("CGSTTaxAmount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCGSTTaxAmount);
                this.columnSGSTTaxAmount = new global::System.Data.DataColumn("SGSTTaxAmount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSGSTTaxAmount);
                this.columnIGSTTaxAmount = new global::System.Data.DataColumn("IGSTTaxAmount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIGSTTaxAmount);
                this.columnHSNSAC = new global::System.Data.DataColumn("HSNSAC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHSNSAC);
                this.columnTotalTaxAmount = new global::System.Data.DataColumn("TotalTaxAmount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalTaxAmount);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtblTaxesRow NewdtblTaxesRow() {
                return ((dtblTaxesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtblTaxesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtblTaxesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtblTaxesRowChanged != null)) {
                    this.dtblTaxesRowChanged(this, new dtblTaxesRowChangeEvent(((dtblTaxesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtblTaxesRowChanging != null)) {
                    this.dtblTaxesRowChanging(this, new dtblTaxesRowChangeEvent(((dtblTaxesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtblTaxesRowDeleted != null)) {
                    this.dtblTaxesRowDeleted(this, new dtblTaxesRowChangeEvent(((dtblTaxesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtblTaxesRowDeleting != null)) {
                    this.dtblTaxesRowDeleting(this, new dtblTaxesRowChangeEvent(((dtblTaxesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtblTaxesRow(dtblTaxesRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
#pragma warning restore 1591
