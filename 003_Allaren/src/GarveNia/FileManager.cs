/*
 * Gathers the file helpers of a WinForms app: folder and file dialogs that share one remembered
 * directory, reading text from a local path or an http/https address, streamed downloads and FTP
 * uploads with optional progress reports, path splitting, drive checks, MD5 hashing, and an
 * escaping of text for file names. ReadFile and DownloadFile normalise addresses through
 * CorrectAddressForUri. Web timeouts are all turned into the same user-facing error by
 * CreateTimeoutExeception. GetFromPathSafeString decodes the escapes that GetPathSafeString
 * writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace GarveNia
{
    public static class FileManager
    {
        /// <summary>
        /// Returns a new, empty temporary file created by Path.GetTempFileName; the pattern
        /// argument has no effect on the name.
        /// </summary>
        public static string GenerateTempFileLocation(string pattern)
        {
            return Path.GetTempFileName();
        }
        public static Random s_random = new Random();


        /// <summary>
        /// Starting folder for a dialog that has no usable folder of its own. It begins as the
        /// application's startup folder and is updated by every dialog that closes with OK, so the
        /// next dialog opens where the user last was.
        /// </summary>
        public static string m_lastDirectory = Application.StartupPath;

        /// <summary>
        /// Pokazuje okno wyboru katalogu.
        /// </summary>
        public static bool SelectDirectory(ref string directory, string description = null)
        {
            // A null directory falls back to the last chosen one. The description may be null.
            var dialog = new FolderBrowserDialog { Description = description, SelectedPath = directory ?? m_lastDirectory };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                directory = dialog.SelectedPath;
                m_lastDirectory = directory;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Pokazuej okno wyboru pliku.
        /// </summary>
        public static bool SelectFile(ref string file, string filter, string title = null)
        {
            // GetPath returns null for a name with no separator, and Directory.Exists returns
            // false for null or a missing folder, so in both cases the dialog starts in
            // m_lastDirectory.
            string directory = (file != null) ? GetPath(file) : null;
            if (!Directory.Exists(directory))
                directory = m_lastDirectory;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = title;
            // The dialog itself refuses names that do not exist, so a true result means the file
            // existed when it was picked.
            dialog.CheckFileExists = true;
            dialog.CheckPathExists = true;
            dialog.Filter = filter;
            dialog.Multiselect = false;
            dialog.InitialDirectory = directory;
            // Pre-fills only the name part of the current file, e.g. C:\data\a.xml shows a.xml.
            dialog.FileName = GetFileNameFromPath(file);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                file = dialog.FileName;
                m_lastDirectory = GetPath(file);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same flow as SelectFile but with a save dialog and no existence checks, so the returned
        /// name may point to a file that does not exist yet.
        /// </summary>
        public static bool SelectNewFile(ref string file, string filter, string title = null)
        {
            string directory = (file != null) ? GetPath(file) : null;
            if (!Directory.Exists(directory))
                directory = m_lastDirectory;
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = title;
            dialog.Filter = filter;
            dialog.InitialDirectory = directory;
            dialog.FileName = GetFileNameFromPath(file);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                file = dialog.FileName;
                m_lastDirectory = GetPath(file);
                return true;
            }
            return false;
        }

        public static ResourceLocationType GetLocationType(string fullPath)
        {
            if (!string.IsNullOrEmpty(fullPath))
            {
                // Only the lowercase prefixes 'http:' and 'https:' count. 'HTTP:...' is treated as
                // a local path, and so is null or empty input.
                if (fullPath.StartsWith("http:") || fullPath.StartsWith("https:"))
                    return ResourceLocationType.HTTP;
            }
            return ResourceLocationType.Local;
        }

        public static string GetLocationTypeName(ResourceLocationType locationType)
        {
            switch (locationType)
            {
                case ResourceLocationType.HTTP:
                    return "HTTP";
            }
            // Every type other than HTTP, Local included, is shown as "Dysk".
            return "Dysk";
        }

        /// <summary>
        /// Zwraca zawartość pliku (tekstowego) jako single-stringa.
        /// </summary>
        public static string ReadFile(string path)
        {
            // Local paths are read directly. HTTP addresses are first downloaded to a temporary
            // file and then read with the same File.ReadAllText call.
            var type = GetLocationType(path);
            switch (type)
            {
                case ResourceLocationType.Local:
                    return File.ReadAllText(path);

                case ResourceLocationType.HTTP:
                    var temp = FileManager.GenerateTempFileLocation(path);
                    try
                    {
                        using (AllarenWebClient webClient = new AllarenWebClient())
                        {
                            try
                            {
                                // Backslashes are turned into forward slashes before the Uri is
                                // built.
                                webClient.DownloadFile(new Uri(CorrectAddressForUri(path)), temp);
                            }
                            catch (WebException ex)
                            {
                                // Timeouts are rethrown as a timeout error; other web errors are
                                // rethrown as they are.
                                if (ex.Status == WebExceptionStatus.Timeout)
                                    throw CreateTimeoutExeception(path, webClient.Timeout);
                                throw;
                            }
                        }
                        // The read sits inside the try, so the finally below deletes the temporary
                        // file whether or not the read succeeds.
                        return File.ReadAllText(temp);
                    }
                    finally
                    {
                        try
                        {
                            // Deletion errors are swallowed so that they never replace the
                            // returned text or the exception already thrown.
                            File.Delete(temp);
                        }
                        catch { }
                    }
            }
            // Reached only for a location type not handled above; GetLocationType itself returns
            // only Local or HTTP.
            throw new NotSupportedException();
        }
        public static string CorrectAddressForUri(string add)
        {
            // Example: 'dir\sub\a.txt' becomes 'dir/sub/a.txt'. A null address throws.
            return add.Replace('\\', '/');
        }
        /// <summary>
        /// Streams the source to the destination in 4096-byte chunks through AllarenWebClient. With
        /// raportStatus set, cancellation is checked before connecting and before every chunk, and
        /// every chunk is reported to a FileTransferStatus. Without it, the copy runs to the end
        /// with no checks.
        /// </summary>
        public static void DownloadFile(string fileSourceLocation, string fileDestonationLocation, bool raportStatus = true)
        {
            if (raportStatus)
                ProgressState.ThrowOnCurrentCancellationPending();
            fileSourceLocation = CorrectAddressForUri(fileSourceLocation);

            using (var webClient = new AllarenWebClient())
            {
                try
                {
                    using (Stream robotsStream = webClient.OpenRead(fileSourceLocation))
                    {
                        long fileLenth = 0; //<- in bytes
                        try
                        {
                            // A missing Content-Length converts to 0. An unparsable one is logged
                            // and also leaves 0, so the progress total can be 0.
                            fileLenth = Convert.ToInt64(webClient.ResponseHeaders[System.Net.HttpResponseHeader.ContentLength]);
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(ex);
                        }

                        int buffor = 4096;
                        byte[] dataBuff = new byte[buffor];
                        int readbyte = 0;
                        int chunklength = 0;

                        // File.Create overwrites any existing destination file.
                        using (var fileWriterStream = File.Create(fileDestonationLocation))
                        {
                            if (raportStatus)
                            {
                                using (var fileStatus = new FileTransferStatus(fileSourceLocation, fileDestonationLocation, fileLenth, FileTransferMode.Download))
                                {
                                    do
                                    {
                                        ProgressState.ThrowOnCurrentCancellationPending();

                                        // The loop stops when Read returns 0. That last empty
                                        // chunk is still written and reported, which adds nothing.
                                        chunklength = robotsStream.Read(dataBuff, 0, buffor);
                                        fileWriterStream.Write(dataBuff, 0, chunklength);

                                        readbyte += chunklength;
                                        fileStatus.Transfer(chunklength);

                                    } while (chunklength != 0);
                                }
                            }
                            else
                            {
                                do
                                {
                                    chunklength = robotsStream.Read(dataBuff, 0, buffor);
                                    fileWriterStream.Write(dataBuff, 0, chunklength);

                                    readbyte += chunklength;
                                } while (chunklength != 0);
                            }
                        }
                    }
                }
                catch (WebException ex)
                {
                    // Error mapping: a timeout becomes the user-facing timeout error, an HTTP 404
                    // becomes FileNotFoundException, and any other web error is wrapped in an
                    // exception carrying the source address and the original message. Exceptions
                    // that are not web errors pass through unchanged.
                    if (ex.Status == WebExceptionStatus.Timeout)
                        throw CreateTimeoutExeception(fileSourceLocation, webClient.Timeout);
                    if (ex.Response is HttpWebResponse && (ex.Response as HttpWebResponse).StatusCode == HttpStatusCode.NotFound)
                        throw new FileNotFoundException(TranslationHelper.Format(Resources.ExceptionNames.FileNotFounExceptionF, fileSourceLocation), ex);

                    throw new Exception(TranslationHelper.Format(Resources.ExceptionNames.UnkonwnDownloadFileExceptionF, fileSourceLocation, ex.Message), ex);
                }
                catch
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Uploads a local file over FTP by writing it to the target address plus '.tmp' and then
        /// renaming it to the target's name. The target name is therefore used only after the
        /// server has answered the upload. Example: a target ending in /dir/a.zip is written as
        /// /dir/a.zip.tmp and then renamed to a.zip.
        /// </summary>
        public static void UpladFile(string fileLocation, string ftpAddres, string ftpUser, string ftpPassword, bool raportStatus = true, bool overrideIfExists = true)
        {
            string tempFilePath = ftpAddres + ".tmp";

            // Any reply to the timestamp query means the file exists; only a file-unavailable
            // reply is taken as "absent", and other failures are thrown.
            if (!overrideIfExists)
            {
                //Sprawdzamy czy nie istnieje

                FtpWebRequest sizeRequest = (FtpWebRequest)WebRequest.Create(ftpAddres);
                sizeRequest.Credentials = new System.Net.NetworkCredential(ftpUser, ftpPassword);
                sizeRequest.Method = WebRequestMethods.Ftp.GetDateTimestamp;
                sizeRequest.UseBinary = true;
                bool exists = false;
                try
                {
                    // Any successful reply to the timestamp query sets exists; the response is
                    // disposed straight away.
                    using (FtpWebResponse sizeResponse = (FtpWebResponse)sizeRequest.GetResponse())
                    {
                        exists = true;
                    }
                }
                catch (WebException existsError)
                {
                    var existsResponse = existsError.Response as FtpWebResponse;
                    if (existsResponse == null || existsResponse.StatusCode != FtpStatusCode.ActionNotTakenFileUnavailable)
                        throw;
                }
                if (exists)
                    throw new Exception(string.Format("File '{0}' already exists.", ftpAddres));
            }
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(CorrectAddressForUri(tempFilePath));
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.UseBinary = true;
            request.UsePassive = true;
            request.KeepAlive = true;
            request.Credentials = new NetworkCredential(ftpUser, ftpPassword);
            // The upload request times out after 20000 ms, i.e. 20 seconds.
            request.Timeout = 20000;

            using (var uploadStream = request.GetRequestStream())
            {
                int buffor = 4096;
                byte[] dataBuff = new byte[buffor];
                int readbyte = 0;
                int chunklength = 0;

                using (var localFileStream = File.OpenRead(fileLocation))
                {
                    if (raportStatus)
                    {
                        // The progress total is the local file's length in bytes.
                        using (var fileStatus = new FileTransferStatus(fileLocation, ftpAddres, localFileStream.Length, FileTransferMode.Upload))
                        {
                            do
                            {
                                // Same chunk loop as DownloadFile: it stops when Read returns 0,
                                // after writing and reporting the empty final chunk.
                                chunklength = localFileStream.Read(dataBuff, 0, buffor);

                                uploadStream.Write(dataBuff, 0, chunklength);

                                readbyte += chunklength;
                                fileStatus.Transfer(chunklength);

                            } while (chunklength != 0);
                        }
                    }
                    else
                    {
                        do
                        {
                            chunklength = localFileStream.Read(dataBuff, 0, buffor);

                            uploadStream.Write(dataBuff, 0, chunklength);

                            readbyte += chunklength;

                        } while (chunklength != 0);
                    }
                }

                // The upload is completed before the rename is sent.
                uploadStream.Close();
                // Fetching the response after the stream is closed waits for the server's reply to
                // the upload, so an upload failure surfaces before any rename is tried.
                using (FtpWebResponse uploadResponse = (FtpWebResponse)request.GetResponse())
                {
                }
                FtpWebRequest renameRequest = (FtpWebRequest)WebRequest.Create(tempFilePath);
                renameRequest.Method = WebRequestMethods.Ftp.Rename;
                renameRequest.UseBinary = true;
                renameRequest.UsePassive = true;
                renameRequest.KeepAlive = true;
                renameRequest.Credentials = new NetworkCredential(ftpUser, ftpPassword);
                // RenameTo gets only the file name, e.g. 'a.zip', so the file stays in the
                // directory of the temporary name.
                renameRequest.RenameTo = FileManager.GetFileNameFromPath(ftpAddres);
                try
                {
                    using (FtpWebResponse renameResponse = (FtpWebResponse)renameRequest.GetResponse())
                    {

                    }
                }
                catch (WebException ex)
                {
                    // A timeout is reported with the upload request's 20000 ms value.
                    if (ex.Status == WebExceptionStatus.Timeout)
                        throw CreateTimeoutExeception(ftpAddres, request.Timeout);
                    // A failure without an FTP response is rethrown as it is.
                    var renameError = ex.Response as FtpWebResponse;
                    if (renameError == null)
                        throw;
                    // When there is an FTP reply, its status code and description go into the
                    // message.
                    throw new Exception(string.Format("Rename failed, status code: {0}, rename status description: {1}", renameError.StatusCode, renameError.StatusDescription));
                }
            }
        }

        public static string GetFileNameFromPath(string fullPath)
        {
            if (string.IsNullOrEmpty(fullPath))
                return fullPath;
            // Splits at the last '\' or '/', whichever comes later. 'C:\dir/sub\a.txt' gives
            // 'a.txt', a name with no separator is returned whole, and a trailing separator gives
            // an empty string. Null or empty input comes back unchanged.
            int i = Math.Max(fullPath.LastIndexOf('\\'), fullPath.LastIndexOf('/'));
            if (i == -1)
                return fullPath;
            else
                return fullPath.Substring(i + 1, fullPath.Length - i - 1);
        }
        public static string GetPath(string fullPath)
        {
            if (string.IsNullOrEmpty(fullPath))
                return fullPath;
            // Same split as GetFileNameFromPath, but keeps the part before the separator.
            // 'dir/a.txt' gives 'dir', '/a.txt' gives an empty string, and a name with no
            // separator gives null. Null or empty input comes back unchanged.
            int i = Math.Max(fullPath.LastIndexOf('\\'), fullPath.LastIndexOf('/'));
            if (i == -1)
                return null;
            else
                return fullPath.Substring(0, i);
        }

        /// <summary>
        /// Returns true when the path's root is one of this machine's logical drives and that drive
        /// is fixed or removable. Otherwise it returns false with a message that names network
        /// drives specifically and uses a general not-local text for everything else. A null or
        /// empty path returns true, with errorMessage still set to the directory-not-exists text.
        /// </summary>
        public static bool CheckForLocalDrive(string path, out string errorMessage)
        {
            if (string.IsNullOrEmpty(path))
            {
                errorMessage = Resources.ExceptionNames.DirectoryNotExistsException;
                return true;
            }

            string[] logicalDrives = Directory.GetLogicalDrives();
            string pathRoot = Path.GetPathRoot(path);
            // This is a case-sensitive exact match against entries such as 'C:\'. A UNC root such
            // as '\\server\share' never matches and gets the general message.
            bool isLocalModyfiable = logicalDrives.Contains(pathRoot);
            string messageInfo = Resources.Names.NotLocalDirectoryInfo;
            if (isLocalModyfiable)
            {
                DriveInfo drive = new DriveInfo(pathRoot);
                isLocalModyfiable = drive.DriveType == DriveType.Fixed || drive.DriveType == DriveType.Removable;//dysk lokalny, lub wymienny
                if (!isLocalModyfiable)
                {
                    if (drive.DriveType == DriveType.Network)
                        messageInfo = Resources.Names.NetworkDirectoryInfo; //dysk sieciowy
                }
            }
            errorMessage = isLocalModyfiable ? null : messageInfo;
            return isLocalModyfiable;
        }

        /// <summary>
        /// Hashes the stream from its current position to its end in 4096-byte blocks and returns
        /// 32 uppercase hex characters. The stream is left at its end and is not closed.
        /// </summary>
        public static string GetMD5(Stream stream)
        {
            MD5 crypt = MD5.Create();
            byte[] buffer = new byte[4096];
            int read = 0;
            crypt.Initialize();
            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                crypt.TransformBlock(buffer, 0, read, null, 0);
            }
            // The empty final block completes the hash; Hash can only be read after it.
            crypt.TransformFinalBlock(new byte[0], 0, 0);
            StringBuilder hashString = new StringBuilder();
            for (int i = 0; i < crypt.Hash.Length; i++)
            {
                hashString.Append(crypt.Hash[i].ToString("X2"));
            }
            return hashString.ToString();
        }

        /// <summary>
        /// Builds the translated timeout message from the address and the timeout value exactly as
        /// the caller passes it.
        /// </summary>
        private static UserException CreateTimeoutExeception(string path, int timeout)
        {
            return new UserException(TranslationHelper.Format(Resources.ExceptionNames.TimoutExceptionF, path, timeout));
        }

        /// <summary>
        /// Escapes text for use as a file name. Every '%' is doubled first, then every character
        /// from Path.GetInvalidFileNameChars becomes '%' plus its code as three decimal digits,
        /// e.g. 'a/b' gives 'a%047b' and '5%' gives '5%%'. Doubling first keeps the escapes added
        /// later from being doubled as well.
        /// </summary>
        public static string GetPathSafeString(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            value = value.Replace("%", "%%");
            var ichars = Path.GetInvalidFileNameChars();
            foreach (var c in ichars)
            {
                value = value.Replace(c.ToString(), string.Format("%{0:000}", (int)c));
            }
            return value;
        }
        public static string GetFromPathSafeString(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            var sb = new StringBuilder();
            for (int i = 0; i < value.Length; i++)
            {
                // '%%' decodes to a single '%' and skips the second one.
                if (value[i] == '%' && i + 1 < value.Length && value[i] == value[i + 1])
                {
                    sb.Append(value[i]);
                    i++;
                }
                else if (value[i] == '%')
                {

                    int parsedChar;
                    // Otherwise '%' starts a three-digit code, such as '047' in 'a%047b', which
                    // decodes to '/'. A code that is not an invalid file-name character, or digits
                    // that do not parse, add nothing.
                    if (i + 3 < value.Length && int.TryParse(value.Substring(i + 1, 3), out parsedChar))
                    {
                        var ichars = Path.GetInvalidFileNameChars();
                        foreach (var c in ichars)
                        {
                            if (c == parsedChar)
                            {
                                sb.Append(c);
                                break;
                            }
                        }
                    }
                    // The three code characters are skipped whether or not they decoded.
                    i += 3;

                }
                else
                    sb.Append(value[i]);
            }
            return sb.ToString();
        }
    }
}
