/*
 * Runs a Windows Forms window for a stream broadcast. It fills a grid with live Twitch streams for
 * a configured game, plays a chosen channel by starting livestreamer through a hidden cmd, and
 * passes the title, casting, team names, scores and logos on to Assets. Every service address and
 * key comes from AppSettings. A Challonge tournament id typed into its box loads the participants
 * into both team combo boxes and stores the result in _challongeApi, which the combo handlers
 * read, so a tournament has to be loaded before a team is picked. The score buttons change the
 * counters held in _assets, then write them out and update the labels.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StreamPicker
{
    public partial class StreamPicker : Form
    {
        /// <summary>
        /// Set only by textBoxChallonge_Enter from the value ParticipantList returns, and null
        /// until a tournament has been loaded.
        /// </summary>
        private ChallongeAPI _challongeApi;
        /// <summary>
        /// One Process object is reused for every launch, and RunStream replaces its StartInfo
        /// before each Start.
        /// </summary>
        private readonly Process _process = new Process();
        /// <summary>
        /// Holds both score counters and the targets that every handler passes to
        /// Assets.WriteToAsset.
        /// </summary>
        private Assets _assets = new Assets();

        public StreamPicker()
        {
            InitializeComponent();
            // The grid is filled once at start-up, and later loads come from the Refresh button.
            StreamList();
            // On process exit, OnExit kills the player if it finds one.
            AppDomain.CurrentDomain.ProcessExit += OnExit;
        }

        /// <summary>
        /// Returns the first running process named mpc-hc64 whose main window title contains
        /// "stdin", or null when none matches.
        /// </summary>
        private static Process FindPlayerProcess()
        {
            return Process.GetProcesses().FirstOrDefault(instance =>
                instance.ProcessName == "mpc-hc64" && instance.MainWindowTitle.Contains("stdin"));
        }

        private void RunStream(string name)
        {
            // Only names made of letters, digits and underscores get through, because the name is
            // pasted into a cmd.exe command line. A null, empty or other name returns before
            // anything is started or killed. For example, "some_channel" passes, but "a b" or
            // "x&y" is dropped.
            if (name == null || !Regex.IsMatch(name, "^[A-Za-z0-9_]+$")) return;
            // The old player is looked up before the launch, so the new player can't be the one
            // found and killed. It is killed only after Start, which keeps the old stream up until
            // the new command has started.
            var oldRunner = FindPlayerProcess();
            // cmd runs hidden, and /C makes it exit once the livestreamer command returns.
            var livestreamer = new ProcessStartInfo
            {
                WindowStyle = ProcessWindowStyle.Hidden,
                FileName = "cmd.exe",
                Arguments = $"/C livestreamer twitch.tv/{name} source --hls-live-edge 1"
            };

            _process.StartInfo = livestreamer;
            _process.Start();
            oldRunner?.Kill();
        }

        public void StreamList()
        {
            // Asks for up to 100 live streams of the configured game, with the client id sent as a
            // query parameter.
            var twitchRequest = $"{ConfigurationManager.AppSettings["TwitchApiUrl"]}/streams?limit=100&game={ConfigurationManager.AppSettings["TwitchGame"]}&client_id={ConfigurationManager.AppSettings["TwitchClientId"]}";

            if (!(WebRequest.Create(twitchRequest) is HttpWebRequest request)) return;
            request.Method = "GET";
            request.Accept = "application/json";
            // GetResponse throws on HTTP error statuses and when the service can't be reached; the
            // list is then left empty, so the window still opens.
            WebResponse webResponse;
            try
            {
                // GetResponse throws on HTTP error statuses and when the service can't be reached.
                // The grid is then left as it is, so the window still opens.
                webResponse = request.GetResponse();
            }
            catch (WebException)
            {
                return;
            }
            if (!(webResponse is HttpWebResponse response)) return;

            TwitchAPI twitchApi;
            using (var sr = new StreamReader(response.GetResponseStream()))
            {
                // The whole body is read into one string and handed to TwitchAPI to parse.
                twitchApi = new TwitchAPI(sr.ReadToEnd());
            }

            foreach (var stream in twitchApi.StreamList)
            {
                // Values are added by position, so their order must match the grid's columns
                // Quality, FPS, Title, TwitchID. The channel name lands in the button column that
                // OnNameClick reads. Rows are only appended, so any caller that reloads clears the
                // grid first.
                CurrentTwitch.Rows.Add(stream.Quality, stream.Fps, stream.Title, stream.Name);
            }

        }

        /// <summary>
        /// Fetches the participants of the given Challonge tournament, fills both team combo boxes
        /// with their names and returns the parsed list. It returns null when there is no HTTP
        /// response or no body. Both boxes are emptied before parsing, so they stay empty when the
        /// body is missing.
        /// </summary>
        public ChallongeAPI ParticipantList(string tournament)
        {
            var challongeRequest = $"{ConfigurationManager.AppSettings["ChallongeApiUrl"]}/tournaments/{tournament}/participants.json?api_key={ConfigurationManager.AppSettings["ChallongeApiKey"]}";

            if (!(WebRequest.Create(challongeRequest) is HttpWebRequest request)) return null;
            request.Method = "GET";
            request.Accept = "application/json";
            if (!(request.GetResponse() is HttpWebResponse response)) return null;

            comboBoxAlpha.Items.Clear();
            comboBoxAlpha.ResetText();
            comboBoxBravo.Items.Clear();
            comboBoxBravo.ResetText();

            ChallongeAPI challongeApi = null;
            using (var responseStream = response.GetResponseStream())
            {
                if (responseStream != null)
                {
                    // The body is read as a JSON array and handed to ChallongeAPI.
                    var reader = new JsonTextReader(new StreamReader(responseStream));
                    challongeApi = new ChallongeAPI(JArray.Load(reader));
                }
            }

            if (challongeApi == null) return null;
            // Both boxes get the same names in the same order.
            foreach (var participant in challongeApi.ParticipantList)
            {
                comboBoxAlpha.Items.Add(participant.Name);
                comboBoxBravo.Items.Add(participant.Name);
            }

            return challongeApi;
        }


        /// <summary>
        /// Zeroes both counters, blanks both names and writes the default logo for both teams, both
        /// in Assets and on the form. Clearing a name box raises its TextChanged handler if its
        /// text changes, and that handler writes the same empty name again.
        /// </summary>
        public void ResetTeams()
        {
            _assets.AlphaScoreNum = 0;
            _assets.BravoScoreNum = 0;
            Assets.WriteToAsset(_assets.AlphaName, "");
            Assets.WriteToAsset(_assets.AlphaScore, _assets.AlphaScoreNum.ToString());
            Assets.WriteToAsset(_assets.BravoName, "");
            Assets.WriteToAsset(_assets.BravoScore, _assets.BravoScoreNum.ToString());
            textBoxAlphaName.Text = "";
            labelAlphaScore.Text = "0";
            textBoxBravoName.Text = "";
            labelBravoScore.Text = "0";
            Assets.SaveImageToAsset(_assets.AlphaLogo, ConfigurationManager.AppSettings["DefaultLogoUrl"]);
            Assets.SaveImageToAsset(_assets.BravoLogo, ConfigurationManager.AppSettings["DefaultLogoUrl"]);
        }

        /// <summary>
        /// Runs when the process exits and kills the first matching player found, so a stream
        /// started here stops playing once the program ends.
        /// </summary>
        void OnExit(object sender, EventArgs e)
        {
            _assets = new Assets();
            var oldRunner = FindPlayerProcess();
            oldRunner?.Kill();
        }

        void OnNameClick(object sender, DataGridViewCellEventArgs e)
        {
             var dataGridView = (DataGridView) sender;
             // Only clicks in the button column count. RowIndex -1 is the header row, so clicks
             // there are ignored too. The button cell shows the channel name that StreamList put
             // there.
             if (!(dataGridView.Columns[e.ColumnIndex] is DataGridViewButtonColumn) || e.RowIndex < 0) return;
             var cell = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
             if (cell.FormattedValue == null) return;
             RunStream(cell.FormattedValue.ToString());

             Assets.WriteToAsset(_assets.Pov, cell.FormattedValue.ToString());
        }

        void OnRefreshClick(object sender, EventArgs e)
        {
            // StreamList appends rows, so the old rows are cleared first to avoid duplicates.
            CurrentTwitch.Rows.Clear();
            StreamList();
        }

        void OnTitleTextChanged(object sender, EventArgs e)
        {
             // Each change to the title box passes its full current text on to Assets, and the
             // casting and team name handlers below work the same way.
             var textBox = (TextBox) sender;
             Assets.WriteToAsset(_assets.Title, textBox.Text);
        }

        void OnCastingTextChanged(object sender, EventArgs e)
        {
            var textBox = (TextBox)sender;
            Assets.WriteToAsset(_assets.Casting, textBox.Text);
        }

        void OnAlphaNameTextChanged(object sender, EventArgs e)
        {
             var textBox = (TextBox) sender;
             Assets.WriteToAsset(_assets.AlphaName, textBox.Text);
        }

        void OnBravoNameTextChanged(object sender, EventArgs e)
        {
            var textBox = (TextBox)sender;
            Assets.WriteToAsset(_assets.BravoName, textBox.Text);
        }

        void OnAlphaRemoveClick(object sender, EventArgs e)
        {
            // The counter in _assets feeds both the written score and the label, so the new value
            // is stored before either of them is updated. The other three score buttons follow the
            // same steps.
            _assets.AlphaScoreNum = Assets.RemoveScore(_assets.AlphaScoreNum);
            Assets.WriteToAsset(_assets.AlphaScore, _assets.AlphaScoreNum.ToString());
            labelAlphaScore.Text = _assets.AlphaScoreNum.ToString();
        }

        void OnBravoRemoveClick(object sender, EventArgs e)
        {
            _assets.BravoScoreNum = Assets.RemoveScore(_assets.BravoScoreNum);
            Assets.WriteToAsset(_assets.BravoScore, _assets.BravoScoreNum.ToString());
            labelBravoScore.Text = _assets.BravoScoreNum.ToString();
        }

        void OnAlphaAddClick(object sender, EventArgs e)
        {
            _assets.AlphaScoreNum = Assets.AddScore(_assets.AlphaScoreNum);
            Assets.WriteToAsset(_assets.AlphaScore, _assets.AlphaScoreNum.ToString());
            labelAlphaScore.Text = _assets.AlphaScoreNum.ToString();
        }

        void OnBravoAddClick(object sender, EventArgs e)
        {
            _assets.BravoScoreNum = Assets.AddScore(_assets.BravoScoreNum);
            Assets.WriteToAsset(_assets.BravoScore, _assets.BravoScoreNum.ToString());
            labelBravoScore.Text = _assets.BravoScoreNum.ToString();
        }

        void OnResetClick(object sender, EventArgs e)
        {
            ResetTeams();
        }

        /// <summary>
        /// Zeroes only the two scores. Unlike ResetTeams, it keeps the names and logos.
        /// </summary>
        void OnClearClick(object sender, EventArgs e)
        {
            _assets.AlphaScoreNum = 0;
            Assets.WriteToAsset(_assets.AlphaScore, _assets.AlphaScoreNum.ToString());
            labelAlphaScore.Text = _assets.AlphaScoreNum.ToString();
            _assets.BravoScoreNum = 0;
            Assets.WriteToAsset(_assets.BravoScore, _assets.BravoScoreNum.ToString());
            labelBravoScore.Text = _assets.BravoScoreNum.ToString();
        }

        void ChannelName_Enter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            // SuppressKeyPress keeps the Return key from also reaching the text box.
            e.SuppressKeyPress = true;
            // The channel text is put into the Twitch popout chat address exactly as typed.
            TwitchChat.Navigate($"https://www.twitch.tv/{ChannelName.Text}/chat?popout=");
        }

        void StreamOverride_Enter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            e.SuppressKeyPress = true;
            // Plays a channel that isn't in the grid, under the same name check that RunStream
            // applies to grid clicks.
            RunStream(StreamOverride.Text);
        }

        private void comboBoxAlpha_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the logo URL by the participant's name; only participants with misc info are
            // in the dictionary, and the others get the default logo.
            Assets.SaveImageToAsset(_assets.AlphaLogo, _challongeApi.ParticipantDictionary.TryGetValue(comboBoxAlpha.SelectedItem.ToString(), out var alphaLogo) ? alphaLogo : ConfigurationManager.AppSettings["DefaultLogoUrl"]);
            // Setting the name box raises OnAlphaNameTextChanged, which passes the parsed name on
            // to Assets as well.
            textBoxAlphaName.Text = Assets.ParseName(comboBoxAlpha.SelectedItem.ToString());
        }

        private void comboBoxBravo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Assets.SaveImageToAsset(_assets.BravoLogo, _challongeApi.ParticipantDictionary.TryGetValue(comboBoxBravo.SelectedItem.ToString(), out var bravoLogo) ? bravoLogo : ConfigurationManager.AppSettings["DefaultLogoUrl"]);
            textBoxBravoName.Text = Assets.ParseName(comboBoxBravo.SelectedItem.ToString());
        }

        private void textBoxChallonge_Enter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            e.SuppressKeyPress = true;
            // Each Return reloads the participants and replaces the list that the combo handlers
            // read.
            _challongeApi = ParticipantList(textBoxChallonge.Text);
        }
    }
}
