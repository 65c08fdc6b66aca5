/*
 * Sets up session state at startup and then drives the login loop, with all state kept in
 * TELRIBEX's static fields. If the registration file marticula.case sits beside the program, its
 * encrypted lines set the edition, server type, password and expiry, and any pending operation in
 * Leftover.txt is then finished. If the file is missing, the session becomes a demo with a compact
 * server. The loop shows SelCompany, opens mdiMain when the login flag is set, and repeats while
 * mvpContinueToLogin stays true.
 */
global using Security = Delved.security;
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace CASE
{
    static class Program
    {
        [STAThread]
        static void Main()        
        {
            // Paths are built by appending to StartupPath, so both files are looked for in the
            // program's own folder.
            if (File.Exists(Application.StartupPath + "\\marticula.case"))
            {
                ReadMarticulationFile(Application.StartupPath + "\\marticula.case");

                // Pending operations are resumed only on this branch, so an install without the
                // registration file leaves Leftover.txt untouched.
                DoLeftOverOperations();
            }
            else
            {
                // This replaces RegAppType's Basic default, so a missing registration file always
                // gives a demo.
                TELRIBEX.RegAppType = TELRIBEX.ApplicationType.Demo;
                TELRIBEX.SERVERTYPE = "COMPACT";
            }
            // The flag is cleared only here, before the loop, so mdiMain opens only if SelCompany
            // sets it.
            TELRIBEX.mvpisUNPWCorrent = false;

            // Both calls must come before the first Application.Run, because
            // SetCompatibleTextRenderingDefault throws once a window has been created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // SelCompany is shown at least once, and the loop ends on the first pass that finishes
            // with mvpContinueToLogin false.
            do
            {
                // Application.Run blocks until the form closes, so the flags it sets are read only
                // afterwards.
                Application.Run(new SelCompany());
                if (TELRIBEX.mvpisUNPWCorrent)
                    Application.Run(new mdiMain());
            } while (TELRIBEX.mvpContinueToLogin);
        }

        /// <summary>
        /// Carries out the backup, restore or delete that Leftover.txt beside the program asks
        /// for, then removes the file. Main runs it at start when the registration file exists.
        /// </summary>
        internal static void DoLeftOverOperations()
        {
            #region "Check for Left over operations"
            if (File.Exists(Application.StartupPath + "\\Leftover.txt"))
            {
                //Read the contents of the file line by line
                string[] content = File.ReadAllText(Application.StartupPath + "\\Leftover.txt").Split('\n');
                if (content.Length > 0)
                {
                    // The first line names the operation, with the trailing \r of CRLF files
                    // removed; matching is a case-insensitive substring test, so "Restore" selects
                    // restore.
                    var fileoperation = content[0].Replace("\r", "");
                    #region "Check for BackUp CONTINUITY"
                    // Backup is tested first, so a first line containing both "backup" and
                    // "restore" runs a backup.
                    if (fileoperation.ToLower().Contains("backup"))
                    {
                        string DESTDRIVE = content[1].Replace("\r", "");
                        string DBSIZE = content[2].Replace("\r", "");
                        string DBNAME = content[3].Replace("\r", "").Replace("\n", "");

                        classes.clsBackUpRestore objBackUp = new classes.clsBackUpRestore();
                        // The file stores the drive (the data folder), the size (kept as the
                        // backup's narration) and the name, in the order BackUp takes them.
                        objBackUp.BackUp(DESTDRIVE, DBSIZE, DBNAME);
                    }
                    #endregion
                    #region "Check for restore Continuity"
                    else if (fileoperation.ToLower().Contains("restore"))
                    {
                        // The restore layout puts the server type, database, source path, size and
                        // backup file on lines two to six.
                        string ServerType = content[1].Replace("\r", "");
                        string DB = content[2].Replace("\r", "");
                        string BFROMPATH = content[3].Replace("\r", "");
                        string DBSIZE = content[4].Replace("\r", "");
                        string BACKUPFILE = content[5].Replace("\r", "");
                        classes.clsBackUpRestore objRestore = new classes.clsBackUpRestore();
                        // A server type containing "compact" in any case passes ".sdf", and
                        // anything else such as "SQL" passes ".mdf".
                        objRestore.Restore(BFROMPATH, DB, DBSIZE, BACKUPFILE, ServerType.ToLower().Contains( "compact") ? ".sdf" : ".mdf");
                    }
                    #endregion
                    #region "Check for Local delete Continuity"
                    else if (fileoperation.ToLower().Contains("delete"))
                    {
                        // The second line holds the folder to remove.
                        string DBPATHLOC = content[1].Replace("\r", "");
                        // Deletes the whole directory tree, including subfolders and files. A folder
                        // already gone leaves nothing to do, and the file is still removed.
                        if (Directory.Exists(DBPATHLOC))
                            Directory.Delete(DBPATHLOC, true);
                    }
                    #endregion

                    //Remove the leftover file after continuity.
                    File.Delete(Application.StartupPath + "\\Leftover.txt");
                }
                else
                    File.Delete(Application.StartupPath + "\\Leftover.txt");
            }

            #endregion"Check for Left over operations"
        }

        /// <summary>
        /// Read the contents of the structured file
        /// </summary>
        static void ReadMarticulationFile(string Path)
        {
            // Each line is later trimmed, which also drops the \r left by splitting CRLF text on
            // \n.
            string fullPathName = File.ReadAllText(Path);
            string[] contents = fullPathName.Split('\n');
            // Any exception here, such as IndexOutOfRangeException when there are too few lines or
            // FormatException from the date, ends in the catch; values assigned before the failure
            // remain.
            try
            {
                // Each line is decrypted with its own key, in the order edition, server type,
                // password, expiry.
                var value = Security.Decrypt(contents[0].Trim().Replace("\n", ""), "YOUR_VERSION_KEY");
                // The match is exact and case-sensitive after trimming, so any other text gives
                // Demo.
                if (value.Trim().Equals("Advance Version"))
                    TELRIBEX.RegAppType = TELRIBEX.ApplicationType.Advance;
                else if (value.Trim().Equals("Basic Version"))
                    TELRIBEX.RegAppType = TELRIBEX.ApplicationType.Basic;
                else
                    TELRIBEX.RegAppType = TELRIBEX.ApplicationType.Demo;

                // The decrypted text is stored as it is, and the case-insensitive comparisons
                // below accept "COMPACT" or "Compact".
                TELRIBEX.SERVERTYPE = Security.Decrypt(contents[1].Trim().Replace("\n", ""), "YOUR_DATABASE_KEY");
                // Password and expiry are read only for a compact or sql server type, compared
                // case-insensitively. Otherwise the defaults in TELRIBEX stay.
                if (TELRIBEX.SERVERTYPE.ToLower().Equals("compact") ||
                    TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                {
                    TELRIBEX.msPass = Security.Decrypt(contents[2].Trim().Replace("\n", ""), "YOUR_PASS_KEY");
                    string validDate = Security.Decrypt(contents[3].Trim().Replace("\n", ""), "YOUR_VALIDDATE_KEY");
                    // The expiry text must be eight digits: two for the day, two for the month and
                    // four for the year.
                    TELRIBEX.mdtValidTill = DateTime.ParseExact(validDate, "ddMMyyyy", CultureInfo.InstalledUICulture);

                }
                else
                {
                    // Startup continues after this message with the edition already set and the
                    // defaults for password and expiry.
                    MessageBox.Show("'" + Application.StartupPath + "\\case.ini' file is tampered. Can not load the Software.");
                }
            }
            catch (Exception)
            {
                // Only the edition is reset, so SERVERTYPE or msPass may already hold values from
                // lines that decrypted.
                TELRIBEX.RegAppType = TELRIBEX.ApplicationType.Demo;
            }
        }

        /// <summary>
        /// Reads case.ini instead. It takes the server type from line two and the decrypted
        /// password from line three, and returns true only for compact or sql.
        /// </summary>
        static bool IniFileExists()
        {
            bool IniFileExists = false;
            if (File.Exists(Application.StartupPath + "\\case.ini"))
            {
                string fullPathName = File.ReadAllText(Application.StartupPath + "\\case.ini");
                string[] contents = fullPathName.Split('\n');
                try
                {
                    // Given "Data=SQL;" the text after "Data=" with the semicolons removed gives
                    // "SQL". Without "Data=", IndexOf returns -1 and the substring starts at index
                    // 4.
                    TELRIBEX.SERVERTYPE = contents[1].Substring(contents[1].IndexOf("Data=") + 5).Replace(";", "").Trim();
                    TELRIBEX.msPass = Security.Decrypt(contents[2], "YOUR_PASS_KEY");
                    if (TELRIBEX.SERVERTYPE.ToLower().Equals("compact") ||
                        TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                    {
                        IniFileExists = true;
                    }
                    else
                    {
                        IniFileExists = false;
                        MessageBox.Show("'" + Application.StartupPath + "\\case.ini' file is tampered. Can not load the Software.");
                    }
                }
                catch (Exception)
                {

                    // SERVERTYPE and msPass may already be overwritten when an exception lands
                    // here.
                    IniFileExists = false;
                }
            }
            return IniFileExists;
        }
    }
}
