/*
 * Decodes Base64 and turns each byte into the char with the same code, so bytes map one to one
 * onto U+0000 to U+00FF.
 */
using System;

namespace ApplicationInterfaceProxy
{
    internal static class StringExtensions
    {
        public static string FromBase64(this string strB64)
        {
            byte[] b64 = Convert.FromBase64String(strB64);
            char[] ac = new char[b64.Length];
            for (int i = 0; i < ac.Length; i++)
            {
                ac[i] = (char)b64[i];
            }
            return new string(ac);
        }
    }
}
