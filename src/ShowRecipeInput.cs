/*
 * Collects a nicotine base strength, the PG/VG ratio of that base, a target strength and a batch
 * size, and turns them into millilitre amounts for the recipe chosen through the static variables
 * class. On load the ratio list is filled and then overwritten by any values saved in defaults.dat
 * under the user's Personal folder; Save as Defaults rewrites that file as four key=value lines.
 * Show Recipe parses the fields into variables, runs CalculateRecipe, and opens frmRecipe only if
 * no PG, VG or nicotine amount came out negative. CalculateRecipe also reads RecipeIndex,
 * FinishedRecipe and the percentage arrays, which this form never sets, so those must already hold
 * the selected recipe.
 */
using System;
using System.Windows.Forms;
using System.IO;
namespace FenteRix
{
    public partial class ShowRecipeInput : Form
    {
        public frmMain frm2;
        public ShowRecipeInput()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the input fields from defaults.dat, matching each line by the key before '='; a
        /// missing file leaves the values chosen in Load untouched.
        /// </summary>
        private void LoadDefaults()
        {
            if (File.Exists(System.Environment.GetFolderPath
        (System.Environment.SpecialFolder.Personal) + "\\Zalderex.org\\FenteRix\\defaults.dat"))
            {
                StreamReader sr = new StreamReader(System.Environment.GetFolderPath
        (System.Environment.SpecialFolder.Personal) + "\\Zalderex.org\\FenteRix\\defaults.dat");
                // Four slots hold the four lines cmdSaveDefault_Click writes. Slots left empty
                // split to a single empty key that matches nothing, so a shorter file only fills
                // the fields it names.
                string[] s =  new String[] { "", "", "", "" };
                int i = 0;
                
                while (true)
                {
                    string res = sr.ReadLine();

                    // ReadLine returns null once the end of the file is reached, which ends the
                    // loop.
                    if (res == null)
                    break;
                
                    s[i] = res;

                    i++;
                    
                }
               
                foreach(string j in s)
                {
                    // A line such as "MGNic=100" splits into "MGNic" and "100". Only the text
                    // between the first and second '=' is used as the value.
                    string[] arr = j.Split('=');
                    if(arr[0] == "MGNic")
                        txtMGNic.Text = arr[1];
                    if(arr[0] == "NicStrength")
                            txtNicStrength.Text = arr[1];
                    if(arr[0] == "PGVGPercentage")
                        cmbPGVGPercentage.SelectedItem = arr[1];
                    if(arr[0] == "AmountToMake")
                            txtAmoutToMake.Text = arr[1];
                }

                // The reader is closed only on this path; it is opened only when the file exists.
                sr.Close();
            }
        }
        private void ShowRecipeInput_Load(object sender, EventArgs e)
        {
            // Steps i through 0, 10, …, 100, giving eleven entries from "0PG / 100VG" to "100PG /
            // 0VG".
            for (int i = 0; i <= 100; i = i + 10)
            {


                cmbPGVGPercentage.Items.Add(i + "PG" + " / " + (100 - i) + "VG");


            }
            // Index 5 is the i = 50 entry, "50PG / 50VG", which stays selected when no defaults
            // file exists.
            cmbPGVGPercentage.SelectedIndex = 5;
            // Runs after the list is filled so a saved ratio can find its matching entry.
            LoadDefaults();
        }

