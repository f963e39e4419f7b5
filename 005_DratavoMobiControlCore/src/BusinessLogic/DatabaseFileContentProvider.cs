/*
 * Stores, reads, removes and copies file content as rows in SQL Server, each row keyed by a file
 * id and a version id taken from a FileInformation. Every public operation goes through Execute.
 * Execute opens a fresh connection from the DbConnectionString entry and binds @FileId and
 * @VersionId from the given FileInformation. It then lets the caller add more parameters and runs
 * the statement with ExecuteScalar. Renaming needs no database work, since no row here is keyed by
 * name.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Providers.Legacy;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    /// The "Database" file-content provider: file content kept in SQL Server (table FileContent, one row per file
    /// id and version), on the connection string "DbConnectionString". Opened inside FileManager's transaction, the
    /// connection enlists in it.
    /// </summary>
    public class DatabaseFileContentProvider : IFileContentProvider
    {
        public string Save(Guid tenantId, FileInformation fileInformation, Stream content)
        {
            if (fileInformation == null)
            {
                throw new ArgumentNullException("fileInformation");
            }

            // Entries without content (folders and the like) have nothing to keep here.
            if (content == null)
            {
                return null;
            }

            // The whole stream, from its current position to its end, is buffered in memory so it
            // can be sent as one varbinary(max) value (size -1).
            var data = new MemoryStream();
            content.CopyTo(data);
            // Deleting before inserting makes the save a replace: saving the same file id and
            // version twice leaves one row holding the latest content.
            Execute("DELETE FROM FileContent WHERE FileId = @FileId AND VersionId = @VersionId; " +
                    "INSERT INTO FileContent (FileId, VersionId, Content) VALUES (@FileId, @VersionId, @Content)",
                fileInformation, command => command.Parameters.Add("@Content", SqlDbType.VarBinary, -1).Value = data.ToArray());
            return null;
        }

        public Stream Retrieve(FileInformation fileInformation)
        {
            if (fileInformation == null)
            {
                throw new ArgumentNullException("fileInformation");
            }

            // ExecuteScalar gives the first column of the first row, or null when no row matches;
            // a NULL column arrives as DBNull, which the as cast also turns into null.
            var content = Execute("SELECT Content FROM FileContent WHERE FileId = @FileId AND VersionId = @VersionId", fileInformation, null) as byte[];
            // A missing row or NULL content therefore reads back as an empty stream rather than
            // null.
            return new MemoryStream(content ?? new byte[0]);
        }

        public void Delete(FileInformation fileInformation)
        {
            if (fileInformation == null)
            {
                throw new ArgumentNullException("fileInformation");
            }

            // Deleting a row that does not exist affects zero rows and raises no error.
            Execute("DELETE FROM FileContent WHERE FileId = @FileId AND VersionId = @VersionId", fileInformation, null);
        }

        public void Rename(FileInformation fileInformation, string name)
        {
            // The content is kept by file id, so a new name leaves it where it is.
        }

        public void Copy(FileInformation sourceFileInformation, FileInformation destinationFileInformation)
        {
            if (sourceFileInformation == null)
            {
                throw new ArgumentNullException("sourceFileInformation");
            }

            if (destinationFileInformation == null)
            {
                throw new ArgumentNullException("destinationFileInformation");
            }

            // Execute binds the destination ids to @FileId and @VersionId, and the callback adds
            // the source ids; if no source row matches, the SELECT yields nothing and no row is
            // inserted.
            Execute("INSERT INTO FileContent (FileId, VersionId, Content) SELECT @FileId, @VersionId, Content FROM FileContent " +
                    "WHERE FileId = @SourceFileId AND VersionId = @SourceVersionId", destinationFileInformation, command =>
            {
                command.Parameters.AddWithValue("@SourceFileId", sourceFileInformation.FileId);
                command.Parameters.AddWithValue("@SourceVersionId", sourceFileInformation.VersionId);
            });
        }

        private static object Execute(string sql, FileInformation fileInformation, Action<SqlCommand> prepare)
        {
            using (var connection = new SqlConnection(ConfigurationManager.ConnectionStrings["DbConnectionString"].ConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@FileId", fileInformation.FileId);
                command.Parameters.AddWithValue("@VersionId", fileInformation.VersionId);
                // Extra parameters are added before the connection opens, to a command that
                // already holds @FileId and @VersionId.
                if (prepare != null)
                {
                    prepare(command);
                }

                connection.Open();
                // The DELETE and INSERT statements return no result set, so they give null here;
                // only the SELECT in Retrieve yields data.
                return command.ExecuteScalar();
            }
        }
    }
}
