/*
 * Packs a directory tree into a System.IO.Packaging archive, uploads files over FTP through
 * FileManager, registers a pack location in a remote repository index, and probes an HTTP location
 * for the highest consecutive patch number. CreatePack names the archive through
 * DefaultRepository, opens it with CreatePackage and fills it with AddDirectoryContent, which
 * hands each file to AddFile.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Net;
using GarveNia.Models;

namespace GarveNia
{
    public static class AllarenRepositoryApi
    {
        /// <summary>
        /// An existing file at the computed path raises an exception instead of being overwritten.
        /// The package is disposed, which closes the archive, before the returned RepositoryPack
        /// records the path and the local time.
        /// </summary>
        public static RepositoryPack CreatePack(string packageDirectory, string destinationDirectory, RepositoryPackFlags packFlags = RepositoryPackFlags.None)
        {
            var packName = DefaultRepository.GetPackageInfo(packageDirectory, packFlags);
            var fileName = Path.Combine(destinationDirectory, packName.PackNameWithExtension);
            if (File.Exists(fileName))
                throw new Exception(string.Format("File '{0}' already exists.", fileName));
            using (var package = CreatePackage(fileName))
                AddDirectoryContent(package, packageDirectory);

            return new RepositoryPack(fileName, DateTime.Now);
        }

        public static void UploadFile(string fileName, string ftpFileAddress, string ftpUser, string ftpPassword)
        {
            FileManager.UpladFile(fileName, ftpFileAddress, ftpUser, ftpPassword);
        }

        public static void AddPackToRepository(RepositoryPackName packName, string packLocation, string httpRepositoryAddress, string ftpRepositoryAddress, string ftpUser, string ftpPassword)
        {
            if (new Uri(packLocation) == null)
                throw new ArgumentException();

            // The index is edited on a local temporary copy. Commit has to run before the upload
            // so the new entry is in the uploaded file, and File.Delete runs only when the upload
            // returns without throwing.
            var tempFileName = FileManager.GenerateTempFileLocation(ftpRepositoryAddress);

            FileManager.DownloadFile(httpRepositoryAddress, tempFileName);

            var collection = new RepositoryItemSet(tempFileName);
            var repositoryItem = collection.AddNew();

            repositoryItem.FullPath = packLocation;

            collection.Commit();

            FileManager.UpladFile(tempFileName, ftpRepositoryAddress, ftpUser, ftpPassword);
            File.Delete(tempFileName);
        }

        /// <summary>
        /// Uses the version of the pack at the address and probes patch packs 1, 2, 3, ... in its
        /// directory until a HEAD request fails. Example: patches 1 and 2 exist and 3 does not, so
        /// the loop stops at patchCount 3 and returns 2. A missing patch 1 gives 0 whatever follows
        /// it.
        /// </summary>
        public static int GetLastAllarenAppPatchNumber(string httpAllarenAppAddress)
        {
            RepositoryPack allarenPack = new RepositoryPack(httpAllarenAppAddress);
            string allarenDir = allarenPack.Directory;
            string allarenVer = allarenPack.PackName.Version;
            int patchCount = 0;
            string filePath = null;
            do
            {
                ++patchCount;
                RepositoryPackName allarenPath = new RepositoryPackName(RepositoryPackType.AllarenApplicationPatch, allarenVer, patchCount.ToString());
                filePath = Path.Combine(allarenDir, allarenPath.PackNameWithExtension);
            }
            while (CheckIfFileExists(filePath));
            return patchCount - 1;
        }

        private static Package CreatePackage(string fileLocation)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(fileLocation));
            return Package.Open(fileLocation, FileMode.Create);
        }

        /// <summary>
        /// Walks the tree depth first with a stack of paths relative to the root, seeded with the
        /// empty path that stands for the root itself. Hidden subdirectories are never pushed, so
        /// nothing below them is packed. A file that fails is logged and skipped, and the package
        /// is flushed after each file.
        /// </summary>
        private static void AddDirectoryContent(this Package package, string directory)
        {
            var directoryStack = new Stack<string>();
            directoryStack.Push(string.Empty);
            while (directoryStack.Count > 0)
            {
                var currentRelativeDirectory = directoryStack.Pop();
                var currentFullDirectory = Path.Combine(directory, currentRelativeDirectory);
                var childrenDirectories = Directory.GetDirectories(currentFullDirectory);
                var childrenDirectoriesNames = from cd in childrenDirectories
                                               where (new DirectoryInfo(cd).Attributes & FileAttributes.Hidden) != FileAttributes.Hidden
                                               select Path.GetFileName(cd);
                foreach (var childrenDirectoryName in childrenDirectoriesNames)
                    directoryStack.Push(Path.Combine(currentRelativeDirectory, childrenDirectoryName));

                var childrenFiles = Directory.GetFiles(currentFullDirectory);
                foreach (var childrenFile in childrenFiles)
                {
                    try
                    {
                        var fileAbsolutePath = Path.Combine(currentFullDirectory, Path.GetFileName(childrenFile));
                        var fileRelativePath = Path.Combine(currentRelativeDirectory, Path.GetFileName(childrenFile));
                        AddFile(package, fileAbsolutePath, fileRelativePath);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex);
                    }
                    package.Flush();
                }
            }
        }

        /// <summary>
        /// Hidden files are skipped unless ignoreHidden is false. A file whose part URI already
        /// exists makes CreatePart throw, and AddDirectoryContent logs that exception.
        /// </summary>
        private static void AddFile(this Package package, string fileAbsolutePath, string fileRelativePath, bool ignoreHidden = true)
        {
            var isHidden = (new FileInfo(fileAbsolutePath).Attributes & FileAttributes.Hidden) == FileAttributes.Hidden;
            isHidden &= ignoreHidden;
            if (isHidden)
                return;
            var partUriDoc = PackUriHelper.CreatePartUri(new Uri(fileRelativePath, UriKind.Relative));

            var packagePartDoc = package.CreatePart(partUriDoc, "", CompressionOption.Maximum);
            Logger.Log(LoggerUserMessage.CreateFileMessage(fileRelativePath));

            using (var input = File.OpenRead(fileAbsolutePath))
            {
                var output = packagePartDoc.GetStream();
                input.CopyTo(output);
            }

        }

        /// <summary>
        /// Only a received response counts as existing. Any exception returns false, including the
        /// WebException that GetResponse raises for an error status such as 404.
        /// </summary>
        private static bool CheckIfFileExists(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "HEAD";
            try
            {
                using (request.GetResponse())
                    return true;
            } catch { }

            return false;
        }
    }
}
