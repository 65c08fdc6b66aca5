CREATE TABLE tblCountries (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name NVARCHAR(100) COLLATE NOCASE
);

CREATE TABLE States (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name NVARCHAR(100) COLLATE NOCASE,
    StateCode NVARCHAR(2) COLLATE NOCASE,
    Country_ID INT
);

-- India: frmMstAccounts and the invoice forms look countries up in tblCountries; GST3BDet.cs treats CountryID 101 as India.
INSERT INTO tblCountries (ID, Name) VALUES (101, 'India');

-- India's states and union territories with their GST state codes: frmMstAccounts lists them by Country_ID and keeps 'ID-StateCode'; crvInvoiceGST.cs reads StateCode by state Name.
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (1, 'Jammu and Kashmir', '01', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (2, 'Himachal Pradesh', '02', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (3, 'Punjab', '03', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (4, 'Chandigarh', '04', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (5, 'Uttarakhand', '05', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (6, 'Haryana', '06', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (7, 'Delhi', '07', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (8, 'Rajasthan', '08', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (9, 'Uttar Pradesh', '09', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (10, 'Bihar', '10', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (11, 'Sikkim', '11', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (12, 'Arunachal Pradesh', '12', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (13, 'Nagaland', '13', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (14, 'Manipur', '14', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (15, 'Mizoram', '15', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (16, 'Tripura', '16', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (17, 'Meghalaya', '17', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (18, 'Assam', '18', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (19, 'West Bengal', '19', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (20, 'Jharkhand', '20', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (21, 'Odisha', '21', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (22, 'Chhattisgarh', '22', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (23, 'Madhya Pradesh', '23', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (24, 'Gujarat', '24', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (26, 'Dadra and Nagar Haveli and Daman and Diu', '26', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (27, 'Maharashtra', '27', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (29, 'Karnataka', '29', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (30, 'Goa', '30', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (31, 'Lakshadweep', '31', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (32, 'Kerala', '32', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (33, 'Tamil Nadu', '33', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (34, 'Puducherry', '34', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (35, 'Andaman and Nicobar Islands', '35', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (36, 'Telangana', '36', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (37, 'Andhra Pradesh', '37', 101);
INSERT INTO States (ID, Name, StateCode, Country_ID) VALUES (38, 'Ladakh', '38', 101);
