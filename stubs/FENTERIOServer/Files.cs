// Part of the stand-in for the platform's web services: the file server. The services keep the
// files they are sent in the folder "files" beside the program, under the path the program asks
// for them by ("\Document\a.pdf"); a plain GET of that path answers the file.
using System;
using System.IO;
using System.Net;

namespace FENTERIOServer
{
    internal static class Files
    {
        private static string Find(string path)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files", path.Replace('\\', '/').TrimStart('/'));
        }

        public static void Save(string path, byte[] bytes)
        {
            string file = Find(path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, bytes);
        }

        public static void Answer(HttpListenerContext context)
        {
            string file = Find(Uri.UnescapeDataString(context.Request.Url.AbsolutePath));
            if (File.Exists(file))
            {
                byte[] bytes = File.ReadAllBytes(file);
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            else
            {
                context.Response.StatusCode = 404;
            }
            context.Response.Close();
        }
    }
}
