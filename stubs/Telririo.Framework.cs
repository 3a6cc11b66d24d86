// Stand-in for parts of the maker's library Telririo.Framework, which no registry serves:
// DistinctBy (net48 has none), InMemoryFile, TelririoPath and EnsureDirectory.
using System;
using System.Collections.Generic;
using System.IO;

namespace Telririo.Framework.EnumerableExtensions
{
    public static class EnumerableExtensionMethods
    {
        /// <summary>
        /// Keeps the first element of each key, in source order; keys are compared by their default equality.
        /// </summary>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            var seenKeys = new HashSet<TKey>();
            foreach (var element in source)
            {
                if (seenKeys.Add(keySelector(element)))
                {
                    yield return element;
                }
            }
        }
    }
}

namespace Telririo.Framework.Files
{
    /// <summary>
    /// A file read completely into memory when it is created.
    /// </summary>
    public class InMemoryFile
    {
        public InMemoryFile(FileInfo file)
        {
            Name = file.Name;
            Data = File.ReadAllBytes(file.FullName);
        }

        public string Name { get; }

        public byte[] Data { get; }
    }
}

namespace Telririo.Framework.InputOutput
{
    public static class TelririoPath
    {
        public static string ApplicationStartupPath => AppDomain.CurrentDomain.BaseDirectory;
    }

    public static class DirectoryInfoExtensions
    {
        public static DirectoryInfo EnsureDirectory(this DirectoryInfo directory)
        {
            if (!directory.Exists)
            {
                directory.Create();
            }
            return directory;
        }
    }
}
