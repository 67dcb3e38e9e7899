/*
 * Reads two '|'-separated recipe files from the program folder into lists held by variables, shows
 * each recipe's name in one of two list boxes, and opens the input window for the chosen row. A
 * list box row number is also the index into every one of those lists, because ReadRecipes adds
 * exactly one entry to each list and one list item for each line. Before the input window is
 * created, the chosen index and the list it came from are stored in variables.RecipeIndex and
 * variables.FinishedRecipe. The close button closes this form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace FenteRix
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads both recipe files that ship beside the program into the lists in variables and
        /// lists the recipes by name, in file order.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // The arrays hold the same list objects that variables holds, so ReadRecipes fills
            // them in place; the names and percentages must be in the same slot order, because
            // slot s reads fields 3 + 2s and 4 + 2s.
            ReadRecipes("Recipes.txt", lstRecipes, variables.RecipeName, variables.PGPercent, variables.VGPercent,
                new[] { variables.Flavor1, variables.Flavor2, variables.Flavor3, variables.Flavor4,
                    variables.Flavor5, variables.Flavor6, variables.Flavor7, variables.Flavor8,
                    variables.Additive1, variables.Additive2, variables.Additive3 },
                new[] { variables.Flavor1Percent, variables.Flavor2Percent, variables.Flavor3Percent, variables.Flavor4Percent,
                    variables.Flavor5Percent, variables.Flavor6Percent, variables.Flavor7Percent, variables.Flavor8Percent,
                    variables.Additive1Percent, variables.Additive2Percent, variables.Additive3Percent },
                variables.Notes);
            // The F lists get the same field layout, read from the second file.
            ReadRecipes("FinishedRecipes.txt", lstFinishedRecipes, variables.RecipeNameF, variables.PGPercentF, variables.VGPercentF,
                new[] { variables.Flavor1F, variables.Flavor2F, variables.Flavor3F, variables.Flavor4F,
                    variables.Flavor5F, variables.Flavor6F, variables.Flavor7F, variables.Flavor8F,
                    variables.Additive1F, variables.Additive2F, variables.Additive3F },
                new[] { variables.Flavor1PercentF, variables.Flavor2PercentF, variables.Flavor3PercentF, variables.Flavor4PercentF,
                    variables.Flavor5PercentF, variables.Flavor6PercentF, variables.Flavor7PercentF, variables.Flavor8PercentF,
                    variables.Additive1PercentF, variables.Additive2PercentF, variables.Additive3PercentF },
                variables.NotesF);
        }

        /// <summary>
        /// One recipe a line, the fields split on '|': name, PG %, VG %, then flavour 1 to 8 and
        /// additive 1 to 3 each as name and %, then the notes. Percentages use a '.' for decimals.
        /// </summary>
        private static void ReadRecipes(string file, ListBox list, List<string> name, List<double> pg, List<double> vg,
            List<string>[] slots, List<double>[] slotPercents, List<string> notes)
        {
            // Every list is emptied first, so each one ends with exactly one entry per line of the
            // file and a shared index lines up across them.
            name.Clear();
            pg.Clear();
            vg.Clear();
            notes.Clear();
            for (int s = 0; s < slots.Length; s++)
            {
                slots[s].Clear();
                slotPercents[s].Clear();
            }

            // Every line becomes a recipe. A missing file, a line with too few fields, or a
            // percentage that is not a number throws out of Load.
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file)))
            {
                string[] f = line.Split('|');
                name.Add(f[0]);
                pg.Add(double.Parse(f[1], CultureInfo.InvariantCulture));
                vg.Add(double.Parse(f[2], CultureInfo.InvariantCulture));
                for (int s = 0; s < slots.Length; s++)
                {
                    // Worked example: there are 11 slots, so slot 0 reads fields 3 and 4, slot 10
                    // reads fields 23 and 24, and the notes come from field 25, which means a line
                    // needs 26 fields.
                    slots[s].Add(f[3 + 2 * s]);
                    slotPercents[s].Add(double.Parse(f[4 + 2 * s], CultureInfo.InvariantCulture));
                }
                notes.Add(f[3 + 2 * slots.Length]);
                // Only the name goes into the list box; its position matches the index into every
                // list filled above.
                list.Items.Add(f[0]);
            }
        }

        private void cmdMakeRecipe_Click(object sender, EventArgs e)
        {
            OpenRecipeInput(lstRecipes, false);
        }

        private void cmdMakeFinished_Click(object sender, EventArgs e)
        {
            OpenRecipeInput(lstFinishedRecipes, true);
        }

        /// <summary>
        /// Opens the input window for the row chosen in the list; nothing happens while no row is
        /// chosen.
        /// </summary>
        private void OpenRecipeInput(ListBox list, bool finished)
        {
            // SelectedIndex is -1 when no row is chosen.
            if (list.SelectedIndex < 0)
                return;
            // Both shared values are set before the window exists, so they are in place whenever
            // that window reads them.
            variables.RecipeIndex = list.SelectedIndex;
            variables.FinishedRecipe = finished;
            ShowRecipeInput frm = new ShowRecipeInput();
            frm.frm2 = this;
            // Show is modeless, so the main form stays usable; each later click overwrites the
            // shared index before it opens another window.
            frm.Show();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
