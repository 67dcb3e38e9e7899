/*
 * Drives the real forms end to end. Each test creates frmMain, selects list rows, clicks buttons
 * with PerformClick, fills the input window's controls by name, and reads the sheet text box from
 * the open form named frmRecipe. Expected values are taken from the same data files the program
 * reads, so the checks follow whatever rows those files hold, as long as each file has at least
 * two rows. xUnit builds a new instance for every test, so the constructor and Dispose run around
 * each one: they move the user's defaults file aside and close every open form. Because Start
 * shows a new frmMain, whose Load clears and refills the lists in variables, edits a test makes to
 * those lists last only until the next Start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenteRix;
using Xunit;

namespace FenteRix.Tests
{
    /// <summary>
    /// Each job run as the program joins its forms: frmMain created as Program.Main creates it,
    /// controls found by name, buttons clicked, the sheet read from Application.OpenForms.
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// This is the ruled line the sheet prints above and below the recipe name, and it is
        /// compared character for character.
        /// </summary>
        const string Rule = "=====================================================";
        /// <summary>
        /// The path is joined with backslashes under the Personal folder, the same file the input
        /// window's save button is checked to write.
        /// </summary>
        static readonly string DefaultsFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
            + "\\Zalderex.org\\FenteRix\\defaults.dat";
        /// <summary>
        /// This stays null when no defaults file existed before the test; Dispose then deletes any
        /// file the test wrote instead of restoring one.
        /// </summary>
        readonly byte[] userDefaults;

        // The user's own defaults file is put aside, so each test starts without one, and put
        // back afterwards.
        public JobTests()
        {
            if (File.Exists(DefaultsFile))
            {
                userDefaults = File.ReadAllBytes(DefaultsFile);
                File.Delete(DefaultsFile);
            }
        }

        public void Dispose()
        {
            // The forms are copied to a list first, because closing a form removes it from
            // OpenForms while the loop would still be walking it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            if (userDefaults != null)
                File.WriteAllBytes(DefaultsFile, userDefaults);
            else if (File.Exists(DefaultsFile))
                File.Delete(DefaultsFile);
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // The search covers nested containers, and Single throws when no control or more than
            // one control has the name, so a renamed control fails the test at the lookup.
            return (T)form.Controls.Find(name, true).Single();
        }

        static Form Open(string name)
        {
            // This returns null when no form with that name is open, which the tests use to check
            // that a window has closed; it throws if two are open.
            return Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.Name == name);
        }

        static string[] Data(string file)
        {
            return File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
        }

        /// <summary>
        /// Data-file numbers are parsed with the invariant culture, the same way ReadRecipes parses
        /// them.
        /// </summary>
        static double D(string s)
        {
            return double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
        }

        static frmMain Start()
        {
            frmMain main = new frmMain();
            main.Show();
            return main;
        }

        static Form Choose(frmMain main, string list, string button, int row)
        {
            // Setting SelectedIndex stands in for a user choosing the row, and the button then
            // opens the input window. Choose returns null if no window opened.
            Find<ListBox>(main, list).SelectedIndex = row;
            Find<Button>(main, button).PerformClick();
            return Open("ShowRecipeInput");
        }

        static void Fill(Form input, string nicBase, string ratio, string target, string amount)
        {
            Find<TextBox>(input, "txtMGNic").Text = nicBase;
            // A null ratio leaves no item chosen, which the failing-mix test relies on.
            Find<ComboBox>(input, "cmbPGVGPercentage").SelectedItem = ratio;
            Find<TextBox>(input, "txtNicStrength").Text = target;
            Find<TextBox>(input, "txtAmoutToMake").Text = amount;
        }

        static string[] Sheet()
        {
            // CRLF is turned into LF before the split, so the lines compare without a trailing
            // '\r'. This throws if frmRecipe is not open.
            return Find<TextBox>(Open("frmRecipe"), "txtResultingRecipe").Text.Replace("\r\n", "\n").Split('\n');
        }

        static void AssertLine(string label, double ml, string line)
        {
            // The label is the text before the first tab with its padding trimmed, and the amount
            // is the text after the last tab, compared to six decimal places.
            Assert.Equal(label, line.Substring(0, line.IndexOf('\t')).TrimEnd());
            Assert.EndsWith(" ml", line);
            Assert.Equal(ml, double.Parse(line.Substring(line.LastIndexOf('\t') + 1).Replace(" ml", "")), 6);
        }

        /// <summary>
        /// Mixes the recipe in the given row of the data file at 36 mg 50PG / 50VG to 6 mg, 100 ml,
        /// and checks the sheet against that row: 100 ml makes each percentage its ml.
        /// </summary>
        static void AssertSheetOfRow(string file, string list, string button, int row)
        {
            // One row index serves both the file line and the list row, because ReadRecipes keeps
            // file order.
            string[] f = Data(file)[row].Split('|');
            Form input = Choose(Start(), list, button, row);
            Fill(input, "36", "50PG / 50VG", "6", "100");
            Find<Button>(input, "cmdShowRecipe").PerformClick();

            string[] lines = Sheet();
            // Worked example: turning a 36 mg base into 6 mg needs 100 / (36 / 6) = 16.67 ml of
            // base in 100 ml. Total adds up all eleven slot percentages, and at 100 ml each
            // percentage is also that slot's ml.
            double nic = 100 / (36 / 6.0), total = 0;
            List<int> named = new List<int>();
            for (int s = 0; s < 11; s++)
            {
                total += D(f[4 + 2 * s]);
                if (f[3 + 2 * s] != "")
                    named.Add(s);
            }
            // The row must have named slots and empty ones, so the test shows that empty slots are
            // left off the sheet while named ones keep their order.
            Assert.True(named.Count >= 2 && named.Count < 11, "the row should use some slots and leave others empty");
            Assert.Equal(new[] { Rule, f[0], Rule, "" }, lines.Take(4));
            AssertLine("Nicotine Base:", nic, lines[4]);
            // With a 50/50 base, half of the base and half of the flavour total come off each of
            // PG and VG; for PG 30 with 7 % flavour that is 30 − 8.33 − 3.5 = 18.17 ml.
            AssertLine("PG:", D(f[1]) - nic / 2 - total / 2, lines[5]);
            AssertLine("VG:", D(f[2]) - nic / 2 - total / 2, lines[6]);
            Assert.Equal("", lines[7]);
            for (int i = 0; i < named.Count; i++)
                AssertLine(f[3 + 2 * named[i]] + ":", D(f[4 + 2 * named[i]]), lines[8 + i]);
            // After the slots, the sheet must end with exactly one blank line and then the notes
            // field.
            Assert.Equal(new[] { "", f[25] }, lines.Skip(8 + named.Count));
        }

        [Fact]
        public void Start_ListsEveryRecipeOfBothFilesInFileOrder()
        {
            frmMain main = Start();
            Assert.Equal(Data("Recipes.txt").Select(l => l.Split('|')[0]),
                Find<ListBox>(main, "lstRecipes").Items.Cast<string>());
            Assert.Equal(Data("FinishedRecipes.txt").Select(l => l.Split('|')[0]),
                Find<ListBox>(main, "lstFinishedRecipes").Items.Cast<string>());
            Assert.True(Find<ListBox>(main, "lstRecipes").Items.Count >= 2);
            Assert.True(Find<ListBox>(main, "lstFinishedRecipes").Items.Count >= 2);
        }

        [Fact]
        public void ChoosingARecipe_OpensTheInputWindowWithTheRatios()
        {
            frmMain main = Start();
            // The ratios run from 0PG / 100VG to 100PG / 0VG in steps of 10, eleven items in all.
            string[] ratios = Enumerable.Range(0, 11).Select(i => i * 10 + "PG / " + (100 - i * 10) + "VG").ToArray();
            foreach (string[] pick in new[] { new[] { "lstRecipes", "cmdMakeRecipe" }, new[] { "lstFinishedRecipes", "cmdMakeFinished" } })
            {
                // Row 1 of each list is used, with one main form opening both input windows in
                // turn.
                Form input = Choose(main, pick[0], pick[1], 1);
                Assert.NotNull(input);
                ComboBox ratio = Find<ComboBox>(input, "cmbPGVGPercentage");
                Assert.Equal(ratios, ratio.Items.Cast<string>());
                Assert.Equal("50PG / 50VG", ratio.SelectedItem);
                input.Close();
            }
        }

        [Fact]
        public void ShowRecipe_ForASavedRecipe_ShowsTheSheet()
        {
            AssertSheetOfRow("Recipes.txt", "lstRecipes", "cmdMakeRecipe", 0);
        }

        [Fact]
        public void ShowRecipe_ForAFinishedRecipe_ShowsTheSheetFromTheFLists()
        {
            AssertSheetOfRow("FinishedRecipes.txt", "lstFinishedRecipes", "cmdMakeFinished", 1);
        }

        [Fact]
        public void ShowRecipe_AMixThatCantBeMade_SaysWhyAndOpensNoSheet()
        {
            frmMain main = Start();
            // Row 0 is PG 30 / VG 70 with 7 % of flavour: 36 mg to 24 mg needs 66.67 ml of base.
            // An empty field, or a ratio typed in and not chosen (null), asks for the input.
            const string Input = "Can't calculate recipe, you need to enter numbers for MG Nic, NIC Strength and Amount To Make and choose a PG/VG Percentage";
            // Traced: with a 50/50 base, PG comes out at 30 − 33.33 − 3.5, below zero; with 0PG /
            // 100VG, VG comes out at 70 − 66.67 − 3.5, below zero. These two cases expect the
            // messages shown.
            var cases = new[] { new[] { "50PG / 50VG", "Can't calculate recipe, you need to add more VG", "100" },
                new[] { "0PG / 100VG", "Cant calculate recipe, you need to add more PG", "100" },
                new[] { "50PG / 50VG", Input, "" }, new[] { null, Input, "100" } };
            foreach (string[] c in cases)
            {
                Form input = Choose(main, "lstRecipes", "cmdMakeRecipe", 0);
                Fill(input, "36", c[0], "24", c[2]);
                string said = null;
                // The click should block on a modal message box, whose message loop still delivers
                // Tick on this thread. The handler finds the box in OpenForms by type name, takes
                // its first private string field starting with "Can", and closes the box so the
                // click can return.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        said = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(fi => fi.FieldType == typeof(string)).Select(fi => (string)fi.GetValue(box))
                            .FirstOrDefault(t => t != null && t.StartsWith("Can"));
                        box.Close();
                    }
                };
                timer.Start();
                Find<Button>(input, "cmdShowRecipe").PerformClick();
                // The timer is stopped after each click so it cannot act during the next case; if
                // no box appeared, said stays null and the assert fails.
                timer.Stop();
                Assert.Equal(c[1], said);
                // A mix that cannot be made opens no sheet and leaves the same input window open,
                // unlike a successful mix, which closes it.
                Assert.Null(Open("frmRecipe"));
                Assert.Same(input, Open("ShowRecipeInput"));
                input.Close();
            }
            // The failed mixes leave nothing behind in the next one's total.
            Form next = Choose(main, "lstRecipes", "cmdMakeRecipe", 0);
            Fill(next, "36", "50PG / 50VG", "6", "100");
            Find<Button>(next, "cmdShowRecipe").PerformClick();
            // The result is 30 − 8.33 − 3.5 = 18.17 only if the failed cases added nothing to the
            // flavour total.
            AssertLine("PG:", 30 - 100 / 6.0 / 2 - 7 / 2.0, Sheet()[5]);
        }

        [Fact]
        public void SaveAsDefaults_FillsTheNextInputWindow()
        {
            frmMain main = Start();
            Form input = Choose(main, "lstRecipes", "cmdMakeRecipe", 0);
            // None of these values is the 36 / 50-50 / 6 / 100 mix used elsewhere, so finding them
            // again shows they were loaded from the file.
            Fill(input, "48", "70PG / 30VG", "3", "30");
            Find<Button>(input, "cmdSaveDefault").PerformClick();
            Assert.True(File.Exists(DefaultsFile));
            Find<Button>(input, "cmdClose").PerformClick();

            // The window opened from the other list, at row 0, gets the saved values too, so the
            // defaults are not tied to either list.
            input = Choose(main, "lstFinishedRecipes", "cmdMakeFinished", 0);
            Assert.Equal("48", Find<TextBox>(input, "txtMGNic").Text);
            Assert.Equal("70PG / 30VG", Find<ComboBox>(input, "cmbPGVGPercentage").SelectedItem);
            Assert.Equal("3", Find<TextBox>(input, "txtNicStrength").Text);
            Assert.Equal("30", Find<TextBox>(input, "txtAmoutToMake").Text);

            // A ratio typed in and not chosen is saved as typed, and the old file is not lost.
            ComboBox ratio = Find<ComboBox>(input, "cmbPGVGPercentage");
            // The choice is cleared before the text is typed, so the combo box holds only typed
            // text. The file then holds four key=value lines in a fixed order.
            ratio.SelectedIndex = -1;
            ratio.Text = "40/60";
            Find<Button>(input, "cmdSaveDefault").PerformClick();
            Assert.Equal(new[] { "MGNic=48", "NicStrength=3", "PGVGPercentage=40/60", "AmountToMake=30" }, File.ReadAllLines(DefaultsFile));
        }

        [Fact]
        public void CloseButtons_CloseTheirWindows()
        {
            frmMain main = Start();
            Form input = Choose(main, "lstRecipes", "cmdMakeRecipe", 0);
            Find<Button>(input, "cmdClose").PerformClick();
            Assert.Null(Open("ShowRecipeInput"));

            input = Choose(main, "lstRecipes", "cmdMakeRecipe", 0);
            Fill(input, "36", "50PG / 50VG", "6", "100");
            Find<Button>(input, "cmdShowRecipe").PerformClick();
            // Showing the sheet also closes the input window.
            Assert.Null(Open("ShowRecipeInput"));
            Find<Button>(Open("frmRecipe"), "cmdClose").PerformClick();
            Assert.Null(Open("frmRecipe"));

            Find<Button>(main, "cmdClose").PerformClick();
            // The main form was shown modeless, so closing it disposes it.
            Assert.True(main.IsDisposed);
        }

        /// <summary>
        /// The sheet pads each label by its length, colon included, so the amounts line up: under
        /// 8 characters six tabs, then one tab fewer for each 8 more, none from 48. A named slot at
        /// 0 % prints 0 ml and adds nothing to PG and VG. Checked in both the saved and the
        /// finished branch.
        /// </summary>
        [Fact]
        public void Sheet_PadsByLabelLength_AndA0PercentSlotAddsNothing()
        {
            // The two arrays pair up by index; for example, a label of length 23 falls in the 16
            // to 23 band and gets 4 tabs.
            int[] lengths = { 7, 8, 15, 16, 24, 32, 40, 47, 23, 48 };
            int[] tabs = { 6, 5, 5, 4, 3, 2, 1, 1, 4, 0 };
            foreach (bool finished in new[] { false, true })
            {
                frmMain main = Start();
                List<string>[] names = finished
                    ? new[] { variables.Flavor1F, variables.Flavor2F, variables.Flavor3F, variables.Flavor4F, variables.Flavor5F,
                        variables.Flavor6F, variables.Flavor7F, variables.Flavor8F, variables.Additive1F, variables.Additive2F, variables.Additive3F }
                    : new[] { variables.Flavor1, variables.Flavor2, variables.Flavor3, variables.Flavor4, variables.Flavor5,
                        variables.Flavor6, variables.Flavor7, variables.Flavor8, variables.Additive1, variables.Additive2, variables.Additive3 };
                List<double>[] percents = finished
                    ? new[] { variables.Flavor1PercentF, variables.Flavor2PercentF, variables.Flavor3PercentF, variables.Flavor4PercentF,
                        variables.Flavor5PercentF, variables.Flavor6PercentF, variables.Flavor7PercentF, variables.Flavor8PercentF,
                        variables.Additive1PercentF, variables.Additive2PercentF, variables.Additive3PercentF }
                    : new[] { variables.Flavor1Percent, variables.Flavor2Percent, variables.Flavor3Percent, variables.Flavor4Percent,
                        variables.Flavor5Percent, variables.Flavor6Percent, variables.Flavor7Percent, variables.Flavor8Percent,
                        variables.Additive1Percent, variables.Additive2Percent, variables.Additive3Percent };
                for (int s = 0; s < 10; s++)
                {
                    // Each name is one character shorter than its length entry, so adding the
                    // colon gives that length. Percentages 1 to 10 add up to 55 and print as the
                    // same number of ml.
                    names[s][0] = new string((char)('A' + s), lengths[s] - 1);
                    percents[s][0] = s + 1;
                }
                // "Nothing:" is 8 characters long, so it expects 5 tabs, and at 0 % it shows 0 ml.
                names[10][0] = "Nothing";
                percents[10][0] = 0;
                (finished ? variables.PGPercentF : variables.PGPercent)[0] = 50;
                (finished ? variables.VGPercentF : variables.VGPercent)[0] = 50;

                Form input = finished ? Choose(main, "lstFinishedRecipes", "cmdMakeFinished", 0)
                    : Choose(main, "lstRecipes", "cmdMakeRecipe", 0);
                Fill(input, "36", "50PG / 50VG", "6", "100");
                Find<Button>(input, "cmdShowRecipe").PerformClick();

                string[] lines = Sheet();
                for (int s = 0; s < 10; s++)
                {
                    Assert.Equal(names[s][0] + ":" + new string('\t', tabs[s]) + (s + 1) + " ml", lines[8 + s]);
                }
                Assert.Equal("Nothing:" + new string('\t', 5) + "0 ml", lines[18]);
                // 50 − 8.33 − 27.5 = 14.17, and the 0 % slot leaves the 55 unchanged.
                AssertLine("PG:", 50 - 100 / 6.0 / 2 - 55 / 2.0, lines[5]);
                Find<Button>(Open("frmRecipe"), "cmdClose").PerformClick();
                // The main form is closed in each pass, and the next pass's Start reloads the
                // files, which undoes this pass's edits to the lists.
                main.Close();
            }
        }
    }
}
