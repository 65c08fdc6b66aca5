/*
 * Exports accounting master data from the local database as an XML import envelope, saved under
 * DATAPATH/Export and confirmed with a message box. Each public method reads rows through
 * Datas.GetDataTable, turns each row into a TALLYMESSAGE element under a single REQUESTDATA
 * element, and wraps that in an ENVELOPE/HEADER/BODY document with the company name. ImportFor is
 * shared state and must be set before either public method runs. It chooses the builder (any value
 * containing "account", in any case, selects the account path; anything else selects the item
 * path) and it names the output file.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Xml.Linq;


namespace CASE.classes
{
    /// <summary>
    /// Holds only the two string properties, so one instance can be reused for several exports by
    /// changing ImportFor between calls.
    /// </summary>
    class clsTExport
    {
        private string msExportType = "";
        /// <summary>
        /// Starts empty, so an export run without setting ImportFor takes the item path and writes
        /// a file named "Master.xml"; a null value would throw at ToLower or Trim.
        /// </summary>
        private string mSImportFor = "";
        public string ExportType { get => msExportType; set => msExportType = value; }
        public string ImportFor { get => mSImportFor; set => mSImportFor = value; }


        public clsTExport()
        {

        }


        /// <summary>
        /// The REQUESTDATA builder runs inside the XDocument constructor expression, so every
        /// database read finishes before the folder is created or anything is saved. The Company
        /// value is written only into SVCURRENTCOMPANY.
        /// </summary>
        public void SalePurchaseXML(string Company)
        {

            XDocument xmlDoc = new XDocument(
                    new XElement("ENVELOPE",
                        new XElement("HEADER",
                            new XElement("TALLYREQUEST", "Import Data")
                        ),
                        new XElement("BODY",
                            new XElement("IMPORTDATA",
                                new XElement("REQUESTDESC",
                                    new XElement("REPORTNAME", "All Masters"),
                                    new XElement("STATICVARIABLES",
                                    new XElement("SVCURRENTCOMPANY", Company))
                                ),
                                ImportFor.ToLower().Contains("account") ? SalPurVoucherCreation() : ItemMasterCreation()
                            )
                        )
                    )
                );

            // The Export folder is created under DATAPATH when it is missing, before this save.
            Directory.CreateDirectory(TELRIBEX.DATAPATH + "/Export");
            // ImportFor is trimmed only for the file name, so " Accounts " is saved as
            // "AccountsMaster.xml". XDocument.Save replaces any file already at that path.
            xmlDoc.Save(TELRIBEX.DATAPATH + "/Export/" + ImportFor.Trim() + "Master.xml");
            // Shows the same path that was just saved, written with backslashes; the message
            // appears only after Save returns without throwing.
            MessageBox.Show("Export Successfully Done" + Environment.NewLine + "Check " + TELRIBEX.DATAPATH + "\\Export\\" + ImportFor.Trim() + "Master.xml");
        }

        /// <summary>
        /// Builds one voucher-shaped TALLYMESSAGE per account row, with most fields left empty. The
        /// left outer join keeps accounts that have no tblAccountDet row; their detail columns come
        /// back as DBNull and read as empty text.
        /// </summary>
        public XElement SalPurVoucherCreation()
        {
            XElement REQUESTDATA = new XElement("REQUESTDATA");
            DataTable dT = null;


            string Sql = "Select A.AcctName,A.AcctType,A.OpeningBalance,A.DebitCredit,D.FlatNo,D.Premises,D.StreetNo,D.Area,D.TownCity,D.State,D.Pin,D.GSTIN from tblAccounts as A ";
            Sql += "Left Outer Join tblAccountDet as D on D.AcctID = A.AcctID ";

            // This call sits outside the try block, so a failing query propagates to the caller
            // and nothing is saved. Only errors raised while walking the rows are swallowed below.
            dT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Sql, "", "tblAccounts", "", TELRIBEX.ConnStrLOC);

            string Address = "";
            string AcctName = "";
            string ITax = "";
            string OpBal = "";
            try
            {
                foreach (DataRow dr in dT.Rows)
                {
                    AcctName = dr["AcctName"].ToString();
                    // A "D" or "d" in DebitCredit marks a debit entry, which is deemed positive.
                    ITax = dr["DebitCredit"].ToString().ToLower().Equals("d") ? "Yes" : "No";
                    // The balance is copied as its stored text, sign included; unlike
                    // AccountsMasterCreation, it is not rewritten from DebitCredit.
                    OpBal = dr["OpeningBalance"].ToString();



                    REQUESTDATA.Add(
                                    new XElement("TALLYMESSAGE", new XAttribute(XNamespace.Xmlns + "UDF", "TallyUDF"),
                                            new XElement("BASICBUYERADDRESS.LIST", new XAttribute("TYPE", "String"), new XElement("BASICBUYERADDRESS", Address)),
                                            new XElement("DATE", ""),
                                            new XElement("STATENAME", ""),
                                            new XElement("NARRATION", ""),
                                            new XElement("COUNTRYOFRESIDENCE", ""),
                                            new XElement("PARTYNAME", ""),
                                            new XElement("VOUCHERTYPENAME", ""),
                                            new XElement("REFERENCE", ""),
                                            new XElement("VOUCHERNUMBER", ""),
                                            new XElement("PARTYLEDGERNAME", ""),
                                            new XElement("BASICBASEPARTYNAME", ""),
                                            new XElement("PERSISTEDVIEW", ""),
                                            new XElement("BASICBUYERNAME", ""),
                                            new XElement("BASICBUYERSSALESTAXNO", ""),
                                            new XElement("BASICDATETIMEOFINVOICE", ""),
                                            new XElement("EFFECTIVEDATE", ""),
                                            new XElement("ISINVOICE", "Yes"),
                                            new XElement("HASDISCOUNTS", ""),
                                            new XElement("LEDGERENTRIES.LIST",
                                            new XElement("LEDGERNAME", ""),
                                            new XElement("ISDEEMEDPOSITIVE", ITax),
                                            new XElement("LEDGERFROMITEM", ""),
                                            new XElement("ISPARTYLEDGER", "No"),
                                            new XElement("ISLASTDEEMEDPOSITIVE", ITax),
                                            new XElement("AMOUNT", OpBal))
                                     )


                        );

                    // Both helpers run once per account row, after that row's message has been
                    // added.
                    GetEffectedAccounts(ref REQUESTDATA);
                    GetEffectedStocks(ref REQUESTDATA);

                }
            }
            catch (Exception Ex)
            {
            }

            // Because the catch block is empty, any exception in the loop ends it early, and the
            // messages added before the failing row are still returned and exported.
            return REQUESTDATA;



        }

        /// <summary>
        /// Passes an empty object array to XElement.Add, which adds no content, so REQUESTDATA is
        /// left as it was. The try and empty catch mean nothing here reaches the caller.
        /// </summary>
        private void GetEffectedAccounts(ref XElement REQUESTDATA)
        {
            try
            {
                REQUESTDATA.Add(new object[0]);

            }
            catch (Exception Ex)
            {

            }

        }

        /// <summary>
        /// Works like GetEffectedAccounts: the empty array adds nothing to REQUESTDATA.
        /// </summary>
        private void GetEffectedStocks(ref XElement REQUESTDATA)
        {
            try
            {
                REQUESTDATA.Add(new object[0]);
            }
            catch (Exception Ex)
            {

            }

        }

        /// <summary>
        /// Produces the same envelope as SalePurchaseXML, but the account path builds ledger
        /// masters through AccountsMasterCreation instead of vouchers.
        /// </summary>
        public void AccountsMasterXML(string Company)
        {

            XDocument xmlDoc = new XDocument(
                    new XElement("ENVELOPE",
                        new XElement("HEADER",
                            new XElement("TALLYREQUEST", "Import Data")
                        ),
                        new XElement("BODY",
                            new XElement("IMPORTDATA",
                                new XElement("REQUESTDESC",
                                    new XElement("REPORTNAME", "All Masters"),
                                    new XElement("STATICVARIABLES",
                                    new XElement("SVCURRENTCOMPANY", Company))
                                ),
                                 ImportFor.ToLower().Contains("account") ? AccountsMasterCreation() : ItemMasterCreation()
                            )
                        )
                    )
                );

            // Both branches save to the same path; the else branch first creates the Export folder
            // so that Save does not fail on a missing directory.
            if (Directory.Exists(TELRIBEX.DATAPATH + "/Export"))
            {
                xmlDoc.Save(TELRIBEX.DATAPATH + "/Export/" + ImportFor.Trim() + "Master.xml");
            }
            else
            {
                Directory.CreateDirectory(TELRIBEX.DATAPATH + "/Export");
                xmlDoc.Save(TELRIBEX.DATAPATH + "/Export/" + ImportFor.Trim() + "Master.xml");
            }

            MessageBox.Show("Export Successfully Done" + Environment.NewLine + "Check " + TELRIBEX.DATAPATH + "\\Export\\" + ImportFor.Trim() + "Master.xml");

        }

        /// <summary>
        /// Reads three tables in a fixed order: units, then categories as stock groups, then items
        /// as stock items. Because of this order, the units and groups that an item names in
        /// BASEUNITS and PARENT appear earlier in the same REQUESTDATA. Only the item loop is
        /// inside a try block, so a failure while reading units or categories propagates to the
        /// caller.
        /// </summary>
        private XElement ItemMasterCreation()
        {
            XElement REQUESTDATA = new XElement("REQUESTDATA");
            DataTable dT = null;
            DataRow dr;

            string Sql = "  Select ItemUnitName,ItemUnitAlias,ItemUnitQty from tblItemUnits";

            dT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Sql, "", "tblItemUnits", "", TELRIBEX.ConnStrLOC);

            // An empty table adds nothing; the count check only skips the loop, which would do
            // nothing anyway.
            if (dT.Rows.Count > 0)
            {
                foreach (var item in dT.Rows)
                {
                    dr = (DataRow)item;

                    string uName = dr["ItemUnitName"].ToString();
                    string uAlias = dr["ItemUnitAlias"].ToString();


                    // The NAME attribute and ORIGINALNAME carry ItemUnitName, while the inner NAME
                    // element carries ItemUnitAlias. ACTION "ALTER" is set on every unit, as it is
                    // on every stock group and stock item.
                    REQUESTDATA.Add(
                            new XElement("TALLYMESSAGE", new XAttribute(XNamespace.Xmlns + "UDF", "TallyUDF"),
                                    new XElement("UNIT", new XAttribute("NAME", uName), new XAttribute("RESERVEDNAME", ""), new XAttribute("ACTION", "ALTER"),
                                        new XElement("NAME", uAlias),
                                        new XElement("ORIGINALNAME", uName),
                                        new XElement("ASORIGINAL", "Yes"),
                                        new XElement("ISGSTEXCLUDED", "No"),
                                        new XElement("ISSIMPLEUNIT", "Yes"),
                                        new XElement("DECIMALPLACES", "2"))
                             )


                );
                }
            }

            Sql = "Select ItemCatName from tblItemCat";

            dT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Sql, "", "tblItemCat", "", TELRIBEX.ConnStrLOC);

            if (dT.Rows.Count > 0)
            {
                foreach (var item in dT.Rows)
                {
                    dr = (DataRow)item;

                    string cName = dr["ItemCatName"].ToString();


                    // Each category becomes a STOCKGROUP with its name repeated in a language name
                    // list under LANGUAGEID 1033, and with a GSTDETAILS.LIST holding only
                    // whitespace.
                    REQUESTDATA.Add(
                        new XElement("TALLYMESSAGE", new XAttribute(XNamespace.Xmlns + "UDF", "TallyUDF"),
                                new XElement("STOCKGROUP", new XAttribute("NAME", cName), new XAttribute("RESERVEDNAME", ""), new XAttribute("ACTION", "ALTER"),
                                    new XElement("ASORIGINAL", "Yes"),
                                    new XElement("GSTDETAILS.LIST", "      "),
                                    new XElement("LANGUAGENAME.LIST", new XElement("NAME.LIST", new XAttribute("TYPE", "String"), new XElement("NAME", cName)), new XElement("LANGUAGEID", "1033")))
                         )
                );
                }

            }


            // The same dT variable is reused for this third query, replacing the category table.
            Sql = " Select ItemName,ItemGroup,ItemType,ItemUnit,ItemCGST,ItemSGST,ItemIGST,ItemCess from tblItems";
            dT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Sql, "", "tblItems", "", TELRIBEX.ConnStrLOC);


            // These variables live outside the loop. Cess is parsed again only for rows with a
            // positive IGST, and it is written only in that case, so a stale value from an earlier
            // row is never emitted.
            string iUnit = "";
            string iName = "";
            string iSupplyType = "";
            string iGroup = "";
            decimal CGST = 0, SGST = 0, IGST = 0, Cess = 0;

            try
            {
                foreach (DataRow item in dT.Rows)
                {
                    iName = item["ItemName"].ToString();
                    // The match ignores case, so "Finished Product" gives "Goods", while any other
                    // text, including an empty value, gives "Services".
                    iSupplyType = (item["ItemType"].ToString().ToLower().Contains("product")) ? "Goods" : "Services";
                    iUnit = item["ItemUnit"].ToString();
                    iGroup = item["ItemGroup"].ToString();

                    // An empty value, a DBNull value or non-numeric text reads as a zero rate.
                    decimal.TryParse(item["ItemIGST"].ToString(), out IGST);
                    decimal.TryParse(item["ItemCGST"].ToString(), out CGST);
                    decimal.TryParse(item["ItemSGST"].ToString(), out SGST);

                    // The stored IGST rate decides everything. When it is positive, CGST and SGST
                    // are replaced by half of it each, so an IGST of 18 gives 9 and 9, whatever
                    // the CGST and SGST columns hold. When it is zero or negative, all three rates
                    // become zero, so an IGST of 0 with a stored CGST of 9 still exports no rates.
                    if (IGST > 0)
                    {
                        decimal.TryParse(item["ItemCess"].ToString(), out Cess);
                        CGST = IGST / 2;
                        SGST = IGST / 2;
                    }
                    else
                    {
                        IGST = 0; SGST = 0; CGST = 0;
                    }

                    // When IGST is zero or below, GSTDETAILS.LIST is written empty and no rate
                    // lists appear. Otherwise four rate entries are written (central, state,
                    // integrated and cess) from the values set above, with the decimals converted
                    // to element text by XElement.
                    REQUESTDATA.Add(
                        new XElement("TALLYMESSAGE", new XAttribute(XNamespace.Xmlns + "UDF", "TallyUDF"),
                                new XElement("STOCKITEM", new XAttribute("NAME", iName), new XAttribute("RESERVEDNAME", ""), new XAttribute("ACTION", "ALTER"),
                                new XElement("OLDAUDITENTRYIDS.LIST", new XAttribute("TYPE", "Number"), new XElement("OLDAUDITENTRYIDS", "-1")),
                                new XElement("GSTAPPLICABLE", "\u0004 Applicable"),
                                new XElement("PARENT", iGroup),
                                new XElement("GSTTYPEOFSUPPLY", iSupplyType),
                                new XElement("COSTINGMETHOD", "Avg. Cost"),
                                new XElement("VALUATIONMETHOD", "Avg. Price"),
                                new XElement("BASEUNITS", iUnit),
                                new XElement("ASORIGINAL", "Yes"),
                                (IGST <= 0) ? new XElement("GSTDETAILS.LIST", "") :
                                new XElement("GSTDETAILS.LIST",
                                      new XElement("APPLICABLEFROM", "20170701"),
                                      new XElement("CALCULATIONTYPE", "On Value"),
                                      new XElement("HSN", ""),
                                      new XElement("TAXABILITY", "Taxable"),
                                      new XElement("ISREVERSECHARGEAPPLICABLE", "No"),
                                      new XElement("ISNONGSTGOODS", "No"),
                                      new XElement("GSTINELIGIBLEITC", "No"),
                                      new XElement("STATEWISEDETAILS.LIST",
                                          new XElement("STATENAME", "\u0004 Any"),
                                          new XElement("RATEDETAILS.LIST",
                                              new XElement("GSTRATEDUTYHEAD", "Central Tax"),
                                              new XElement("GSTRATEVALUATIONTYPE", "Based on Value"),
                                              new XElement("GSTRATE", CGST)
                                              ),
                                          new XElement("RATEDETAILS.LIST",
                                              new XElement("GSTRATEDUTYHEAD", "State Tax"),
                                              new XElement("GSTRATEVALUATIONTYPE", "Based on Value"),
                                              new XElement("GSTRATE", SGST)
                                              ),
                                          new XElement("RATEDETAILS.LIST",
                                              new XElement("GSTRATEDUTYHEAD", "Integrated Tax"),
                                              new XElement("GSTRATEVALUATIONTYPE", "Based on Value"),
                                              new XElement("GSTRATE", IGST)
                                              ),
                                          new XElement("RATEDETAILS.LIST",
                                              new XElement("GSTRATEDUTYHEAD", "Cess"),
                                              new XElement("GSTRATEVALUATIONTYPE", "Based on Value"),
                                              new XElement("GSTRATE", Cess)
                                              )
                                      )),
                                new XElement("LANGUAGENAME.LIST",
                                new XElement("NAME.LIST", new XAttribute("TYPE", "String"), new XElement("NAME", iName)), new XElement("LANGUAGEID", 1033)))
                         )

                        );

                }
            }
            catch (Exception)
            {
            }

            // As in the voucher builder, an exception in the item loop is swallowed, and the
            // units, groups and items added before it are still returned.
            return REQUESTDATA;

        }

        /// <summary>
        /// Builds one LEDGER message per account. The join to tblGroups replaces the account's type
        /// code with the group's GrType, so an account whose code matches no group gets an empty
        /// type and an empty PARENT.
        /// </summary>
        private XElement AccountsMasterCreation()
        {
            XElement REQUESTDATA = new XElement("REQUESTDATA");
            DataTable dT = null;


            string Sql = "Select A.AcctName,G.GrType as AcctType,A.OpeningBalance,A.DebitCredit,D.FlatNo,D.Premises,D.StreetNo,D.Area,D.TownCity,D.State,D.Pin,D.GSTIN from tblAccounts as A ";
            Sql += "Left Outer Join tblAccountDet as D on D.AcctID = A.AcctID ";
            Sql += "Left outer join tblGroups as G on G.GrCode = A.AcctType";

            dT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Sql, "", "tblAccounts", "", TELRIBEX.ConnStrLOC);

            string Address = "";
            string AcctName = "";
            string ITax = "";
            string OpBal = "";
            string AcctType = "";

            string PartyGSTIN = "";
            try
            {
                foreach (DataRow dr in dT.Rows)
                {
                    AcctName = dr["AcctName"].ToString();
                    // Despite the variable's name, it holds the pin code and feeds only the
                    // PINCODE element.
                    ITax = dr["Pin"].ToString();
                    AcctType = dr["AcctType"].ToString();
                    // The balance is taken without its sign; a "D" or "d" in DebitCredit puts a
                    // minus sign before it, and any other value leaves it unsigned. For example,
                    // D with 1500.00 gives "-1500.00", while C with -1500.00 gives "1500.00".
                    OpBal = (dr["DebitCredit"].ToString().ToLower().Equals("d") ? "-" : "") + dr["OpeningBalance"].ToString().Replace("-", "");

                    // The lowercase group type is mapped to a fixed parent group name. Both
                    // "income" and "trading income" map to Direct Incomes, and both "expense" and
                    // "trading expense" map to Direct Expenses. Any type not listed passes through
                    // with its original case, so "Sundry Debtors" stays as it is.
                    switch (AcctType.ToLower())
                    {
                        case "liability":
                            AcctType = "Current Liabilities";
                            break;
                        case "bank account":
                            AcctType = "Bank Accounts";
                            break;
                        case "trading income":
                            AcctType = "Direct Incomes";
                            break;
                        case "income":
                            AcctType = "Direct Incomes";
                            break;
                        case "expense":
                            AcctType = "Direct Expenses";
                            break;
                        case "trading expense":
                            AcctType = "Direct Expenses";
                            break;
                        case "profit & loss income":
                            AcctType = "Indirect Incomes";
                            break;
                        case "profit & loss expense":
                            AcctType = "Indirect Expenses";
                            break;
                        case "sundry creditor":
                            AcctType = "Sundry Creditors";
                            break;
                    }

                    // Only parents containing "sundry" after mapping get an address and GSTIN.
                    // That covers a mapped "Sundry Creditors" as well as unmapped types such as
                    // "Sundry Debtors".
                    if (AcctType.ToLower().Contains("sundry"))
                    {
                        // Parts are joined with single spaces, and the "Street No : " label is
                        // added only when StreetNo is non-empty.
                        Address = dr["FlatNo"].ToString() + " " + dr["Premises"].ToString() + " " + ((string.IsNullOrEmpty(dr["StreetNo"].ToString())) ? "" : "Street No : " + dr["StreetNo"].ToString()) + " ";
                        Address += dr["TownCity"].ToString() + " " + dr["Area"].ToString();
                        // The replace makes a single pass over non-overlapping pairs, so longer
                        // runs shrink but can remain. For example, FlatNo "12", empty Premises,
                        // StreetNo and Area, and TownCity "Town" give "12   Town " before the
                        // replace and "12  Town " after it.
                        Address = Address.Replace("  ", " ");
                        // Removes the text "NO INPUT CREDIT" wherever it appears, so a GSTIN
                        // column holding only that text exports as empty.
                        PartyGSTIN = dr["GSTIN"].ToString().Replace("NO INPUT CREDIT", "");
                    }
                    else
                    {
                        // Clearing both values here keeps an earlier sundry row's address and
                        // GSTIN from carrying over to this ledger.
                        PartyGSTIN = "";
                        Address = "";
                    }



                    // PARENT receives the mapped group name and OPENINGBALANCE receives the signed
                    // text built above; the account name fills the ledger's NAME attribute, its
                    // mailing name and its language name.
                    REQUESTDATA.Add(
                                    new XElement("TALLYMESSAGE", new XAttribute(XNamespace.Xmlns + "UDF", "TallyUDF"),
                                            new XElement("LEDGER", new XAttribute("NAME", AcctName), new XAttribute("RESERVEDNAME", ""), new XAttribute("ACTION", "ALTER"),
                                            new XElement("ADDRESS.LIST", new XAttribute("TYPE", "String"), new XElement("ADDRESS", Address)),
                                            new XElement("MAILINGNAME.LIST", new XAttribute("TYPE", "String"), new XElement("MAILINGNAME", AcctName)),
                                            new XElement("OLDAUDITENTRYIDS.LIST", new XAttribute("TYPE", "Number"), new XElement("OLDAUDITENTRYIDS", "-1")),
                                            new XElement("GUID", ""),
                                            new XElement("PINCODE", ITax),
                                            new XElement("CURRENCYNAME", ""),
                                            new XElement("COUNTRYNAME", "India"),
                                            new XElement("VATDEALERTYPE", "Regular"),
                                            new XElement("PARENT", AcctType),
                                            new XElement("PARTYGSTIN", PartyGSTIN),
                                            new XElement("TAXTYPE", "Others"),
                                            new XElement("OPENINGBALANCE", OpBal),
                                            new XElement("LANGUAGENAME.LIST",
                                                new XElement("NAME.LIST", new XAttribute("TYPE", "String"), new XElement("NAME", AcctName)),
                                                new XElement("LANGUAGEID", 1033))
                                        )

                                     ));

                }
            }
            catch (Exception Ex)
            {
            }

            // Returns whatever ledgers were added before any exception, which the empty catch
            // above swallowed.
            return REQUESTDATA;



        }


    }

}
