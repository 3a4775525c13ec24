// Stand-in for Microsoft.AspNet.Web.Optimization (System.Web.Optimization), which no registry here serves.
// It keeps the bundles that BundleConfig registers and renders them as the real package does with
// optimizations off: each include ({version} and * patterns) is matched against the files on disk under
// the web root, and one tag is written per file found.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace System.Web.Optimization
{
    public class Bundle
    {
        internal readonly List<string> Includes = new List<string>();

        public Bundle(string virtualPath)
        {
            Path = virtualPath;
        }

        public string Path { get; private set; }

        public Bundle Include(params string[] virtualPaths)
        {
            Includes.AddRange(virtualPaths);
            return this;
        }

        internal IEnumerable<string> Files()
        {
            foreach (var include in Includes)
            {
                var directory = include.Substring(0, include.LastIndexOf('/') + 1);
                var pattern = "^" + Regex.Escape(include.Substring(directory.Length))
                    .Replace(@"\{version}", @"\d+(\.\d+)*").Replace(@"\*", ".*") + "$";
                var folder = HttpContext.Current.Server.MapPath(directory);
                if (!Directory.Exists(folder))
                {
                    continue;
                }
                foreach (var file in Directory.GetFiles(folder).Select(f => IO.Path.GetFileName(f)).Where(f => Regex.IsMatch(f, pattern)).OrderBy(f => f))
                {
                    yield return VirtualPathUtility.ToAbsolute(directory + file);
                }
            }
        }
    }

    public class ScriptBundle : Bundle
    {
        public ScriptBundle(string virtualPath) : base(virtualPath)
        {
        }
    }

    public class StyleBundle : Bundle
    {
        public StyleBundle(string virtualPath) : base(virtualPath)
        {
        }
    }

    public class BundleCollection : List<Bundle>
    {
    }

    public static class BundleTable
    {
        public static readonly BundleCollection Bundles = new BundleCollection();
    }

    public static class Scripts
    {
        public static IHtmlString Render(params string[] paths)
        {
            return Tags.Render(paths, "<script src=\"{0}\"></script>");
        }
    }

    public static class Styles
    {
        public static IHtmlString Render(params string[] paths)
        {
            return Tags.Render(paths, "<link href=\"{0}\" rel=\"stylesheet\"/>");
        }
    }

    static class Tags
    {
        internal static IHtmlString Render(string[] paths, string format)
        {
            // A path that names no registered bundle yields no tag here, whereas the real package
            // writes a tag for that path itself; optimizations are never applied, so no combined
            // bundle URL is written.
            var files = paths.SelectMany(p => BundleTable.Bundles.Where(b => b.Path == p).SelectMany(b => b.Files()));
            return new HtmlString(string.Concat(files.Select(f => string.Format(format, f) + "\n")));
        }
    }
}
