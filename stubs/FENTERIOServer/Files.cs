// Part of the stand-in for the platform's web services: the file server. The services keep the
// files they are sent in the folder "files" beside the program, under the path the program asks
// for them by ("\Document\a.pdf"); a plain GET of that path answers the file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace FENTERIOServer
{
    internal static class Files
    {
        /// <summary>
        /// The parts of the files sent a part a call received so far, by the file's key.
        /// </summary>
        private static readonly Dictionary<string, byte[]> parts = new Dictionary<string, byte[]>();

        /// <summary>
        /// Adds the part f to the file of the key; the whole file once its parts come to length
        /// bytes, else null.
        /// </summary>
        public static byte[] Part(string key, byte[] f, long length)
        {
            byte[] had;
            byte[] file = (parts.TryGetValue(key, out had) ? had : new byte[0]).Concat(f).ToArray();
            if (file.Length < length)
            {
                parts[key] = file;
                return null;
            }
            parts.Remove(key);
            return file;
        }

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
