/*
 * Helpers for file handling, settings and checksums. The open methods load a whole file into
 * dataBytes and record its path parts in fileFullPath, fileNameOnly and fileFolder, which
 * GetFileDataBinary and other callers read afterwards. The save methods write into a saved folder
 * under the startup path unless given another folder, and record the last RTF or text path they
 * wrote. Settings live in one in-memory IniFile whose path is set only by InitialIniFile, which
 * must run before any load or save. GetCRC_1021, SetCRC_1021 and GetSum all run the same
 * table-driven two-byte loop; SetCRC_1021 also writes its result into the buffer.
 */
namespace CPS2000
{
    using System;
    using System.Windows.Forms;
    using System.IO;
    using System.Diagnostics;

    public class ShToolkit
    {
        // Win-C을 구현하기 위한 변수
        public string fileFullPath;
        public string fileNameOnly;
        public string fileFolder;
        public string[] textFile;
        public byte[] dataBytes;        // Main Data
        public byte[] dataHex2Byte;
        public byte[] mergeHex2Byte;
        private string iniFilePath;
        public string fileSavedFullPath;    // for save E2prom image
        public string fileSavedNameOnly;    // for save E2prom image

        /// <summary>
        /// The settings store stays in memory for the object's lifetime; edits persist only when a
        /// save method writes it to iniFilePath.
        /// </summary>
        readonly IniFile Ini = new IniFile();

        public ShToolkit()
        {
        }

        public string[] GetEachString(string strm)
        {
            // Splits on spaces and tabs and drops empty pieces: "  A\t B " gives {"A","B"}, and a
            // blank line gives an empty array.
            string[] words = strm.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            return words;
        }

        public Int32 Convert_StringHex_To_Byte(string hexString)
        {
            Int32 result = 0;
            Int32 hexCount = hexString.Length;
            string twoDigits;
            // Only one or two hex digits are accepted: "A" is padded to "0A" and gives 10, "ff"
            // gives 255, and an empty or three-digit string gives -1.
            if (hexCount == 1) twoDigits = "0" + hexString;
            else if (hexCount == 2) twoDigits = hexString;
            else return -1;
            try
            {
                // Non-hex input such as "1G" makes ToByte throw, which is turned into -1, so -1 is
                // the only failure signal.
                result = System.Convert.ToByte(twoDigits.Substring(0, 2), 16);
            }
            catch
            {
                return -1;
            }
            return result;
        }

        public string MakeDirectory(bool DefaultOrFullPath, string directory)  // true= full path, false=folder under startup path
        {
            string savedDirectory;

            // With true, the path is used and returned exactly as given; with false, a folder
            // under the startup path is built with a trailing backslash so file names can be
            // appended directly.
            if (DefaultOrFullPath == true)
                savedDirectory = directory;
            else
                savedDirectory = Application.StartupPath + "\\" + directory + "\\";

            DirectoryInfo di = new DirectoryInfo(savedDirectory);
            if (di.Exists == false)  // if Directory is not existed, make it.
                di.Create();
            return savedDirectory;
        }

