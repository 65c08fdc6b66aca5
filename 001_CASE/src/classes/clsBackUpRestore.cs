/*
 * Backs up and restores the data file for the current April-to-March year, using a ResPnt folder
 * under the data path. BackUp copies the Data file there under a caller-given name and appends a
 * narration line to ResPnt.case. Restore copies a named ResPnt file back over the Data file. Both
 * build the file name from TELRIBEX.mvpCurrDate, report through message boxes and return true only
 * on success.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace CASE.classes
{
    class clsBackUpRestore
    {
        public clsBackUpRestore()
        {           
        }

        public bool Restore(string BackupDate, string BackUpFile, string BackupRemarks, string TELRIBEXDataPath, string FileExt)
        {
            bool ret = false;
            string strBackUpFileName;

            // The two-digit year pair starts in April: March 2024 gives "2324" and May 2024 gives
            // "2425", so the file becomes Data2324 plus the extension.
            string mvpDataFileName = TELRIBEX.mvpCurrDate.Month < 4
                ? TELRIBEX.mvpCurrDate.AddYears(-1).Year.ToString().Substring(2, 2) + TELRIBEX.mvpCurrDate.Year.ToString().Substring(2, 2)
                : TELRIBEX.mvpCurrDate.Year.ToString().Substring(2, 2) + TELRIBEX.mvpCurrDate.AddYears(1).Year.ToString().Substring(2, 2);
            try
            {                        
                //Restore Operation
                strBackUpFileName = TELRIBEXDataPath + @"\ResPnt\" + BackUpFile;
                // A missing backup file shows no message and returns false.
                if (File.Exists(strBackUpFileName))
                {                    
                    // The backup is copied to a temporary file first. The current data file is only
                    // deleted once that copy has succeeded, because File.Move throws when the target exists.
                    File.Copy(strBackUpFileName, TELRIBEXDataPath + @"\Data" + mvpDataFileName + FileExt + ".tmp", true);

                    // FileExt must include its leading dot, as in ".mdf", to name the same Data
                    // file that BackUp copies.
                    File.Delete(TELRIBEXDataPath + @"\Data" + mvpDataFileName + FileExt);

                    File.Move(TELRIBEXDataPath + @"\Data" + mvpDataFileName + FileExt + ".tmp", TELRIBEXDataPath + @"\Data" + mvpDataFileName + FileExt);

                    ret = true;
                    MessageBox.Show("Restoring done successfully.");
                }
                
            }
            catch (Exception ex)
            {
                // "File in use" errors get a specific message. Any other failure shows the
                // error message and returns false.
                if (ex.Message.Contains("it is being used by another process."))
                {
                    MessageBox.Show("Please shut all other open forms in background.");                    
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return ret;
        }

        public bool BackUp(string TELRIBEXDataPath, string msnarration, string backupFileName)
        {
            bool ret = false;

            string mvpDataFileName = TELRIBEX.mvpCurrDate.Month < 4
                ? TELRIBEX.mvpCurrDate.AddYears(-1).Year.ToString().Substring(2, 2) + TELRIBEX.mvpCurrDate.Year.ToString().Substring(2, 2)
                : TELRIBEX.mvpCurrDate.Year.ToString().Substring(2, 2) + TELRIBEX.mvpCurrDate.AddYears(1).Year.ToString().Substring(2, 2);
            if (!Directory.Exists(TELRIBEXDataPath + @"\ResPnt"))
            {
                Directory.CreateDirectory(TELRIBEXDataPath + @"\ResPnt");
            }

            try
            {
                // The "sql" check ignores case and picks .mdf, otherwise .sdf. No overwrite flag
                // is passed, so an existing backup of the same name throws, and the catch shows
                // that error and returns false.
                File.Copy(TELRIBEXDataPath + @"\Data" + mvpDataFileName + (TELRIBEX.SERVERTYPE.ToLower().Equals("sql") ? ".mdf" : ".sdf"), TELRIBEXDataPath + @"\ResPnt\" + backupFileName);

                String filePath = TELRIBEXDataPath + @"\ResPnt\ResPnt.case";
                // The leading newline puts each narration on its own line, so a newly created file
                // begins with a blank line.
                String contents = Environment.NewLine + msnarration;
                if (File.Exists(filePath))
                {
                    File.AppendAllText(filePath, contents);
                }
                else
                {
                    using (StreamWriter writer = File.CreateText(filePath))
                    {
                        writer.Write(contents);
                    }
                }
                // File.Delete does not throw when the file is absent, so this succeeds whether or
                // not Leftover.txt exists.
                File.Delete(Application.StartupPath + @"\Leftover.txt");
                ret = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // An exception here is not caught and reaches the caller.
                File.Delete(Application.StartupPath + @"\Leftover.txt");
            }
            return ret;
        }
    }
}
