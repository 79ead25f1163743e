// Stand-in for the token service (api.token-service.example): it hands out the connection settings shared
// under a token, encrypted the way AllarenTokenManager and AllarenToken read them.
// Usage: mono TokenService.exe <port> <tokens file>; it listens on http://127.0.0.1:<port>/Token/.
// Tokens file, one token a line: token|database hash|company|user id|user full name|API url[:port]|API user|
// API password|Allaren user|Allaren password. GET /Token/Allaren<token without its last 3 characters>.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using TBS.Cryptography;

namespace TokenService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{args[0]}/Token/");
            listener.Start();
            Console.WriteLine("Token service: " + listener.Prefixes.First());
            while (true)
            {
                var context = listener.GetContext();
                var value = Find(args[1], context.Request.Url.Segments.Last());
                context.Response.StatusCode = value == null ? 404 : 200;
                var body = Encoding.UTF8.GetBytes(value ?? "Nie ma takiego tokena");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        /// <summary>The token's record encrypted with its last 3 characters; its profile with the MD5 of the password.</summary>
        private static string Find(string tokensFile, string query)
        {
            var f = File.ReadLines(tokensFile).Select(x => x.Split('|')).FirstOrDefault(x => x.Length == 10 && x[0].Length >= 6 && "Allaren" + x[0].Substring(0, x[0].Length - 3) == query);
            if (f == null)
                return null;
            var profile = SymmetricCipher.EncryptUsingBase64(SymmetricAlgorithmType.Rijndael, string.Join("\n", f[5], f[6], f[7], f[8]), HashManager.Hash(HashAlgorithmType.MD5, f[9]).ToLower());
            return SymmetricCipher.EncryptUsingBase64(SymmetricAlgorithmType.Rijndael, string.Join("\n", f[1], f[2], f[3], f[4], profile), f[0].Substring(f[0].Length - 3));
        }
    }
}
