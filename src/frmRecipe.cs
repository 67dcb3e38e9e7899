/*
 * Shows one recipe as a text sheet in a read-only text box when the form loads, reading everything
 * from the static variables class. The Load handler takes the recipe index and the FinishedRecipe
 * flag. It writes the recipe name between two separator rules, then the nicotine base, PG and VG
 * amounts, then one line for each non-empty flavor and additive slot, and last the notes. The flag
 * only decides which name, ingredient-name and notes arrays are read; the ml amounts come from the
 * same shared fields in both cases. Each ingredient line is padded with a number of tabs chosen
 * from its name length, so the amounts line up in one column. Once the text is built, the shared
 * amount fields are set back to zero, so they have to be computed before this form is opened.
 */
using System;
using System.Windows.Forms;

namespace FenteRix
{
    public partial class frmRecipe : Form
    {
        /// <summary>
        /// Only builds the controls. All text in the box is written later by the Load handler, so
        /// nothing here depends on the shared recipe state.
        /// </summary>
        public frmRecipe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the whole sheet with successive AppendText calls on the empty text box, top to
        /// bottom, so the order of the calls is the order of the printed lines. It reads the
        /// amounts and then zeroes them through ResetVariables. Because of that, loading the form a
        /// second time without new amounts being assigned would print 0 ml for each ingredient.
        /// </summary>
        private void frmRecipe_Load(object sender, EventArgs e)
        {

            // Position of the chosen recipe in every parallel array of names and notes. The same
            // value is read again further down straight from variables.RecipeIndex, so both always
            // refer to the same entry.
            int i = variables.RecipeIndex;
            // Read once here and used twice: for the title line and for choosing the branch below.
            // The amounts printed under either branch are the same shared fields.
            bool bFinRecipe = variables.FinishedRecipe;

            //Recipe
            txtResultingRecipe.AppendText("=====================================================" +
                Environment.NewLine);
            // When the flag is false the title comes from RecipeName; when it is true it comes
            // from RecipeNameF, at the same index.
            if (bFinRecipe == false)
            {
                txtResultingRecipe.AppendText(variables.RecipeName[i] + Environment.NewLine);
            }
            else
            {
                // The index has to be valid for the F array as well, because the same index is
                // used whichever array the flag selects.
                txtResultingRecipe.AppendText(variables.RecipeNameF[i] + Environment.NewLine);
            }
            // The second rule is followed by an extra newline, which leaves one blank line between
            // the title block and the amounts.
            txtResultingRecipe.AppendText("=====================================================" +
                Environment.NewLine + Environment.NewLine);


            // The label plus its trailing space is 15 characters. That falls in the 8 to 15
            // character band that the flavor rows below pad with five tabs, so this amount starts
            // in the same column as theirs.
            txtResultingRecipe.AppendText("Nicotine Base: \t\t\t\t\t" + variables.NicML + " ml" + Environment.NewLine);
            // "PG: " is 4 characters, the under-8 band that the flavor rows pad with six tabs.
            // That is why this line gets one tab more than the nicotine line.
            txtResultingRecipe.AppendText("PG: \t\t\t\t\t\t" + variables.PGtoAdd + " ml" + Environment.NewLine);
            // The doubled newline leaves a blank line between the base liquids and the flavor
            // list.
            txtResultingRecipe.AppendText("VG: \t\t\t\t\t\t" + variables.VGtoAdd + " ml" + Environment.NewLine + Environment.NewLine);

            // Unfinished recipe: ingredient names are read from Flavor1 to Flavor8, Additive1 to
            // Additive3 and Notes at the recipe index. The amounts are read from flavor1ml to
            // flavor8ml and additive1ml to additive3ml.
            if (bFinRecipe == false)
            {


                //Flavors   Flavor 1..
                if (variables.Flavor1[variables.RecipeIndex].ToString() != "")
                {
                    // The colon is appended before the length is taken, so it counts toward the
                    // padding band. A 7-letter name becomes 8 characters and lands in the five-tab
                    // band rather than the six-tab band.
                    string sFlavor = variables.Flavor1[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Divides the length by 8 as a double, so the bands below split at whole
                    // multiples of 8 characters. Each band of 8 characters gets one tab fewer,
                    // which keeps the amount at roughly the same column.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       // Names shorter than 8 characters with the colon: "Mint:" is 5, 5/8 =
                       // 0.625, so six tabs are added.
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       // 8 to 15 characters: 8/8 = 1.0 matches here because the lower bound is
                       // inclusive, giving five tabs.
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       // 16 to 23 characters get four tabs, for example 20/8 = 2.5.
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       // 24 to 31 characters get three tabs, for example 24/8 = 3.0 exactly.
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       // 32 to 39 characters get two tabs.
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       // 40 to 47 characters get a single tab. For example, 47/8 = 5.875 still
                       // lands here.
                       sFlavor = sFlavor + "\t";
                   }
                   // Names of 48 or more characters including the colon match no band and get no
                   // tab, so the amount follows the colon directly. The amount comes from the
                   // shared flavor1ml field and is printed with its default string form, followed
                   // by " ml".
                   sFlavor = sFlavor + variables.flavor1ml + " ml" + Environment.NewLine;
                   // Each row is appended as one complete line with its own newline, so rows for
                   // skipped slots leave no blank lines behind.
                   txtResultingRecipe.AppendText(sFlavor);
                }

                // Second flavor slot, same layout as the first. A slot whose name is the empty
                // string at this index prints nothing at all.
                if (variables.Flavor2[variables.RecipeIndex].ToString() != "")
                {
                    // The row is built in a fresh local string for this block; nothing carries
                    // over from the first flavor's text.
                    string sFlavor = variables.Flavor2[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 17-letter name plus the colon is 18 characters, 18/8 = 2.25,
                    // which falls in the 2 to under 3 band and gets four tabs.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // The amount is paired with the slot by name only: the second flavor name is
                    // always printed with flavor2ml.
                    sFlavor = sFlavor + variables.flavor2ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Third flavor slot. Each slot is tested separately, so an empty second slot does
                // not stop the third from printing.
                if (variables.Flavor3[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Flavor3[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 15-letter name plus the colon is 16 characters, 16/8 = 2.0, so
                    // the 2 to under 3 band applies and four tabs are added.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Printed with flavor3ml, which ResetVariables zeroes afterwards along with
                    // the other amounts.
                    sFlavor = sFlavor + variables.flavor3ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Fourth flavor slot, same test and layout.
                if (variables.Flavor4[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Flavor4[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: "Lemon:" is 6 characters, 6/8 = 0.75, under 1, so six tabs are
                    // added, the same as "PG: ".
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount for the fourth slot, taken from flavor4ml.
                    sFlavor = sFlavor + variables.flavor4ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Fifth flavor slot.
                if (variables.Flavor5[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Flavor5[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 22-letter name plus the colon is 23 characters, 23/8 = 2.875,
                    // still under 3, so four tabs.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount for the fifth slot, taken from flavor5ml.
                    sFlavor = sFlavor + variables.flavor5ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Sixth flavor slot.
                if (variables.Flavor6[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Flavor6[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 31-letter name plus the colon is 32 characters, 32/8 = 4.0, so
                    // the 4 to under 5 band gives two tabs.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount for the sixth slot, taken from flavor6ml.
                    sFlavor = sFlavor + variables.flavor6ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Seventh flavor slot.
                if (variables.Flavor7[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Flavor7[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 39-letter name plus the colon is 40 characters, 40/8 = 5.0, so
                    // the last band adds one tab.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount for the seventh slot, taken from flavor7ml.
                    sFlavor = sFlavor + variables.flavor7ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Eighth and last flavor slot. The additives follow directly, with no separating
                // line.
                if (variables.Flavor8[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Flavor8[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 10-letter name plus the colon is 11 characters, 11/8 = 1.375, so
                    // five tabs are added.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount for the eighth slot, taken from flavor8ml.
                    sFlavor = sFlavor + variables.flavor8ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // The additive rows use the same local names and padding as the flavor rows. They
                // differ only in which name array and which ml field they read.
                if (variables.Additive1[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Additive1[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 3-letter name plus the colon is 4 characters, 4/8 = 0.5, so six
                    // tabs are added.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // The first additive's amount comes from additive1ml.
                    sFlavor = sFlavor + variables.additive1ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Second additive slot, skipped when its name is empty at this index.
                if (variables.Additive2[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Additive2[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 25-letter name plus the colon is 26 characters, 26/8 = 3.25, so
                    // three tabs are added.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount from additive2ml.
                    sFlavor = sFlavor + variables.additive2ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }
                // Third and last additive slot.
                if (variables.Additive3[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Additive3[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 35-letter name plus the colon is 36 characters, 36/8 = 4.5, so
                    // two tabs are added.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount from additive3ml.
                    sFlavor = sFlavor + variables.additive3ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Notes are appended as-is after one blank line, with no padding and no trailing
                // newline, so they are the last text in the box.
                txtResultingRecipe.AppendText(Environment.NewLine + variables.Notes[variables.RecipeIndex].ToString());
                // Runs only after every amount has been read for the text. Calling it earlier
                // would make all the lines above show zero.
                ResetVariables();
            }
            else  // Finished recipe - uses the fixed recipe portions
            {

                //Flavors
                if (variables.Flavor1F[variables.RecipeIndex].ToString() != "")
                {
                    // Finished recipe: names are read from the F arrays (Flavor1F and so on) at
                    // the same index, with the same padding bands as the other branch.
                    string sFlavor = variables.Flavor1F[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 12-letter name plus the colon is 13 characters, 13/8 = 1.625, so
                    // five tabs are added.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                   // The amount still comes from flavor1ml, the same shared field the unfinished
                   // branch uses. Only the names differ between the branches.
                   sFlavor = sFlavor + variables.flavor1ml + " ml" + Environment.NewLine;
                   txtResultingRecipe.AppendText(sFlavor);
                }

                // Second finished flavor slot.
                if (variables.Flavor2F[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Flavor2F[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 19-letter name plus the colon is 20 characters, 20/8 = 2.5, so
                    // four tabs are added.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount from the shared flavor2ml.
                    sFlavor = sFlavor + variables.flavor2ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Third finished flavor slot.
                if (variables.Flavor3F[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Flavor3F[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 27-letter name plus the colon is 28 characters, 28/8 = 3.5, so
                    // three tabs are added.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount from the shared flavor3ml.
                    sFlavor = sFlavor + variables.flavor3ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Fourth finished flavor slot.
                if (variables.Flavor4F[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Flavor4F[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 43-letter name plus the colon is 44 characters, 44/8 = 5.5, so
                    // one tab is added.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount from the shared flavor4ml.
                    sFlavor = sFlavor + variables.flavor4ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Fifth finished flavor slot.
                if (variables.Flavor5F[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Flavor5F[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 51-letter name plus the colon is 52 characters, 52/8 = 6.5, which
                    // matches no band, so the amount is written straight after the colon.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount from the shared flavor5ml.
                    sFlavor = sFlavor + variables.flavor5ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Sixth finished flavor slot.
                if (variables.Flavor6F[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Flavor6F[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: "Menthol:" is 8 characters, exactly 1.0, so five tabs are added.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount from the shared flavor6ml.
                    sFlavor = sFlavor + variables.flavor6ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Seventh finished flavor slot.
                if (variables.Flavor7F[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Flavor7F[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 14-letter name plus the colon is 15 characters, 15/8 = 1.875, so
                    // five tabs are added.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount from the shared flavor7ml.
                    sFlavor = sFlavor + variables.flavor7ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Eighth finished flavor slot.
                if (variables.Flavor8F[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Flavor8F[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 33-letter name plus the colon is 34 characters, 34/8 = 4.25, so
                    // two tabs are added.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount from the shared flavor8ml.
                    sFlavor = sFlavor + variables.flavor8ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Finished additive slots read Additive1F to Additive3F but print the same
                // additive ml fields as the other branch.
                if (variables.Additive1F[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Additive1F[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 6-letter name plus the colon is 7 characters, 7/8 = 0.875, so six
                    // tabs are added.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount from the shared additive1ml.
                    sFlavor = sFlavor + variables.additive1ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }

                // Second finished additive slot.
                if (variables.Additive2F[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Additive2F[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 29-letter name plus the colon is 30 characters, 30/8 = 3.75, so
                    // three tabs are added.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount from the shared additive2ml.
                    sFlavor = sFlavor + variables.additive2ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }
                // Third finished additive slot.
                if (variables.Additive3F[variables.RecipeIndex].ToString() != "")
                {
                    string sFlavor = variables.Additive3F[variables.RecipeIndex].ToString() + ":";
                    //Have to do this based on the length
                    double s2 = sFlavor.Length;
                    // Example: a 41-letter name plus the colon is 42 characters, 42/8 = 5.25, so
                    // one tab is added.
                    double s3 = s2 / 8;
                    if (s3 < 0)
                    {
                        sFlavor = sFlavor + "\t\t\t\t\t\t\t";
                    }
                    else if (s3 < 1)
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t\t";
                   }
                   else if ((s3 >= 1) && (s3 < 2))
                   {
                       sFlavor = sFlavor + "\t\t\t\t\t";
                   }
                   else if ((s3 >= 2) && (s3 < 3))
                   {
                       sFlavor = sFlavor + "\t\t\t\t";
                   }
                   else if ((s3 >= 3) && (s3 < 4))
                   {
                       sFlavor = sFlavor + "\t\t\t";
                   }
                   else if ((s3 >= 4) && (s3 < 5))
                   {
                       sFlavor = sFlavor + "\t\t";
                   }
                   else if ((s3 >= 5) && (s3 < 6))
                   {
                       sFlavor = sFlavor + "\t";
                   }
                    // Amount from the shared additive3ml.
                    sFlavor = sFlavor + variables.additive3ml + " ml" + Environment.NewLine;
                    txtResultingRecipe.AppendText(sFlavor);
                }
                // Notes come from NotesF in this branch, again after one blank line and with no
                // trailing newline.
                txtResultingRecipe.AppendText(Environment.NewLine + variables.NotesF[variables.RecipeIndex].ToString());
                // Both branches finish by zeroing the shared amounts, so the form's effect on the
                // shared state is the same whichever flag was set.
                ResetVariables();
            }
        }

        /// <summary>
        /// Sets every shared amount and intermediate value to zero. It leaves RecipeIndex,
        /// FinishedRecipe and the name and notes arrays untouched, so the same recipe can be
        /// selected again and only its amounts need recomputing.
        /// </summary>
        private void ResetVariables()
        {
            // PGml, VGml and DivideByFactor are not read in this form. They are cleared here along
            // with the printed values.
            variables.PGml = 0;
            variables.VGml = 0;
            variables.DivideByFactor = 0;
            // flavor1ml to flavor8ml are the amounts printed beside the flavor names in both
            // branches.
            variables.flavor1ml = 0;
            variables.flavor2ml = 0;
            variables.flavor3ml = 0;
            variables.flavor4ml = 0;
            variables.flavor5ml = 0;
            variables.flavor6ml = 0;
            variables.flavor7ml = 0;
            variables.flavor8ml = 0;
            // additive1ml to additive3ml are the amounts printed beside the additive names.
            variables.additive1ml = 0;
            variables.additive2ml = 0;
            variables.additive3ml = 0;
            // PGmlNic and VGmlNic are not read in this form either. Zeroing them leaves every
            // listed field at zero together.
            variables.PGmlNic = 0;
            variables.VGmlNic = 0;
            // PGtoAdd and VGtoAdd are the PG and VG amounts printed near the top of the sheet.
            variables.PGtoAdd = 0;
            variables.VGtoAdd = 0;
            // NicML is the amount printed on the nicotine base line.
            variables.NicML = 0;
            // FlavorTotalML is not printed here. It is cleared with the rest so every listed field
            // starts again at zero.
            variables.FlavorTotalML = 0;
        }

        /// <summary>
        /// The form is built with no border or title bar, so this button is the on-screen way to
        /// close it.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Closing does not touch the shared state again; the amounts were already zeroed when
            // the form loaded.
            this.Close();
        }

    }
}
