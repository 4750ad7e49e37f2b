using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using MessageBox = System.Windows.MessageBox;
using Newtonsoft.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Net;
using System.Text;
using View = Autodesk.Revit.DB.View;

namespace RenreVo.CommonControls.HelperClasses
{
    public class JsonDeserializer<T>
    {
        public static T DeserializeJsonFromUrl(string url)
        {
            // Download errors are outside the try and reach the caller; only parse failures return
            // default.
            using (WebClient wc = new WebClient())
            {
                var json = wc.DownloadData(url);
                // The bytes are always decoded as UTF-8, whatever encoding the server reports.
                var jsonString = Encoding.UTF8.GetString(json);
                try
                {
                    return JsonConvert.DeserializeObject<T>(jsonString);
                }
                catch (Exception e)
                {
                    return default;
                }
             }
        }
        /// <summary>
        /// Unlike the URL and string variants, read and parse errors here propagate to the caller.
        /// </summary>
        public static List<T> DeserializeJsonFromPathList(string path)
        {
            return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
        }
        public static T DeserializeJsonFromPath(string path)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        }

        public static T DeserializeJson(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch
            {
                // Default is null for reference types, so a failure looks the same as JSON null.
                return default;
            }
            
        }

        public static string Serialize(object json)
        {
            try
            {
                return JsonConvert.SerializeObject(json);
            }
            catch
            {
                return null;
            }
           
        }
    }
}
