/*
 * Tests drive the launcher form through its named controls, each test on a fresh temporary game
 * folder that a bash script lays out and that then becomes the process's current folder, so
 * relative paths such as "config.txt" resolve inside it. A Windows Forms timer closes every open
 * form other than Form1 and records its caption, so tests can check which message boxes appeared
 * without any blocking. Dispose stops the timer, kills any left4dead2 process a launch left
 * running, leaves the folder and deletes it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// the launcher reads the process's current folder: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace L4D2_lan.Tests
{
    public class LauncherTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one instance per test, so each test gets its own folder; the "N" format
        /// gives 32 hex digits with no dashes.
        /// </summary>
        private readonly string jeu = Path.Combine(Path.GetTempPath(), "l4d2-" + Guid.NewGuid().ToString("N"));
        // captions of the message boxes the launcher showed; a timer closes each one
        private readonly List<string> boites = new List<string>();
        /// <summary>
        /// this is the Windows Forms timer, so it ticks on the UI thread only while messages are
        /// pumped, which happens inside a modal message box's own loop; that is how a box opened
        /// mid-call still gets closed.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };

        public LauncherTests()
        {
            // the stand-in game folder, laid out by the same script as README's start
            string racine = AppDomain.CurrentDomain.BaseDirectory;
            // climbs from the test binary folder toward the root until stubs/game-folder.sh is
            // found; trimming the slash makes GetDirectoryName drop a whole folder rather than
            // just the trailing separator.
            while (!File.Exists(Path.Combine(racine, "stubs", "game-folder.sh")))
                racine = Path.GetDirectoryName(racine.TrimEnd('/'));
            // the script path is relative, so it runs from the folder where it was found; it
            // receives the target folder and the binary folder.
            Process script = Process.Start(new ProcessStartInfo("bash", "stubs/game-folder.sh " + jeu + " " + AppDomain.CurrentDomain.BaseDirectory) { WorkingDirectory = racine, UseShellExecute = false });
            script.WaitForExit();
            // a failing script stops the test before any form is built.
            Assert.Equal(0, script.ExitCode);
            Directory.SetCurrentDirectory(jeu);
            timer.Tick += (s, e) =>
            {
                // ToList takes a copy first, because closing a form removes it from OpenForms
                // while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
                {
                    boites.Add(f.Text);
                    f.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            // runs before the folder is deleted, since a launch test may leave the game running.
            foreach (Process p in Process.GetProcessesByName("left4dead2"))
                p.Kill();
            // steps out of the folder so it is no longer the working directory when it is deleted
            // recursively.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(jeu, true);
        }

        /// <summary>
        /// searches nested controls too and takes the first match; with no match the indexer
        /// throws, and a wrong type fails the cast.
        /// </summary>
        private static T Ctl<T>(Form f, string nom) where T : Control
        {
            return (T)f.Controls.Find(nom, true)[0];
        }

        [Fact]
        public void Demarrage()
        {
            using (Form1 f = new Form1())
            {
                Assert.Equal(new[] { "Launcher", "Network", "Server", "Updates" }, Ctl<TabControl>(f, "tabControl1").TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal("Campaign:", Ctl<Label>(f, "label1").Text);
                Assert.Equal("Expert", Ctl<RadioButton>(f, "radioButton4").Text);
                // thirteen campaigns load, with the first one selected.
                Assert.Equal(13, Ctl<ListBox>(f, "listBoxCamp").Items.Count);
                Assert.Equal("Dead Center", Ctl<ListBox>(f, "listBoxCamp").Text);
                Assert.Equal(9, Ctl<ComboBox>(f, "cbMode").Items.Count);
                Assert.Equal("Custom mutations", Ctl<ComboBox>(f, "cbMode").GetItemText(Ctl<ComboBox>(f, "cbMode").Items[8]));
                Assert.NotNull(Ctl<PictureBox>(f, "pictureBox1").Image);
            }
            // a normal start shows no message box.
            Assert.Empty(boites);
            // without the mutation addon the mode list drops from 9 entries to 7, and the
            // constructor shows exactly one box, closed by the timer.
            File.Delete("left4dead2/addons/mutationmod.vpk");
            using (Form1 f = new Form1())
                Assert.Equal(7, Ctl<ComboBox>(f, "cbMode").Items.Count);
            Assert.Equal(new[] { "Left 4 Dead 2 Launcher" }, boites);
        }

        [Fact]
        public void LancementLAN()
        {
            string autoexec = File.ReadAllText("left4dead2_dlc1/cfg/autoexec.cfg");
            using (Form1 f = new Form1())
            {
                // shown so the controls are created and react to selection changes as they would
                // in use.
                f.Show();
                Ctl<ListBox>(f, "listBoxCamp").SelectedIndex = 7;
                Ctl<ComboBox>(f, "cbMode").SelectedIndex = 4;
                Ctl<ListBox>(f, "listBoxMap").SelectedIndex = 0;
                Ctl<RadioButton>(f, "radioButton4").Checked = true;
                Ctl<TextBox>(f, "tbPara").Text = "-novid";
                Ctl<Button>(f, "buttonLancerLAN").PerformClick();
                // waits at most 50 × 100 ms = 5 s for the launched program to write its log.
                for (int i = 0; i < 50 && !File.Exists("left4dead2.log"); i++)
                    System.Threading.Thread.Sleep(100);
                // campaign 7 gives c8m1_apartment, mode 4 gives versus, and the fourth difficulty
                // button gives Impossible.
                Assert.Equal("sv_cheats 0\nmap c8m1_apartment versus\nz_difficulty Impossible\n", File.ReadAllText("left4dead2_dlc1/cfg/launcherexec.cfg"));
                // the player's autoexec is copied to autoexec2 before autoexec is rewritten to
                // exec launcherexec.cfg.
                Assert.Equal(autoexec, File.ReadAllText("left4dead2_dlc1/cfg/autoexec2.cfg"));
                Assert.Contains("exec launcherexec.cfg", File.ReadAllText("left4dead2_dlc1/cfg/autoexec.cfg"));
                Assert.Contains("parameter=-novid", File.ReadAllLines("config.txt"));
                // existence alone doesn't mean the log is fully written, hence the extra pause.
                System.Threading.Thread.Sleep(200);
                Assert.Equal("-novid +sv_lan 1 +hostname L4D2 LAN Server\n", File.ReadAllText("left4dead2.log"));
                Assert.Empty(boites);

                // the stand-in still runs: a second click changes nothing
                Ctl<ComboBox>(f, "cbMode").SelectedIndex = 0;
                Ctl<TextBox>(f, "tbPara").Text = "-other";
                File.Delete("left4dead2.log");
                Ctl<Button>(f, "buttonLancerLAN").PerformClick();
                // with the game still running, the click shows one box and writes no files:
                // launcherexec keeps versus, config keeps -novid, and no log appears.
                Assert.Equal(new[] { "Left 4 Dead 2 Launcher" }, boites);
                Assert.Contains("map c8m1_apartment versus", File.ReadAllText("left4dead2_dlc1/cfg/launcherexec.cfg"));
                Assert.Contains("parameter=-novid", File.ReadAllLines("config.txt"));
                Assert.False(File.Exists("left4dead2.log"));

                // once the game has ended, launching again keeps the player's own autoexec in the backup
                foreach (Process p in Process.GetProcessesByName("left4dead2"))
                    p.Kill();
                // gives the killed process time to exit before the next launch.
                System.Threading.Thread.Sleep(200);
                Ctl<Button>(f, "buttonLancerLAN").PerformClick();
                // mode 0 is now applied, giving coop.
                Assert.Contains("map c8m1_apartment coop", File.ReadAllText("left4dead2_dlc1/cfg/launcherexec.cfg"));
                Assert.Equal(autoexec, File.ReadAllText("left4dead2_dlc1/cfg/autoexec2.cfg"));
            }
        }

        [Fact]
        public void ChapitresSelonLeMode()
        {
            using (Form1 f = new Form1())
            {
                f.Show();
                ListBox camp = Ctl<ListBox>(f, "listBoxCamp");
                ComboBox mode = Ctl<ComboBox>(f, "cbMode");
                // the map list is bound to rows with a "map" column, so its items are DataRowView
                // objects.
                Func<string[]> chapitres = () => Ctl<ListBox>(f, "listBoxMap").Items.Cast<System.Data.DataRowView>().Select(r => r["map"].ToString()).ToArray();
                camp.SelectedIndex = 4;
                mode.SelectedIndex = 2;
                // campaign 4 lists four maps for mode 2 but only two for mode 3.
                Assert.Equal(new[] { "c4m1_milltown_a", "c4m5_milltown_escape", "c4m2_sugarmill_a", "c4m3_sugarmill_b" }, chapitres());
                mode.SelectedIndex = 3;
                Assert.Equal(new[] { "c4m1_milltown_a", "c4m2_sugarmill_a" }, chapitres());
                // Versus Survival ("vs"): survival maps
                mode.SelectedIndex = 7;
                // mode 7 enables the mutation list; entry 16 picks the mutation.
                Assert.True(Ctl<ComboBox>(f, "cbMut").Enabled);
                Ctl<ComboBox>(f, "cbMut").SelectedIndex = 16;
                Assert.Equal(4, chapitres().Length);
                // custom mutation 40 ("c"): scavenge maps
                mode.SelectedIndex = 8;
                Assert.False(Ctl<ComboBox>(f, "cbMut").Enabled);
                Ctl<ComboBox>(f, "comboBoxMutC").SelectedIndex = 39;
                Assert.Equal(2, chapitres().Length);
                // The Passing has no scavenge maps
                camp.SelectedIndex = 1;
                mode.SelectedIndex = 3;
                Assert.Empty(chapitres());
            }
            Assert.Empty(boites);
        }

        [Fact]
        public void ChangerLangue()
        {
            // lines are key=value; the copy changes only keys 270 and 1, which the second form
            // shows on tabPage1 and cbMode.
            File.WriteAllLines("lang/Test.txt", File.ReadAllLines("lang/English.txt").Select(l => l.StartsWith("270=") ? "270=Lanceur" : l.StartsWith("1=") ? "1=Campagne" : l));
            // a launch parameter that holds "lang" stays when the language changes
            File.WriteAllLines("config.txt", File.ReadAllLines("config.txt").Select(l => l.StartsWith("parameter=") ? "parameter=-language french" : l));
            using (Form1 f = new Form1())
            {
                ComboBox langues = Ctl<ComboBox>(f, "cbLangLauncher");
                // languages come from the lang folder; sorting makes the check independent of file
                // order.
                Assert.Equal(new[] { "English", "Test" }, langues.Items.Cast<string>().OrderBy(l => l));
                Assert.Equal("English", langues.Text);
                // changerLang is private, so it is reached by reflection with the language name.
                typeof(Form1).GetMethod("changerLang", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { "Test" });
            }
            // a new form rereads the files, showing that the choice was saved.
            using (Form1 f = new Form1())
            {
                Assert.Equal("Lanceur", Ctl<TabPage>(f, "tabPage1").Text);
                Assert.Equal("Campagne", Ctl<ComboBox>(f, "cbMode").Text);
                Assert.Equal("Test", Ctl<ComboBox>(f, "cbLangLauncher").Text);
                Assert.Equal("-language french", Ctl<TextBox>(f, "tbPara").Text);
            }
            Assert.Empty(boites);
        }

        [Fact]
        public void NomDuServeur()
        {
            // config.txt holds at least three lines, the hostname on the second.
            string[] config = File.ReadAllLines("config.txt");
            using (Form1 f = new Form1())
            {
                f.Show();
                Ctl<TabControl>(f, "tabControl1").SelectedIndex = 1;
                Ctl<TextBox>(f, "tbName").Text = "Mon serveur";
                Ctl<Button>(f, "buttonName").PerformClick();
            }
            // only the hostname line changes; the other two lines are kept as they were.
            Assert.Equal(new[] { config[0], "hostname=Mon serveur", config[2] }, File.ReadAllLines("config.txt"));
            using (Form1 f = new Form1())
                Assert.Equal("Mon serveur", Ctl<TextBox>(f, "tbName").Text);
            Assert.Empty(boites);
        }
    }
}
