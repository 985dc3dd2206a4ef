/*
 * Reads the output file paths for names, scores, logos, casting, POV and title from the
 * "assetFiles" configuration section, and provides static helpers that the caller combines with
 * those paths. A score change is computed with AddScore or RemoveScore, kept in AlphaScoreNum or
 * BravoScoreNum, and written out with WriteToAsset. Logos are fetched from a URL and always stored
 * as PNG at the configured path.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Net;

namespace StreamPicker
{
    public class Assets
    {
        public string AlphaLogo { get; set; }
        public string AlphaName { get; set; }
        public string AlphaScore { get; set; }
        public string BravoLogo { get; set; }
        public string BravoName { get; set; }
        public string BravoScore { get; set; }
        public string Casting { get; set; }
        public string Pov { get; set; }
        public string Title { get; set; }

        public int AlphaScoreNum = 0;
        public int BravoScoreNum = 0;

        public Assets()
        {
            // If the section is absent the cast gives null and the first lookup throws; a missing
            // key only leaves that property null.
            var settings = (NameValueCollection)ConfigurationManager.GetSection("assetFiles");

            AlphaLogo = settings["Alpha Logo"];
            AlphaName = settings["Alpha Name"];
            AlphaScore = settings["Alpha Score"];
            BravoLogo = settings["Bravo Logo"];
            BravoName = settings["Bravo Name"];
            BravoScore = settings["Bravo Score"];
            Casting = settings["Casting"];
            Pov = settings["Pov"];
            Title = settings["Title"];
        }

        public static int AddScore(int score)
        {
            // Caps at 99 so a score never grows past two digits: 98 gives 99, and 99 stays 99.
            return Math.Min(score + 1, 99);
        }

        public static int RemoveScore(int score)
        {
            // Floors at zero: 0 stays 0, 5 gives 4.
            return Math.Max(score - 1, 0);
        }

        public static string ParseName(string name)
        {
            // A name of five or fewer characters is kept whole, but a longer one is cut to four.
            // "Bravo" stays, while "Bravos" becomes "Brav". A null name throws.
            return name.Length <= 5 ? name : name.Substring(0, 4);
        }

        public static void SaveImageToAsset(string path, string imgUrl)
        {
            // The image and the stream behind it are disposed once the PNG is written.
            using (var image = DownloadImage(imgUrl))
                image.Save(path, System.Drawing.Imaging.ImageFormat.Png);
        }

        private static Image DownloadImage(string imgUrl)
        {
            // An Image reads its stream for as long as it lives, so the bytes are kept in a
            // MemoryStream that stays open.
            using (var client = new WebClient())
                return Image.FromStream(new MemoryStream(client.DownloadData(imgUrl)));
        }

        public static void WriteToAsset(string path, string text)
        {
            try
            {
                // Replaces the file's content rather than appending. Any failure is swallowed, so
                // the caller gets no signal that the file was not updated.
                using (var outputFile = new StreamWriter(path, false))
                    outputFile.Write(text);
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