        public void Save_RichBox(RichTextBox richTextBoxMsg, string comment)
        {
            // DirectoryInfo keeps the path string it was given, so di.ToString() ends in a
            // backslash and the file names below are appended directly.
            DirectoryInfo di = new DirectoryInfo(Application.StartupPath + @"\saved\");
            if (di.Exists == false)  // if Directory is not existed, make it.
                di.Create();
            string file1;
            string file2;

            file1 = comment + ".rtf";
            file2 = comment + ".txt";
            // Both files use the comment as their base name; only the .txt path is kept in
            // fileSavedFullPath and fileSavedNameOnly.
            richTextBoxMsg.SaveFile(di.ToString() + file1, RichTextBoxStreamType.RichNoOleObjs);    // Save RTF Scroll and envet long
            richTextBoxMsg.SaveFile(di.ToString() + file2, RichTextBoxStreamType.PlainText);        // Save TEXT Scroll and event long
            fileSavedFullPath = di.ToString() + file2;
            fileSavedNameOnly = file2;
        }
        public void Save_RichBox_OnlyRTF(RichTextBox richTextBoxMsg, string comment)
        {
            DirectoryInfo di = new DirectoryInfo(Application.StartupPath + @"\saved\");
            if (di.Exists == false)  // if Directory is not existed, make it.
                di.Create();

            string file1;

            file1 = comment + ".rtf";
            richTextBoxMsg.SaveFile(di.ToString() + file1, RichTextBoxStreamType.RichNoOleObjs);    // Save RTF Scroll and envet long
            // Here the recorded path is the .rtf file, since no text copy is written.
            fileSavedFullPath = di.ToString() + file1;
            fileSavedNameOnly = file1;
        }

        public string Save_ReceivedData(byte[] binaryData, string comment)
        {
            DirectoryInfo di = new DirectoryInfo(Application.StartupPath + @"\saved\");
            if (di.Exists == false)  // if Directory is not existed, make it.
                di.Create();
            // The folder is created even when the data is empty; empty input returns a message
            // string and writes no file.
            if(binaryData.Length == 0) return "File의 내용이 없습니다.";
            string file1;
            string folderPath = di.ToString();

            file1 = comment;

            file1 += ".bin";
            string strFileNameFullPath = folderPath + file1;

            try
            {
                // Open the stream and write it to the target file.
                using (FileStream streamWriter = new FileStream(strFileNameFullPath, FileMode.Create, FileAccess.Write))
                {
                    // FileMode.Create truncates an existing file of the same name, so repeated
                    // saves with one comment replace the earlier file.
                    streamWriter.Write(binaryData, 0, binaryData.Length);
                }
                return string.Format("\r\n파일 저장 : {0}", file1);
            }
            catch (Exception ex)
            {
                // Errors come back as text in the return value rather than as an exception, so a
                // caller must inspect the string to detect failure.
                return string.Format("Exception caught in process: {0}", ex);
            }
        }
        public string Save_BinaryFile(byte[] binaryData, string comment, string folder)
        {
            DirectoryInfo di;
            // A null folder falls back to the saved folder; a given folder needs a trailing
            // separator, because the file name is appended to it directly.
            if (folder == null)
                di = new DirectoryInfo(Application.StartupPath + @"\saved\");
            else
                di = new DirectoryInfo(folder);
            if (di.Exists == false)  // if Directory is not existed, make it.
                di.Create();
            if (binaryData.Length == 0) return "File의 내용이 없습니다.";
            string file1;
            string folderPath = di.ToString();

            file1 = comment;

            file1 += ".bin";
            string strFileNameFullPath = folderPath + file1;

            try
            {
                // Open the stream and write it to the target file.
                using (FileStream streamWriter = new FileStream(strFileNameFullPath, FileMode.Create, FileAccess.Write))
                {
                    streamWriter.Write(binaryData, 0, binaryData.Length);
                }
                return string.Format("\r\n파일 저장 : {0}", file1);
            }
            catch (Exception ex)
            {
                return string.Format("Exception caught in process: {0}", ex);
            }
        }
        public void Open_Foler()
        {
            DirectoryInfo di = new DirectoryInfo(Application.StartupPath);
            // Opens the startup folder through the shell, in the system's file browser.
            Process.Start(new ProcessStartInfo()
            {
                FileName = di.ToString(),
                UseShellExecute = true,
                Verb = "open"
            });
        }

        public bool OpenFile(string filePathWithName = null, string fileExtension = null)
        {
            string strFilter;
            bool retVal;
            // Without a path, a dialog picks the file; with a path, the file is read directly, and
            // fileNameOnly and fileFolder keep the values from earlier calls.
            if (filePathWithName == null)
            {
                strFilter = "All Files (*.*)|*.*";
                if (fileExtension != null)
                {
                    // An extension of "bin" yields the filter "binfiles (*.bin)|*.bin".
                    strFilter = fileExtension + "files (*." + fileExtension + ")|*." + fileExtension;
                }

                OpenFileDialog ofd = new OpenFileDialog()
                {
                    FileName = "Select your file",
                    Filter = strFilter,
                    Title = "Select Uploading file"
                };

                // Cancel returns false and leaves every field untouched.
                if (ofd.ShowDialog() != DialogResult.OK) return false;
                else
                {
                    try
                    {
                        fileFullPath = ofd.FileName;
                        fileNameOnly = ofd.SafeFileName;
                        // Cutting the file name off the end leaves the folder path with its
                        // trailing separator.
                        fileFolder = fileFullPath.Substring(0, fileFullPath.Length - fileNameOnly.Length);

                        // Bynary file structure
                        dataBytes = File.ReadAllBytes(fileFullPath);
                        retVal = true;
                    }
                    catch (Exception ex)
                    {
                        // Any read error ends up here, not only security errors: it is shown in a
                        // message box and reported as false, while fileFullPath, fileNameOnly and
                        // fileFolder are already changed and dataBytes keeps its old contents.
                        MessageBox.Show($"Security error.\n\nError message: {ex.Message}\n\nDetails:\n\n{ex.StackTrace}");
                        retVal = false;
                    }
                }
            }
            else
            {
                try
                {
                    fileFullPath = filePathWithName;

                    // Bynary file structure
                    dataBytes = File.ReadAllBytes(fileFullPath);
                    retVal = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Security error.\n\nError message: {ex.Message}\n\nDetails:\n\n{ex.StackTrace}");
                    retVal = false;
                }
            }
            return retVal;
        }
        public bool OpenDialog(string fileDirectory = null, string fileExtension = null)
        {
            string strFilter = "All Files (*.*)|*.*";
            if (fileExtension != null)
            {
                strFilter = fileExtension + "files (*." + fileExtension + ")|*." + fileExtension;
            }

            OpenFileDialog ofd = new OpenFileDialog()
            {
                FileName = "Select your file",
                Filter = strFilter,
                Title = "Select Uploading file"
            };

            // Any non-null value, including an empty one, becomes the starting folder; null leaves
            // the dialog's default.
            if (fileDirectory != null || fileDirectory == "")
            {
                ofd.InitialDirectory = fileDirectory;
            }

            bool retVal;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    fileFullPath = ofd.FileName;
                    fileNameOnly = ofd.SafeFileName;
                    // Removes the file name from the full path to leave the folder with its
                    // trailing separator.
                    fileFolder = fileFullPath.Replace(fileNameOnly, "");

                    // Bynary file structure
                    dataBytes = File.ReadAllBytes(fileFullPath);
                    retVal = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Security error.\n\nError message: {ex.Message}\n\nDetails:\n\n{ex.StackTrace}");
                    retVal = false;
                }
            }
            else
            {
                return false;
            }
            return retVal;
        }

        /// <summary>
        /// Follows the same flow as OpenDialog but without an extension filter; it still picks a
        /// file, and fileFolder comes from that file's path.
        /// </summary>
        public bool OpenDialogSelectDir(string fileDirectory = null)
        {
            string strFilter = "All Files (*.*)|*.*";
            {
                OpenFileDialog ofd = new OpenFileDialog()
                {
                    FileName = "Select your file",
                    Filter = strFilter,
                    Title = "Select Uploading file"
                };

                if (fileDirectory != null || fileDirectory == "")
                {
                    ofd.InitialDirectory = fileDirectory;
                }

                bool retVal;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        fileFullPath = ofd.FileName;
                        fileNameOnly = ofd.SafeFileName;
                        fileFolder = fileFullPath.Replace(fileNameOnly, "");

                        // Bynary file structure
                        dataBytes = File.ReadAllBytes(fileFullPath);
                        retVal = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show($"Security error.\n\nError message: {ex.Message}\n\nDetails:\n\n{ex.StackTrace}");
                        retVal = false;
                    }
                }
                else
                {
                    return false;
                }
                return retVal;
            }
        }

