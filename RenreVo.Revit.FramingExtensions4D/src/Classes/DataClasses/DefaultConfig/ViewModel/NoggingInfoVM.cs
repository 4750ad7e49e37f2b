using RenreVo.Revit.FramingExtensions4D.Classes.Mark;

namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// Rule parameter tab of one nogging row; Index counts the rows from 0.
    /// </summary>
    public class NoggingInfoVM : RuleParameterExtendedProvider
    {
        private static readonly int[] RomanValues = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        private static readonly string[] RomanDigits = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

        public NoggingInfoVM(string tag, string groupName, int index) : base(tag, groupName, StudType.NoggingStud)
        {
            Index = index;
        }

        public int Index { get; set; }

        /// <summary>
        /// The row's number in Roman numerals after a space, for example " II" for index 1; the
        /// first row (index 0 or less) gets an empty string.
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0)
            {
                return "";
            }

            int number = index + 1;
            string roman = "";
            for (int i = 0; i < RomanValues.Length; i++)
            {
                while (number >= RomanValues[i])
                {
                    roman += RomanDigits[i];
                    number -= RomanValues[i];
                }
            }

            return " " + roman;
        }
    }
}
