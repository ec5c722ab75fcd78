using System;
using System.IO;

namespace Ex._05.Tests
{
    static class Paths
    {
        // Finds a file of the checkout by walking up from the test assembly's folder.
        public static string Find(string relativePath)
        {
            for (var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); folder != null; folder = folder.Parent)
            {
                string path = Path.Combine(folder.FullName, relativePath);
                if (File.Exists(path))
                {
                    return path;
                }
            }
            throw new FileNotFoundException(relativePath);
        }
    }
}