        /// <summary>
        /// Returns the array from the last successful read, or null if no file has been read yet.
        /// </summary>
        public byte[] GetFileDataBinary()
        {
            return this.dataBytes;
        }

        //// INI File Use
        public string GetIniInfo(string bigString, string smallString)
        {
            try
            {
                // Any exception during the lookup yields an empty string instead.
                IniValue found = Ini[bigString][smallString];
                return found.ToString();
            }
            catch
            {
                return "";
            }
        }
        public void SetIniInfo(string bigString, string smallString, string strData)
        {
            // Changes only the in-memory store; SaveIniFile or writeIniFile must run for the
            // change to reach the file.
            Ini[bigString][smallString] = strData;
        }

        public void SaveIniFile()
        {
            // iniFilePath is assigned only in InitialIniFile, so this and every other load or save
            // call depends on that method having run first.
            Ini.Save(iniFilePath, FileMode.Create);
        }

        public void ReloadIniFile()
        {
            Ini.Load(iniFilePath, false);
        }
        public string Load_IniFile(string bigString, string smallString)
        {
            try
            {
                // Reloads from the file before every lookup, so values changed in the file since
                // the last load are picked up.
                Ini.Load(iniFilePath, false);
                IniValue found = Ini[bigString][smallString];
                return found.ToString();
            }
            catch
            {
                return "";
            }
        }

