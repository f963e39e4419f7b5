/*
 * Provides DirectoryInfo and FileInfo helpers that locate folders next to assemblies, build child
 * paths, copy and force-delete directory trees and create uniquely named temp folders. Copying and
 * deleting work file by file over the whole tree and clear file attributes where a read-only file
 * would otherwise block the operation.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;

namespace Dratavo.MobiControl.Core
{
    public static class SystemIOExtensions
    {
        public static DirectoryInfo ExecutingAssemblyDirectory
        {
            // GetExecutingAssembly is the assembly that holds this code, so this is this library's
            // folder and not the caller's.
            get { return new FileInfo(Assembly.GetExecutingAssembly().Location).Directory; }
        }

        public static DirectoryInfo GetChildDirectory(this FileSystemInfo directory, string childName)
        {
            if (directory == null)
            {
                throw new ArgumentNullException("directory");
            }

            // Path.Combine returns childName alone when it is rooted and throws when it is null.
            return new DirectoryInfo(Path.Combine(directory.FullName, childName));
        }

        public static DirectoryInfo GetChildDirectory(this FileSystemInfo directory, StringCollection childPath)
        {
            if (directory == null)
            {
                throw new ArgumentNullException("directory");
            }

            if (childPath == null)
            {
                throw new ArgumentNullException("childPath");
            }

            // The base path goes first, ahead of the caller's nodes; the collection is left as given.
            var pathNodes = new string[childPath.Count + 1];
            pathNodes[0] = directory.FullName;
            childPath.CopyTo(pathNodes, 1);
            return new DirectoryInfo(Path.Combine(pathNodes));
        }

        public static void CopyTo(this DirectoryInfo source, DirectoryInfo target)
        {
            // Keeps read-only flags on existing target files, so overwriting such a file can fail.
            source.CopyTo(target, false);
        }

        public static void CopyTo(this DirectoryInfo source, DirectoryInfo target, bool clearReadOnly)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            foreach (FileInfo file in source.GetFiles("*.*", SearchOption.AllDirectories))
            {
                // Cuts off the source prefix: source C:\a and file C:\a\b\x.txt give b\x.txt. The
                // leading separator is trimmed because Path.Combine would treat \b\x.txt as rooted
                // and drop the target path.
                string relativePath = file.FullName.Substring(source.FullName.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                string targetPath = Path.Combine(target.FullName, relativePath);
                // The target root is created only when a file is found, so an empty source leaves
                // the target absent. Subfolders are created as files are copied into them.
                if (!target.Exists)
                {
                    target.Create();
                }

                if (clearReadOnly)
                {
                    //clear read only flag of the existing target file
                    var targetFile = new FileInfo(targetPath);
                    if (targetFile.Exists)
                    {
                        targetFile.Attributes = FileAttributes.Normal;
                    }
                }

                //override destination if it exists
                new FileInfo(targetPath).Directory.Create();
                // Overwrites any existing file of the same name; target files with no source
                // counterpart stay in place.
                file.CopyTo(targetPath, true);
            }
        }

        public static void ForceDelete(this DirectoryInfo directory)
        {
            if (directory == null)
            {
                throw new ArgumentNullException("directory");
            }
          
            // A missing directory is not an error, and the call then does nothing.
            if (directory.Exists)
            {
               
                // Clears read-only and other file attributes first, since Delete(true) fails on a
                // read-only file; folder attributes are left as they are.
                directory.SetAttributes(FileAttributes.Normal);
                directory.Delete(true);
            }
        }

     

        public static void SetAttributes(this DirectoryInfo directory, FileAttributes attributes)
        {
            if (directory == null)
            {
                throw new ArgumentNullException("directory");
            }

            // Only files get the attributes; the directories themselves, this one included, keep
            // theirs.
            foreach (FileInfo file in directory.GetFiles("*.*", SearchOption.AllDirectories))
            {
                file.Attributes = attributes;
            }
        }

        public static FileInfo GetChildFile(this FileSystemInfo directory, string fileName)
        {
            if (directory == null)
            {
                throw new ArgumentNullException("directory");
            }

            return new FileInfo(Path.Combine(directory.FullName, fileName));
        }

        public static DirectoryInfo GetAssemblyDirectory(Type type)
        {
            // Unlike ExecutingAssemblyDirectory, this follows the assembly that defines the given
            // type.
            return new FileInfo(Assembly.GetAssembly(type).Location).Directory;
        }

        public static DirectoryInfo CreateTempDirectory()
        {
            string tempPath = Path.GetTempPath();
            Guid guid = Guid.NewGuid();
            var directory = new DirectoryInfo(Path.Combine(tempPath, guid.ToString()));
            // On a name clash the method calls itself for a fresh GUID instead of reusing an
            // existing folder.
            if (directory.Exists)
            {
                return CreateTempDirectory();
            }

            directory.Create();

            return directory;
        }
    }
}
