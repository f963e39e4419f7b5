/*
 * Checks FileManager's routing of content to providers, and UncFileContentProvider's folder copy.
 * The first test backs file records and database content with dictionaries, registers the database
 * provider under "Database" and the real UNC provider under "FileSystem", and lets
 * FileContentProviderFactory choose between them per file. A content locker file lands at its
 * StorePath on disk, and a report lands in the in-memory database. The second test copies a real
 * temporary folder tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Dratavo.MobiControl.Core.BusinessLogic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.Settings;
using Moq;
using Unity;
using Xunit;

namespace Dratavo.Tests.P005
{
    public class FileManagerTests
    {
        [Fact]
        public void FilesAreStoredAndReadBackThroughTheContentProviderNamedForThem()
        {
            var host = new Host();
            var records = new Dictionary<int, FileInformation>();
            var information = host.Provide<IFileInformationProvider>();
            information.Setup(p => p.BeginTransaction(It.IsAny<TimeSpan?>())).Returns(new Mock<ITransaction>().Object);
            information.Setup(p => p.Add(It.IsAny<FileInformation>())).Returns<FileInformation>(f =>
            {
                // Ids start at 1: the first Add stores under key 1 (count 0 plus 1) and returns
                // the new count, 1.
                records[records.Count + 1] = f;
                return records.Count;
            });
            information.Setup(p => p.GetById(It.IsAny<int>())).Returns<int>(id => records[id]);

            // The host's "Database" provider keeps content in SQL Server; here it is kept in memory.
            var database = new Dictionary<int, byte[]>();
            var databaseProvider = host.Provide<IFileContentProvider>("Database");
            // Keyed by the FileId on the record, so the test relies on FileManager setting the id
            // before Save; the cast relies on the content arriving as a MemoryStream.
            databaseProvider.Setup(p => p.Save(It.IsAny<Guid>(), It.IsAny<FileInformation>(), It.IsAny<Stream>()))
                            .Callback<Guid, FileInformation, Stream>((t, f, s) => database[f.FileId] = ((MemoryStream)s).ToArray());
            databaseProvider.Setup(p => p.Retrieve(It.IsAny<FileInformation>())).Returns<FileInformation>(f => new MemoryStream(database[f.FileId]));
            // The real provider, so locker content is actually written to disk.
            host.Container.RegisterType<IFileContentProvider, UncFileContentProvider>("FileSystem");
            host.Container.RegisterType<IFileContentProviderFactory, FileContentProviderFactory>();
            host.Provide<IAgentProvider>();
            host.Provide<IDatabaseTimeoutSettings>().Setup(s => s.LongOperationTimeout).Returns(TimeSpan.FromMinutes(10));
            host.Container.RegisterType<IFileManager, FileManager>();
            var fileManager = host.Resolve<IFileManager>();

            // A unique temporary folder per run; the finally block removes it only if Save created
            // it.
            var folder = Path.Combine(Path.GetTempPath(), "p005-" + Guid.NewGuid().ToString("N"));
            try
            {
                var storePath = Path.Combine(folder, "share", "notes.txt");
                var lockerId = fileManager.Save(Guid.Empty, new FileInformation { Category = FileCategory.ContentLockerFile, Path = @"\\localhost\share\notes.txt", StorePath = storePath },
                    new MemoryStream(Encoding.UTF8.GetBytes("on the share")));
                var reportId = fileManager.Save(Guid.Empty, new FileInformation { Category = FileCategory.Report, Name = "Devices.rpt" },
                    new MemoryStream(Encoding.UTF8.GetBytes("in the database")));

                Assert.Equal("on the share", File.ReadAllText(storePath));
                // The locker file never reaches the database provider.
                Assert.False(database.ContainsKey(lockerId));
                using (var locker = fileManager.GetContentById(lockerId))
                using (var report = fileManager.GetContentById(reportId))
                {
                    Assert.Equal("on the share", new StreamReader(locker.Content).ReadToEnd());
                    Assert.Equal("in the database", new StreamReader(report.Content).ReadToEnd());
                    // Matches the 15 bytes of "in the database" in UTF-8 (2 + 1 + 3 + 1 + 8).
                    Assert.Equal(15, report.Info.FileSize);
                }
            }
            finally
            {
                if (Directory.Exists(folder))
                {
                    // The recursive delete also removes the share folder and the file Save wrote
                    // into it.
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void FolderCopyKeepsTheTreeUnderTheTargetWhenTheSourceEndsWithASeparator()
        {
            var folder = Path.Combine(Path.GetTempPath(), "p005-" + Guid.NewGuid().ToString("N"));
            try
            {
                Directory.CreateDirectory(Path.Combine(folder, "src", "sub"));
                File.WriteAllText(Path.Combine(folder, "src", "a.txt"), "a");
                File.WriteAllText(Path.Combine(folder, "src", "sub", "b.txt"), "b");

                // With a trailing separator on the source, its contents go straight into dst
                // (dst/a.txt, dst/sub/b.txt) rather than under dst/src.
                new UncFileContentProvider().Copy(new FileInformation { Category = FileCategory.Folder, Path = Path.Combine(folder, "src") + Path.DirectorySeparatorChar },
                    new FileInformation { Category = FileCategory.Folder, Path = Path.Combine(folder, "dst") });

                Assert.Equal("a", File.ReadAllText(Path.Combine(folder, "dst", "a.txt")));
                Assert.Equal("b", File.ReadAllText(Path.Combine(folder, "dst", "sub", "b.txt")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
