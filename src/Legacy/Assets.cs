// An earlier Assets, kept in its own namespace beside the one that the window uses.
namespace StreamPicker.Legacy {
    using System;
    using System.IO;
    using System.Net;
    using System.Reflection;
    using System.Linq;
    using System.Text.RegularExpressions;

    class Assets
    {
        /// <summary>
        /// This is the directory of the running executable, and every asset path below sits in its
        /// Assets subfolder.
        /// </summary>
        private static readonly string Path = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        public readonly string AlphaName = Path + "\\Assets\\AlphaName.txt";
        public readonly string AlphaScore = Path + "\\Assets\\AlphaScore.txt";
        public readonly string BravoName = Path + "\\Assets\\BravoName.txt";
        public readonly string BravoScore = Path + "\\Assets\\BravoScore.txt";
        public readonly string Casting = Path + "\\Assets\\Casting.txt";
        public readonly string Pov = Path + "\\Assets\\pov.txt";
        public readonly string Title = Path + "\\Assets\\Title.txt";

        public readonly string AlphaLogo = Path + "\\Assets\\AlphaLogo.png";
        public readonly string BravoLogo = Path + "\\Assets\\BravoLogo.png";

        public int AlphaScoreNum;
        public int BravoScoreNum;

        /// <summary>
        /// Each construction resets the files: names and POV become empty, and scores become "0".
        /// Both logos are downloaded again, so a network failure throws out of the constructor.
        /// </summary>
        public Assets()
        {
            this.AlphaScoreNum = 0;
            this.BravoScoreNum = 0;
            WriteToAsset(AlphaName, "");
            WriteToAsset(AlphaScore, this.AlphaScoreNum.ToString());

            WriteToAsset(BravoName, "");
            WriteToAsset(BravoScore, this.BravoScoreNum.ToString());

            WriteToAsset(Casting, "Nova Quill");
            WriteToAsset(Pov, "");
            WriteToAsset(Title, "Nova n Quill");

            SaveImageToAsset(AlphaLogo, "http://challonge.com/assets/challonge_fireball_dark_blue.png");
            SaveImageToAsset(BravoLogo, "http://challonge.com/assets/challonge_fireball_dark_blue.png");
        }

        public static void WriteToAsset(string file, string message)
        {
            if(!File.Exists(file))
            {
                FileStream s = File.Create(file);
                s.Dispose();
            }

            File.WriteAllText(file, message);
        }

        public static void SaveImageToAsset(string file, string url)
        {
            using (WebClient client = new WebClient())
            {
                if (!File.Exists(file))
                {
                    FileStream s = File.Create(file);
                    s.Dispose();
                }
                // DownloadFile overwrites the file and throws if the download fails.
                client.DownloadFile(url, file);
            }
        }

        public static int AddScore(int scoreNum)
        {
            // There is no upper bound, unlike the lower floor in RemoveScore.
            return scoreNum + 1;
        }

        public static int RemoveScore(int scoreNum)
        {
            // A score of 0 stays 0.
            return (scoreNum - 1 < 0) ? 0 : scoreNum - 1;
        }

        public static string ParseName(string name)
        {
            //Remove all invalid chars
            name = Regex.Replace(name, @"[^\w\s\.@-]", "", RegexOptions.None, TimeSpan.FromSeconds(1.5));

            //Collapse repeated spaces into one
            name = Regex.Replace(name, @"[ ]{2,}", " ", RegexOptions.None, TimeSpan.FromSeconds(1.5));

            string[] tokens = name.Trim().Split(' ');
            // "Team  Blue Fox!" loses "!", collapses to "Team Blue Fox" and becomes "TBF". A
            // single word is returned as cleaned, without trimming. Either regex throws if it runs
            // past 1.5 seconds.
            string ret = (tokens.Length < 2) ? name : string.Join("", tokens.Select(s => s[0]));

            // This caps the result at five characters, so "Nebulae" becomes "Nebul".
            return ret.Length > 5 ? ret.Substring(0, 5) : ret;
        }
    }
}