        public void writeIniFile(string bigString, string smallString, string strData)
        {
            Ini[bigString][smallString] = strData;
            // Saves the whole store at once, so this call also persists any earlier SetIniInfo
            // changes.
            Ini.Save(iniFilePath, FileMode.Create);
        }

        public void readIniFile(string bigString)
        {
            try
            {
                Ini.Load(iniFilePath, false);
            }
            catch
            {
                // If loading fails, the current in-memory contents are written out to create the
                // file.
                Ini.Save(iniFilePath, FileMode.Create);
            }
        }

        public void InitialIniFile()
        {
            String iniFileName = "\\Dracaena.ini";
            FileInfo fi = new FileInfo(Application.ExecutablePath);
            // The settings file sits next to the executable, whatever the working folder is.
            iniFilePath = fi.Directory.FullName.ToString() + iniFileName;

            try
            {
                Ini.Load(iniFilePath, false);
            }
            catch
            {
                // Defaults are set only when loading fails, and they are saved at once so the next
                // start finds the file.
                Ini["Version"]["Program"] = "V01.05";
                Ini["Latest Work"]["Tab"] = "WaveFileIntoRadio";
                Ini["Latest Work"]["Limited"] = "One";
                Ini.Save(iniFilePath, FileMode.Create);
            }
        }
        public byte[] GetCRC_1021(byte[] byteDat, int start, int end)
        {
            byte[] dat = new byte[2];
            int CRCRegister = 0;
            for (int i = start; i < end; i++)
            {
                // For each byte, its table-mapped value XORed with the register's high byte picks
                // a crcTable entry; the register then shifts left 8, XORs in that entry and is
                // masked to 16 bits. The range runs from start up to but not including end, so
                // start >= end leaves the register at zero.
                Int32 nIndex = CRCRegister >> 8 ^ CNSTS.BitReverseTable256[byteDat[i]];
                nIndex = nIndex & 0xFF;
                CRCRegister = CRCRegister << 8 ^ CNSTS.crcTable[nIndex];
                CRCRegister = CRCRegister & 0xFFFF;
            }
            // Both halves of the register go through BitReverseTable256 again: the low half lands
            // in dat[1] and the high half in dat[0].
            dat[1] = CNSTS.BitReverseTable256[CRCRegister & 0xFF];
            dat[0] = CNSTS.BitReverseTable256[CRCRegister >> 8];
            return dat;
        }
        public byte[] SetCRC_1021(byte[] byteDat, int start, int end)
        {
            byte[] dat = new byte[2];
            int CRCRegister = 0;
            for (int i = start; i < end; i++)
            {
                Int32 nIndex = CRCRegister >> 8 ^ CNSTS.BitReverseTable256[byteDat[i]];
                nIndex = nIndex & 0xFF;
                CRCRegister = CRCRegister << 8 ^ CNSTS.crcTable[nIndex];
                CRCRegister = CRCRegister & 0xFFFF;
            }
            dat[1] = CNSTS.BitReverseTable256[CRCRegister & 0xFF];
            dat[0] = CNSTS.BitReverseTable256[CRCRegister >> 8];
            // Stores dat[1] at end and dat[0] at end+1, so the buffer needs two free bytes after
            // the covered range.
            byteDat[end] = dat[1];
            byteDat[end + 1] = dat[0];
            return dat;
        }
        /// <summary>
        /// Despite its name, this runs the same loop as GetCRC_1021 and returns the same two bytes.
        /// </summary>
        public byte[] GetSum(byte[] byteDat, int start, int end)
        {
            byte[] dat = new byte[2];
            int CRCRegister = 0;
            for (int i = start; i < end; i++)
            {
                Int32 nIndex = CRCRegister >> 8 ^ CNSTS.BitReverseTable256[byteDat[i]];
                nIndex = nIndex & 0xFF;
                CRCRegister = CRCRegister << 8 ^ CNSTS.crcTable[nIndex];
                CRCRegister = CRCRegister & 0xFFFF;
            }
            dat[1] = CNSTS.BitReverseTable256[CRCRegister & 0xFF];
            dat[0] = CNSTS.BitReverseTable256[CRCRegister >> 8];
            return dat;
        }
    }
}
