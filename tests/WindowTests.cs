/*
 * Runs the real StreamPicker window against a local HTTP server and the programs in the stubs
 * folder, then checks the grid, the log and the overlay files it writes. StandIns is created once
 * for the whole class. It sets the working folder, puts stubs first on PATH, points
 * LIVESTREAMER_LOG at a file and waits until port 8717 accepts connections. Each test builds and
 * shows a new window and deletes the log first. The helpers find controls by name and call their
 * protected event methods through reflection. PlayedOnce then reads the log lines that a play
 * wrote.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace StreamPicker.Tests
{
    /// <summary>
    /// Starts the HTTP stand-in, puts stubs/ first on PATH and works in the test's output folder, where
    /// the overlay files go.
    /// </summary>
    public class StandIns : IDisposable
    {
        /// <summary>
        /// Four parent steps up from the test output folder, so the stubs folder must sit at that
        /// distance from the build output.
        /// </summary>
        private readonly string _stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
        private Process _server;

        public StandIns()
        {
            // Relative paths such as Assets/ and livestreamer.log in the tests resolve against
            // this folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory("Assets");
            // Prepending puts the stubs folder ahead of every other PATH entry, so a program found
            // there wins over any installed one.
            Environment.SetEnvironmentVariable("PATH", $"{_stubs}:{Environment.GetEnvironmentVariable("PATH")}");
            Environment.SetEnvironmentVariable("LIVESTREAMER_LOG", Path.GetFullPath("livestreamer.log"));
            Start();
        }

        public void Start()
        {
            _server = Process.Start(new ProcessStartInfo("python3", $"\"{_stubs}/server.py\"") { UseShellExecute = false });
            // Polls until a connection succeeds. The filter stops catching after 100 failed tries
            // of 100 ms each, about ten seconds, so a server that never listens fails the fixture
            // instead of hanging.
            for (var tries = 0; ; tries++)
            {
                try
                {
                    new TcpClient("127.0.0.1", 8717).Close();
                    return;
                }
                catch (SocketException) when (tries < 100)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            // Waiting for exit makes sure the process is gone before the refresh test calls Start
            // again on the same fixture.
            _server.Kill();
            _server.WaitForExit();
        }
    }

    /// <summary>
    /// IClassFixture shares one StandIns across the class, while xUnit creates a new WindowTests,
    /// and so a new window, for each test.
    /// </summary>
    public class WindowTests : IClassFixture<StandIns>, IDisposable
    {
        private readonly StandIns _standIns;
        private readonly StreamPicker _window = new StreamPicker();

        public WindowTests(StandIns standIns)
        {
            _standIns = standIns;
            // Clearing the log makes PlayedOnce see only the plays triggered by the current test.
            File.Delete("livestreamer.log");
            _window.Show();
        }

        public void Dispose()
        {
            _window.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested controls too, and Single throws if the name is missing or used
            // twice.
            return (T)_window.Controls.Find(name, true).Single();
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // Finds the non-public method whose single parameter has e's exact runtime type and
            // invokes it, as real input would. An exception thrown by a handler arrives wrapped in
            // TargetInvocationException.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        private void Enter(string box, string text)
        {
            Find<TextBox>(box).Text = text;
            Raise(Find<TextBox>(box), "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Waits up to about ten seconds for the log to appear. The extra 300 ms gives a second,
        /// unexpected play time to be written, so it shows up in the returned lines.
        /// </summary>
        private static string[] PlayedOnce()
        {
            for (var waited = 0; !File.Exists("livestreamer.log") && waited < 100; waited++)
                Thread.Sleep(100);
            Thread.Sleep(300);
            return File.ReadAllLines("livestreamer.log");
        }

        private static int LogoWidth(string team)
        {
            // Disposing the image releases the file, so later tests can overwrite or delete the
            // logo.
            using (var logo = Image.FromFile($"Assets/{team}Logo.png"))
                return logo.Width;
        }

        [Fact]
        public void ListsTheGamesStreamsAndRefreshListsThemAgain()
        {
            var grid = Find<DataGridView>("CurrentTwitch");
            Find<Button>("RefreshButton").PerformClick();

            var rows = grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
            // Each row joins its cells in column order: quality, fps, title, channel name.
            Assert.Equal(new[] { "1080p|60|Scrims all night|nova_quill", "720p|30|Ranked climb|Blue_Fox" }, rows);

            // Without the service the window still opens, and Refresh empties the list.
            _standIns.Dispose();
            try
            {
                // Creating a window while the server is down must not throw.
                new StreamPicker().Dispose();
                Find<Button>("RefreshButton").PerformClick();
                Assert.Equal(0, grid.Rows.Count);
            }
            finally
            {
                // Restarting in finally keeps the server up for the remaining tests, even if an
                // assertion failed.
                _standIns.Start();
            }
        }

        [Fact]
        public void TwitchIdButtonPlaysTheChannelAndWritesThePov()
        {
            File.Delete("Assets/Pov.txt");
            var grid = Find<DataGridView>("CurrentTwitch");
            // Row index -1 gives the header cell of column 3, the channel-name column.
            var header = grid.GetCellDisplayRectangle(3, -1, false);
            var click = new MouseEventArgs(MouseButtons.Left, 1, header.X + 5, header.Y + 5, 0);
            Raise(grid, "OnMouseDown", click);
            Raise(grid, "OnMouseUp", click);
            // A header click must neither play anything nor write the POV file.
            Assert.False(File.Exists("Assets/Pov.txt"));

            // The header click may have sorted the rows.
            var name = grid.Rows[1].Cells[3].Value;
            // A content click on row 1's name cell should play that channel and store its name.
            Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(3, 1));

            Assert.Equal(new[] { $"twitch.tv/{name} source --hls-live-edge 1" }, PlayedOnce());
            Assert.Equal(name, File.ReadAllText("Assets/Pov.txt"));
        }

        [Fact]
        public void EnterInTheTwitchBoxPlaysOnlyPlainChannelNames()
        {
            // The first name contains spaces and '&' and is rejected, so the only log line comes
            // from the second, plain name.
            Enter("StreamOverride", "nova & quill");
            Enter("StreamOverride", "nova_quill");

            Assert.Equal(new[] { "twitch.tv/nova_quill source --hls-live-edge 1" }, PlayedOnce());
        }

        [Fact]
        public void TextBoxesWriteTheirOverlayFiles()
        {
            // Setting Text alone, without Enter, is enough to write each overlay file.
            Find<TextBox>("textBoxTitle").Text = "Grand Final";
            Find<TextBox>("textBoxCasting").Text = "Nova Quill";
            Find<TextBox>("textBoxAlphaName").Text = "Wolf";
            Find<TextBox>("textBoxBravoName").Text = "Orcs";

            Assert.Equal("Grand Final", File.ReadAllText("Assets/Title.txt"));
            Assert.Equal("Nova Quill", File.ReadAllText("Assets/Casting.txt"));
            Assert.Equal("Wolf", File.ReadAllText("Assets/AlphaName.txt"));
            Assert.Equal("Orcs", File.ReadAllText("Assets/BravoName.txt"));
        }

        [Fact]
        public void ScoreButtonsChangeLabelsAndFiles()
        {
            // Alpha goes 0, 1, 2, 1. Bravo goes 0, 1, 0 and then stays at 0 because removing at
            // zero does nothing.
            Find<Button>("buttonAlphaAdd").PerformClick();
            Find<Button>("buttonAlphaAdd").PerformClick();
            Find<Button>("buttonAlphaRemove").PerformClick();
            Find<Button>("buttonBravoAdd").PerformClick();
            Find<Button>("buttonBravoRemove").PerformClick();
            Find<Button>("buttonBravoRemove").PerformClick();

            Assert.Equal("1", Find<Label>("labelAlphaScore").Text);
            Assert.Equal("1", File.ReadAllText("Assets/AlphaScore.txt"));
            Assert.Equal("0", Find<Label>("labelBravoScore").Text);
            Assert.Equal("0", File.ReadAllText("Assets/BravoScore.txt"));

            Find<Button>("buttonBravoAdd").PerformClick();
            // Clear zeroes both teams, including the point just added to Bravo.
            Find<Button>("buttonClear").PerformClick();

            Assert.Equal("0", Find<Label>("labelAlphaScore").Text);
            Assert.Equal("0", File.ReadAllText("Assets/AlphaScore.txt"));
            Assert.Equal("0", Find<Label>("labelBravoScore").Text);
            Assert.Equal("0", File.ReadAllText("Assets/BravoScore.txt"));
        }

        [Fact]
        public void EnterInTheTournamentBoxFillsBothTeamListsAndAnUnknownOneKeepsThem()
        {
            Enter("textBoxChallonge", "spring");

            var names = new[] { "Phoenix Rising", "Wolf", "Orcs" };
            Assert.Equal(names, Find<ComboBox>("comboBoxAlpha").Items.Cast<string>());
            Assert.Equal(names, Find<ComboBox>("comboBoxBravo").Items.Cast<string>());

            // An unknown tournament makes the key handler throw, and the reflection call surfaces
            // that as TargetInvocationException. The lists filled before are kept.
            Assert.Throws<TargetInvocationException>(() => Enter("textBoxChallonge", "unknown"));

            Assert.Equal(names, Find<ComboBox>("comboBoxBravo").Items.Cast<string>());
        }

        [Fact]
        public void PickingATeamSavesItsLogoAndShortName()
        {
            Enter("textBoxChallonge", "spring");

            // Index 0 is "Phoenix Rising", whose saved name is cut to "Phoe". Index 1 is "Wolf",
            // five characters or fewer, so it is kept whole.
            Find<ComboBox>("comboBoxAlpha").SelectedIndex = 0;
            Find<ComboBox>("comboBoxBravo").SelectedIndex = 1;

            Assert.Equal(32, LogoWidth("Alpha"));
            Assert.Equal("Phoe", Find<TextBox>("textBoxAlphaName").Text);
            Assert.Equal("Phoe", File.ReadAllText("Assets/AlphaName.txt"));
            Assert.Equal(40, LogoWidth("Bravo"));
            Assert.Equal("Wolf", File.ReadAllText("Assets/BravoName.txt"));

            // A participant without misc info gets the default logo.
            Find<ComboBox>("comboBoxBravo").SelectedIndex = 2;
            // Width 24 is the default logo's width, the same one Reset restores.
            Assert.Equal(24, LogoWidth("Bravo"));
            Assert.Equal("Orcs", File.ReadAllText("Assets/BravoName.txt"));
        }

        [Fact]
        public void ResetTeamsEmptiesNamesZeroesScoresAndPutsTheDefaultLogoBack()
        {
            Find<TextBox>("textBoxAlphaName").Text = "Wolf";
            Find<Button>("buttonBravoAdd").PerformClick();
            // Deleting both logos first shows that Reset writes them again instead of relying on
            // old files.
            File.Delete("Assets/AlphaLogo.png");
            File.Delete("Assets/BravoLogo.png");

            Find<Button>("buttonReset").PerformClick();

            Assert.Equal("", File.ReadAllText("Assets/AlphaName.txt"));
            Assert.Equal("0", Find<Label>("labelBravoScore").Text);
            Assert.Equal("0", File.ReadAllText("Assets/BravoScore.txt"));
            Assert.Equal(24, LogoWidth("Alpha"));
            Assert.Equal(24, LogoWidth("Bravo"));
        }
    }
}
