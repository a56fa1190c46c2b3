/*
 * Wraps System.IO.Path for file names, and turns paths into "~/" virtual paths relative to the
 * content root, which is captured once at construction.
 */
using Microsoft.AspNetCore.Hosting;

namespace BlueSky.Core.Infrastructure
{
    public interface IBlueSkyFileProvider
    {
        string GetFileName(string path);
        string GetFileExtension(string filePath);
        string GetFileNameWithoutExtension(string filePath);
        string GetVirtualPath(string path);
    }

    /// <summary>File names and paths under the application's content root.</summary>
    public class BlueSkyFileProvider : IBlueSkyFileProvider
    {
        private readonly string _root;

        public BlueSkyFileProvider(IWebHostEnvironment environment)
        {
            _root = environment.ContentRootPath;
        }

        public string GetFileName(string path) => Path.GetFileName(path);

        /// <summary>The extension with its leading dot.</summary>
        public string GetFileExtension(string filePath) => Path.GetExtension(filePath);

        public string GetFileNameWithoutExtension(string filePath) => Path.GetFileNameWithoutExtension(filePath);

        /// <summary>The path as "~/..." relative to the content root.</summary>
        public string GetVirtualPath(string path)
        {
            if (path.StartsWith("~/"))
                return path;
            // Only a rooted path is made relative to the root; a relative path is taken as it is.
            // Example: with root /app, /app/images/a.png becomes images/a.png.
            var relative = Path.IsPathRooted(path) ? Path.GetRelativePath(_root, path) : path;
            // Backslashes become slashes and leading slashes are dropped, so images\a.png becomes
            // ~/images/a.png.
            return "~/" + relative.Replace('\\', '/').TrimStart('/');
        }
    }
}
