/*
 * Packs a directory into a zip file and unpacks one into a directory with Ionic.Zip, logging each
 * entry name through Logger as it goes. Unpacking first checks where every entry would resolve and
 * then extracts all entries, overwriting existing files. Any failure is rethrown as a user-facing
 * error that names the package.
 */
using System;
using System.IO;
using System.Windows.Forms;

using System.Security.Cryptography.X509Certificates;

namespace GarveNia
{
    public static class PackageManager
    {
        public static void Zip(string directory, string outZipFileName)
        {
            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
            {
                // Logs one line for each entry as it is added.
                zip.AddProgress += (s, e) =>
                {
                    if (e.CurrentEntry != null)
                        Logger.Log(LoggerUserMessage.CreateFileMessage("{0}", e.CurrentEntry.FileName));
                };
                zip.AddDirectory(directory);
                zip.Save(outZipFileName);
            }
        }
        public static void Unzip(string zipFileName, string outDirectory, string originalpackName)
        {
            try
            {
                Directory.CreateDirectory(outDirectory);

                Logger.Log(LoggerUserMessage.CreateHeaderMessage(Resources.Names.ExtractPackF, originalpackName ?? Path.GetFileName(zipFileName)));

                using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile(zipFileName))
                {
                    string old = null;
                    // The extract event can fire several times for the same entry, so a name is
                    // logged only when it changes.
                    zip.ExtractProgress += (s, e) =>
                    {
                        if (e.CurrentEntry != null && old != e.CurrentEntry.FileName)
                        {
                            old = e.CurrentEntry.FileName;
                            Logger.Log(LoggerUserMessage.CreateFileMessage("{0}", old));
                        }

                    };
                    // The root gets a trailing separator so that a sibling folder such as 'out2'
                    // does not pass a prefix check against 'out'.
                    string root = Path.GetFullPath(outDirectory);
                    if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        root += Path.DirectorySeparatorChar;
                    foreach (var entry in zip.Entries)
                    {
                        string target = Path.GetFullPath(Path.Combine(root, entry.FileName));
                        // Entries that resolve outside root, such as '../x', are rejected; the
                        // second test lets an entry that resolves to root itself pass. Every entry
                        // is checked before any is extracted, so nothing is written when one is
                        // rejected.
                        if (!target.StartsWith(root, StringComparison.OrdinalIgnoreCase)
                            && !string.Equals(target + Path.DirectorySeparatorChar, root, StringComparison.OrdinalIgnoreCase))
                            throw new InvalidDataException(string.Format("Entry '{0}' is outside the target directory.", entry.FileName));
                    }
                    foreach (var entry in zip.Entries)
                        entry.Extract(outDirectory, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                }
            }
            catch (Exception ex)
            {
                // The message names originalpackName when it is given, or the zip path otherwise;
                // the cause is kept as the inner exception.
                throw new UserException(string.Format("Wystąpił błąd podczas instalacji '{0}'.", originalpackName ?? zipFileName), ex);
            }
        }
    }
}
