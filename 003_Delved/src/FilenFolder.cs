/*
 * Static and instance helpers wrap System.IO for whole-file text reads and writes, existence
 * checks, and copying, moving or deleting single files or every file directly inside a folder.
 * Each method stands alone, with no shared state and no required call order. Most report failure
 * through a bool or a null, not an exception. The folder-wide methods build each destination by
 * appending the bare file name to the destination string, so that string must already end with a
 * path separator.
 */
using System;
using System.IO;

namespace Delved
{
    public class FilenFolder
    {
        public static bool CreateFile(string _FileName, string _Text, string ErrInfo = "")
        {
            bool bl = false;
            // A failed open or write is caught, so the method returns false instead of throwing;
            // an existing file is overwritten.
            try
            {
                using (StreamWriter b = new StreamWriter(_FileName))
                {
                    b.Write(_Text);
                    b.Close();
                }
                bl = true;
            }
            catch (Exception ErrExp)
            {
                ErrInfo = ErrExp.Message;
            }
            
            return bl;
        }

        public static string GetFileContents(string FullPath, 
            ref string ErrInfo)
        {
            string strContents;
            StreamReader sr;
            string _contLct = "";
            // If reading fails, the exception message is returned as the contents and is also
            // written to ErrInfo. Only ErrInfo tells an error text apart from a file that holds
            // that text.
            try
            {
                using (sr = new StreamReader(FullPath))
                {
                    _contLct = sr.ReadToEnd();
                    sr.Close();
                }
                strContents = _contLct;
            }
            catch (Exception ex)
            {
                ErrInfo = ex.Message;
                strContents = ErrInfo.ToString();
            }
            return strContents;
        }

        public static bool SaveTextToFile(string strData, string FullPath, string ErrInfo = "")
        {
            bool bAns = false;
            try
            {
                using (StreamWriter objReader = new StreamWriter(FullPath))
                {
                    objReader.Write(strData);
                    objReader.Close();
                }
                bAns = true;
            }
            catch (Exception Ex)
            {
                ErrInfo = Ex.Message;
            }
            return bAns;
        }

        public static bool FileExists(string _FileName)
        {
            bool fe = false;
            try
            {
                FileInfo fi = new FileInfo(_FileName);
                // Only a missing file gives false. An exception from building FileInfo, such as
                // one for a malformed path, is rethrown to the caller.
                if (fi.Exists == false) return fe;
                else fe = true;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return fe;
        }

        

        public static bool DirExists(string _DirName)
        {
            bool fe = false;
            DirectoryInfo fi = new DirectoryInfo(_DirName);
            if (fi.Exists == false) return fe;
            else fe = true;
            return fe;
        }

        private static void CreaDir(string _DirName)
        {
            // Errors from creating the directory are discarded, so the "Done" box appears whether
            // or not the directory exists afterwards.
            try
            {
                Directory.CreateDirectory(_DirName);
            }
            catch (Exception) {}
            Microsoft.VisualBasic.Interaction.MsgBox("Done", 
                Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
        }

        public static bool FileCopy(string _SourceFN, 
            string _DestFN)
        {
            bool ok = true;
            try
            {
                // An existing destination is deleted first because File.Copy without the overwrite
                // flag throws when the target exists. A failure at either step returns false.
                if (File.Exists(_DestFN)) File.Delete(_DestFN);
                File.Copy(_SourceFN, _DestFN);
            }
            catch (Exception) 
            {
                ok = false;
            }
            return ok;
        }


        public bool DeleteAllFilesFromFolders(string _sourcePath)
        {
            bool ok = false;
            // ok is overwritten on each file, so the result is the outcome of the last deletion
            // only. A missing or empty folder returns false.
            if (Directory.Exists(_sourcePath))
            {
                string[] aFiles = Directory.GetFiles(_sourcePath);
                foreach (string file in aFiles)
                {
                    if (File.Exists(file)) ok = FileDelete(file);
                }
            }
            return ok;
        }
        public void MoveFiles(string _sourcePath, string _DestinationPath)
        {
            if (Directory.Exists(_sourcePath))
            {
                string[] aFiles = Directory.GetFiles(_sourcePath);
                foreach (string file in aFiles)
                {
                    if (File.Exists(file))
                    {
                        string s = string.Empty;
                        s = Path.GetFileName(file);
                        string _DestinationFile = string.Empty;
                        // Plain concatenation: "C:\out\" + "a.txt" gives "C:\out\a.txt", but
                        // "C:\out" gives "C:\outa.txt". File.Move throws if the target already
                        // exists.
                        _DestinationFile = _DestinationPath + s;
                        File.Move(file, _DestinationFile);
                    }
                }
            }
        }

        public static bool FileDelete(string _Fname)
        {
            bool ok = false;
            // A missing file returns false without throwing; a failed delete also returns false.
            if(File.Exists(_Fname))
            {
                try 
                { 
                    File.Delete(_Fname);
                    ok = true;
                }
                catch (Exception) {}
            }
            return ok;
        }

        public static bool CopyDelete(string _sfname, string _dfname)
        {
            bool ok = false;
            if (File.Exists(_sfname))
            {
                string s = string.Empty;
                s = Path.GetFileName(_sfname);
                string _DestinationFile = string.Empty;
                // _dfname is used as a folder prefix, so it must end with a separator. The copy
                // overwrites, and the source is deleted only after the copy succeeds. Exceptions
                // propagate.
                _DestinationFile = _dfname + s;
                File.Copy(_sfname, _DestinationFile, true);
                File.Delete(_sfname);
                ok = true;
            }
            return ok;
        }

        public static byte[] ReadHTMLFile(string sPath)
        {
            byte[] b = null;
            // A blank or whitespace path returns null without touching the disk. A null path
            // throws on Trim.
            if (sPath.Trim().ToString() != "") 
            {
                FileInfo fInfo = new FileInfo(sPath);
                long numBytes = fInfo.Length;
                using (FileStream f = new FileStream(sPath, 
                    FileMode.Open, FileAccess.Read))
                {
                    BinaryReader br = new BinaryReader(f);
                    // checked makes a file longer than int.MaxValue bytes throw OverflowException
                    // instead of wrapping to a negative count.
                    b = br.ReadBytes(checked((int)numBytes));
                }
            }
            return b;
        }

        public void DeleteFilesFromFolders(string _sourcePath)
        {
            if (Directory.Exists(_sourcePath))
            {
                string[] aFiles = Directory.GetFiles(_sourcePath);
                foreach (string file in aFiles)
                {
                    // Any exception from a delete stops the loop and propagates, and files already
                    // deleted stay deleted.
                    if (File.Exists(file)) File.Delete(file);
                }
            }
        }

        public void CopyFiles(string _sourcePath, string _DestinationPath)
        {
            if (Directory.Exists(_sourcePath))
            {
                string[] aFiles = Directory.GetFiles(_sourcePath);
                foreach (string file in aFiles)
                {
                    if (File.Exists(file))
                    {
                        string s = string.Empty;
                        s = Path.GetFileName(file);
                        string _DestinationFile = string.Empty;
                        _DestinationFile = _DestinationPath + s;
                        // Existing destination files are overwritten. The same separator rule as
                        // in MoveFiles applies to _DestinationPath.
                        File.Copy(file, _DestinationFile, true);
                    }
                }
            }
        }

        

    }
}
