using System;
using System.Collections.Generic;
using System.Net;

namespace PacProxy
{
    /// <summary>
    /// Class to store POST data in dictionary format or specific application format
    /// </summary>
    public class PostData
    {
        /// <summary>
        /// Class property as a dictionary object for POST data
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> data;
        /// <summary>
        /// Class constructor to construct POST data as dictionary or specific application format
        /// </summary>
        /// <param name="request">HttpListener object</param>
        public PostData(HttpListenerRequest request)
        {
 
            data = new Dictionary<string, string>();

            string text;
            using (var reader = new System.IO.StreamReader(request.InputStream,
                                                 request.ContentEncoding)){
                text = reader.ReadToEnd();
            }
            String[] sQuery = text.Split('&');
            foreach(string x in sQuery)
            {
                string[] keyValue = x.Split('=');
             
                
                    try
                    {
                        data.Add(WebUtility.UrlDecode(keyValue[0]), WebUtility.UrlDecode(keyValue[1]));
                    }
                    catch
                    {
                    }

            }
        }
    }

}
