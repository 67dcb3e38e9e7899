using System.Collections.Generic;

namespace FenteRix
{
    /// <summary>
    /// The values that frmMain, ShowRecipeInput and frmRecipe share. frmMain fills the recipe
    /// lists, one entry a recipe (the saved recipes, and the finished ones under the same names
    /// ending in F), and picks the row with RecipeIndex and the set with FinishedRecipe.
    /// ShowRecipeInput computes the amounts in ml, which frmRecipe prints.
    /// </summary>
    public static class variables
    {
        public static int RecipeIndex;
        public static bool FinishedRecipe;

        public static double AmountToMake, BaseStrength, NicStrength, PGNicPercent, VGNicPercent;
        public static double PGml, VGml, DivideByFactor, NicML, PGmlNic, VGmlNic, PGtoAdd, VGtoAdd, FlavorTotalML;
        public static double flavor1ml, flavor2ml, flavor3ml, flavor4ml, flavor5ml, flavor6ml, flavor7ml, flavor8ml;
        public static double additive1ml, additive2ml, additive3ml;

        // Saved recipes. An unused slot holds an empty name and percentage 0.
        public static List<string> RecipeName = new List<string>(), Notes = new List<string>();
        public static List<double> PGPercent = new List<double>(), VGPercent = new List<double>();
        public static List<string> Flavor1 = new List<string>(), Flavor2 = new List<string>(), Flavor3 = new List<string>(),
            Flavor4 = new List<string>(), Flavor5 = new List<string>(), Flavor6 = new List<string>(),
            Flavor7 = new List<string>(), Flavor8 = new List<string>();
        public static List<double> Flavor1Percent = new List<double>(), Flavor2Percent = new List<double>(),
            Flavor3Percent = new List<double>(), Flavor4Percent = new List<double>(), Flavor5Percent = new List<double>(),
            Flavor6Percent = new List<double>(), Flavor7Percent = new List<double>(), Flavor8Percent = new List<double>();
        public static List<string> Additive1 = new List<string>(), Additive2 = new List<string>(), Additive3 = new List<string>();
        public static List<double> Additive1Percent = new List<double>(), Additive2Percent = new List<double>(),
            Additive3Percent = new List<double>();

        // Finished recipes, the same fields ending in F.
        public static List<string> RecipeNameF = new List<string>(), NotesF = new List<string>();
        public static List<double> PGPercentF = new List<double>(), VGPercentF = new List<double>();
        public static List<string> Flavor1F = new List<string>(), Flavor2F = new List<string>(), Flavor3F = new List<string>(),
            Flavor4F = new List<string>(), Flavor5F = new List<string>(), Flavor6F = new List<string>(),
            Flavor7F = new List<string>(), Flavor8F = new List<string>();
        public static List<double> Flavor1PercentF = new List<double>(), Flavor2PercentF = new List<double>(),
            Flavor3PercentF = new List<double>(), Flavor4PercentF = new List<double>(), Flavor5PercentF = new List<double>(),
            Flavor6PercentF = new List<double>(), Flavor7PercentF = new List<double>(), Flavor8PercentF = new List<double>();
        public static List<string> Additive1F = new List<string>(), Additive2F = new List<string>(), Additive3F = new List<string>();
        public static List<double> Additive1PercentF = new List<double>(), Additive2PercentF = new List<double>(),
            Additive3PercentF = new List<double>();
    }
}