        private void cmdShowRecipe_Click(object sender, EventArgs e)
        {



            // A field that holds no number, or a ratio typed in and not chosen from the list, gets
            // a message instead of a crash.
            if (!double.TryParse(txtAmoutToMake.Text, out double amountToMake) || !double.TryParse(txtMGNic.Text, out double baseStrength)
                || !double.TryParse(txtNicStrength.Text, out double nicStrength) || cmbPGVGPercentage.SelectedItem == null)
            {
                MessageBox.Show("Can't calculate recipe, you need to enter numbers for MG Nic, NIC Strength and Amount To Make and choose a PG/VG Percentage");
                return;
            }
            // Stored in static shared state, where CalculateRecipe reads them; nothing is passed
            // to it as an argument.
            variables.AmountToMake = amountToMake;
            variables.BaseStrength = baseStrength;
            variables.NicStrength = nicStrength;
            string[] split = cmbPGVGPercentage.SelectedItem.ToString().Split('/');
            split[0] = split[0].Replace("PG", "");
            split[1] = split[1].Replace("VG", "");
            variables.VGNicPercent = Convert.ToDouble(split[1]);
            variables.PGNicPercent = Convert.ToDouble(split[0]);
            // Must run after the assignments above, since it reads every one of them from
            // variables.
            CalculateRecipe();


            // Check Data Entries for correctness

            if (variables.PGtoAdd < 0)
            {
                // Checks run in order PG, VG, nicotine, and only the first negative amount is
                // reported. The form stays open so the inputs can be changed.
                MessageBox.Show("Can't calculate recipe, you need to add more VG");
            }
            else if (variables.VGtoAdd < 0)
            {
                MessageBox.Show("Cant calculate recipe, you need to add more PG");
            }
            else if (variables.NicML < 0)
            {
                MessageBox.Show("Can't calculate recipe, you need to add more NIC");
            }
            else
            {
                // frmRecipe is built with no arguments, so the computed amounts reach it only
                // through the static variables fields.
                frmRecipe frm3 = new frmRecipe();
                frm3.Show();
                this.Close();
            }


        }
        private void CalculateRecipe()
        {
            // FlavorTotalML is only ever added to below, so it is reset here to keep a second
            // click from counting the flavors twice.
            variables.FlavorTotalML = 0;
            if (variables.FinishedRecipe == false) 
            {
            // Calculate Amounts In ML
                 
                        variables.PGml = variables.AmountToMake * (Convert.ToDouble(variables.PGPercent[variables.RecipeIndex]) / 100);
                        // Target PG and VG volumes for the whole batch: a 30/70 recipe at 60 ml
                        // gives PGml 18 and VGml 42.
                        variables.VGml = variables.AmountToMake * (Convert.ToDouble(variables.VGPercent[variables.RecipeIndex]) / 100);

                        // Calculate Nic
                        variables.DivideByFactor = variables.BaseStrength / variables.NicStrength;
                        // With a 100 mg base and a 6 mg target, DivideByFactor is 16.67, so a 60
                        // ml batch needs 3.6 ml of base. A target strength of 0 makes the factor
                        // infinite and NicML 0.
                        variables.NicML = variables.AmountToMake / variables.DivideByFactor;

                        // Calculate Flavors

                        if (Convert.ToDouble(variables.Flavor1Percent[variables.RecipeIndex]) != 0)
                        {
                            // Each flavor or additive with a non-zero percentage adds AmountToMake
                            // × percent / 100 to the running total; 5% of 60 ml adds 3 ml.
                            variables.flavor1ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor1Percent[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor1ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Flavor2Percent[variables.RecipeIndex]) != 0)
                        {
                            variables.flavor2ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor2Percent[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor2ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Flavor3Percent[variables.RecipeIndex]) != 0)
                        {
                            variables.flavor3ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor3Percent[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor3ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Flavor4Percent[variables.RecipeIndex]) != 0)
                        {
                            variables.flavor4ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor4Percent[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor4ml + variables.FlavorTotalML;
                            
                        }
                        if (Convert.ToDouble(variables.Flavor5Percent[variables.RecipeIndex]) != 0)
                        {
                            variables.flavor5ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor5Percent[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor5ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Flavor6Percent[variables.RecipeIndex]) != 0)
                        {
                            variables.flavor6ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor6Percent[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor6ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Flavor7Percent[variables.RecipeIndex]) != 0)
                        {
                            variables.flavor7ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor7Percent[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor7ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Flavor8Percent[variables.RecipeIndex]) != 0)
                        {
                           
                            variables.flavor8ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor8Percent[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor8ml + variables.FlavorTotalML;
                        }

                        // Additives go into the same FlavorTotalML as flavors, so they are later
                        // taken out of PG and VG the same way.
                        if (Convert.ToDouble(variables.Additive1Percent[variables.RecipeIndex]) != 0)
                        {
                            variables.additive1ml = variables.AmountToMake * (Convert.ToDouble(variables.Additive1Percent[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.additive1ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Additive2Percent[variables.RecipeIndex]) != 0)
                        {
                            variables.additive2ml = variables.AmountToMake * (Convert.ToDouble(variables.Additive2Percent[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.additive2ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Additive3Percent[variables.RecipeIndex]) != 0)
                        {
                            variables.additive3ml = variables.AmountToMake * (Convert.ToDouble(variables.Additive3Percent[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.additive3ml + variables.FlavorTotalML;
                        }
               
            }
            else
            {
                        // Same calculation as the branch above, reading the F-suffixed arrays
                        // instead.
                        variables.PGml = variables.AmountToMake * (Convert.ToDouble(variables.PGPercentF[variables.RecipeIndex]) / 100);
                        variables.VGml = variables.AmountToMake * (Convert.ToDouble(variables.VGPercentF[variables.RecipeIndex]) / 100);


                        // Calculate Nic
                        variables.DivideByFactor = variables.BaseStrength / variables.NicStrength;
                        variables.NicML = variables.AmountToMake / variables.DivideByFactor;

                        // Calculate Flavors

                        if (Convert.ToDouble(variables.Flavor1PercentF[variables.RecipeIndex]) != 0)
                        {
                            variables.flavor1ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor1PercentF[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor1ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Flavor2PercentF[variables.RecipeIndex]) != 0)
                        {
                            variables.flavor2ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor2PercentF[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor2ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Flavor3PercentF[variables.RecipeIndex]) != 0)
                        {
                            variables.flavor3ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor3PercentF[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor3ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Flavor4PercentF[variables.RecipeIndex]) != 0)
                        {
                            variables.flavor4ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor4PercentF[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor4ml + variables.FlavorTotalML;
                            
                        }
                        if (Convert.ToDouble(variables.Flavor5PercentF[variables.RecipeIndex]) != 0)
                        {
                            variables.flavor5ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor5PercentF[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor5ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Flavor6PercentF[variables.RecipeIndex]) != 0)
                        {
                            variables.flavor6ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor6PercentF[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor6ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Flavor7PercentF[variables.RecipeIndex]) != 0)
                        {
                            variables.flavor7ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor7PercentF[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor7ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Flavor8PercentF[variables.RecipeIndex]) != 0)
                        {
                           
                            variables.flavor8ml = variables.AmountToMake * (Convert.ToDouble(variables.Flavor8PercentF[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.flavor8ml + variables.FlavorTotalML;
                        }

                        if (Convert.ToDouble(variables.Additive1PercentF[variables.RecipeIndex]) != 0)
                        {
                            variables.additive1ml = variables.AmountToMake * (Convert.ToDouble(variables.Additive1PercentF[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.additive1ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Additive2PercentF[variables.RecipeIndex]) != 0)
                        {
                            variables.additive2ml = variables.AmountToMake * (Convert.ToDouble(variables.Additive2PercentF[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.additive2ml + variables.FlavorTotalML;
                        }
                        if (Convert.ToDouble(variables.Additive3PercentF[variables.RecipeIndex]) != 0)
                        {
                            variables.additive3ml = variables.AmountToMake * (Convert.ToDouble(variables.Additive3PercentF[variables.RecipeIndex]) / 100);
                            variables.FlavorTotalML = variables.additive3ml + variables.FlavorTotalML;
                        }
            }               



            // PG / VG to ADD;

            variables.PGmlNic = variables.NicML * (variables.PGNicPercent / 100);
            // Splits the nicotine volume by the base's own ratio; 3.6 ml of a 50/50 base carries
            // 1.8 ml PG and 1.8 ml VG.
            variables.VGmlNic = variables.NicML * (variables.VGNicPercent / 100);
            // Flavors and additives are counted as half PG and half VG. Continuing the 60 ml
            // example with 6 ml of flavor: PGtoAdd = 18 − 1.8 − 3 = 13.2 and VGtoAdd = 42 − 1.8 −
            // 3 = 37.2, and 13.2 + 37.2 + 3.6 + 6 = 60.
            variables.PGtoAdd = variables.PGml - variables.PGmlNic - variables.FlavorTotalML / 2;

            // A negative result means the nicotine and flavors already carry more VG than the
            // recipe allows; cmdShowRecipe_Click rejects that case.
            variables.VGtoAdd = variables.VGml - variables.VGmlNic - variables.FlavorTotalML / 2;
        }

        

        /// <summary>
        /// Replaces defaults.dat with the current field contents, in the order delete, ensure the
        /// folder, create, write. The values are saved as typed, without parsing.
        /// </summary>
        private void cmdSaveDefault_Click(object sender, EventArgs e)
        {

            if (File.Exists(System.Environment.GetFolderPath
        (System.Environment.SpecialFolder.Personal) + "\\Zalderex.org\\FenteRix\\defaults.dat"))
            {
                File.Delete(System.Environment.GetFolderPath
        (System.Environment.SpecialFolder.Personal) + "\\Zalderex.org\\FenteRix\\defaults.dat");
            }

            // CreateDirectory does nothing if the folder already exists, so this is safe to repeat
            // before the first save.
            Directory.CreateDirectory(System.Environment.GetFolderPath
        (System.Environment.SpecialFolder.Personal) + "\\Zalderex.org\\FenteRix\\");
        // Dispose releases the handle from File.Create, so the StreamWriter below can open the
        // same path.
        File.Create(System.Environment.GetFolderPath
        (System.Environment.SpecialFolder.Personal) + "\\Zalderex.org\\FenteRix\\defaults.dat").Dispose();
        StreamWriter sw = new StreamWriter(System.Environment.GetFolderPath
        (System.Environment.SpecialFolder.Personal) +"\\Zalderex.org\\FenteRix\\defaults.dat");
        sw.WriteLine("MGNic=" + txtMGNic.Text);
        sw.WriteLine("NicStrength=" + txtNicStrength.Text);
        // The combo's Text is saved rather than its selected item. Text typed freely is stored as
        // is, but on load it is selected only if it equals one of the listed ratios.
        sw.WriteLine("PGVGPercentage=" + cmbPGVGPercentage.Text);
        sw.WriteLine("AmountToMake=" + txtAmoutToMake.Text);
        sw.Close();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
        // Closes without saving defaults or calculating anything.
        this.Close();
        }
    }
}
