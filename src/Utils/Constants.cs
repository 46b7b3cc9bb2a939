/*
 * Shared static data: Bengali label strings, folder names, the group names of a Bengali character
 * table, and two maps that number the consonant sequence used for lettered indexes.
 * Commons.getNextLetter uses LetterToNumber and numberToLetter together to step from one index
 * letter to the next.
 */
using EvtaZa.Models;
using EvtaZa.UIBuilders.CitationUIs;
using System.Collections.Generic;

namespace EvtaZa.Utils
{
    public class Constants
    {
        public static string Director = "পরিচালক";
        public static string Producer = "প্রযোজক";
        public static string SourceOfVideo = "ভিডিওর উৎস";
        public static string DVD = "ডিভিডি";
        public static string Youtube = "ইউটিউব";
        public static string Country = "দেশ";
        public static string CurrentFileRootDirectory = "";
        /// <summary>
        /// These four strings match the keys setBengaliLetters uses, so they can look up groups in
        /// bengaliCharacters. The TwoPartDependentVowelSigns group has no matching constant.
        /// </summary>
        public static string VariousSigns = "VariousSigns";
        public static string IndependentVowels = "IndependentVowels";
        public static string VowelSigns = "VowelSigns";
        public static string Consonants = "Consonants";
        public static string ProjectRootDirectory = "JALBEVIO";


        /// <summary>
        /// Stays empty until setBengaliLetters runs, so any group lookup made before that call
        /// fails.
        /// </summary>
        public static Dictionary<string, HashSet<char>> bengaliCharacters = new Dictionary<string, HashSet<char>>();

        /// <summary>
        /// Fills bengaliCharacters with five groups using Dictionary.Add, so it must run only once.
        /// A second call throws ArgumentException at the first duplicate key.
        /// </summary>
        public static void setBengaliLetters()
        {
            HashSet<char> IndependentVowels = new HashSet<char>
            {
                'অ', 'আ', 'ই', 'ঈ', 'উ', 'ঊ', 'ঋ', 'এ', 'ঐ', 'ও', 'ঔ',
            };
            bengaliCharacters.Add("IndependentVowels", IndependentVowels);

            HashSet<char> VowelSigns = new HashSet<char>
            {
               'া', 'ি', 'ী', 'ু', 'ূ', 'ৃ', 'ে', 'ৈ', 'ো', 'ৌ'
            };
            bengaliCharacters.Add("VowelSigns", VowelSigns);

            HashSet<char> TwoPartDependentVowelSigns = new HashSet<char>
            {
                'ৗ', 'ৠ', 'ৡ'
            };
            bengaliCharacters.Add("TwoPartDependentVowelSigns", TwoPartDependentVowelSigns);

            HashSet<char> VariousSigns = new HashSet<char>
            {
                '্', 'ং', 'ঃ', 'ঁ', '।', '॥'
            };
            bengaliCharacters.Add("VariousSigns", VariousSigns);

            // HashSets give constant-time checks of whether a single char belongs to a group.
            HashSet<char> Consonants = new HashSet<char>
            {
                'ক', 'খ', 'গ', 'ঘ', 'ঙ', 'চ', 'ছ', 'জ', 'ঝ', 'ঞ', 'ট', 'ঠ', 'ড', 'ঢ', 'ণ', 'ত', 'থ', 'দ', 'ধ', 'ন', 'প', 'ফ', 'ব', 'ভ', 'ম', 'য', 'র', 'ল', 'শ', 'ষ', 'স', 'হ'
            };
            bengaliCharacters.Add("Consonants", Consonants);

        }

        /// <summary>
        /// Index 0 maps to the empty string, so an entry with no letter yet sits before "ক". Keys 1
        /// to 35 follow the order listed, and 35 is the upper bound that getNextLetter checks.
        /// </summary>
        public static Dictionary<int, string> numberToLetter = new Dictionary<int, string>
        {
            {0 , "" },
            {1 , "ক" },
            {2 , "খ" },
            {3 , "গ" },
            {4 , "ঘ" },
            {5 , "ঙ" },
            {6 , "চ" },
            {7 , "ছ" },
            {8 , "জ" },
            {9 , "ঝ" },
            {10, "ঞ" },
            {11, "ট" },
            {12, "ঠ" },
            {13, "ড" },
            {14, "ঢ" },
            {15, "ণ" },
            {16, "ত" },
            {17, "থ" },
            {18, "দ" },
            {19, "ধ" },
            {20, "ন" },
            {21, "প" },
            {22, "ফ" },
            {23, "ব" },
            {24, "ভ" },
            {25, "ম" },
            {26, "য" },
            {27, "র" },
            {28, "ল" },
            {29, "শ" },
            {30, "ষ" },
            {31, "স" },
            {32, "হ" },
            {33, "য়" },
            {34, "ড়" },
            {35, "ঢ়" },
        };

        /// <summary>
        /// This map is the exact inverse of numberToLetter. Both maps must change together, or
        /// getNextLetter will step to a wrong or missing letter.
        /// </summary>
        public static Dictionary<string, int> LetterToNumber = new Dictionary<string, int>
        {
            {"", 0 },
            {"ক", 1 },
            {"খ", 2 },
            {"গ", 3 },
            {"ঘ", 4 },
            {"ঙ", 5 },
            {"চ", 6 },
            {"ছ", 7 },
            {"জ", 8 },
            {"ঝ", 9 },
            {"ঞ", 10},
            {"ট", 11},
            {"ঠ", 12},
            {"ড", 13},
            {"ঢ", 14},
            {"ণ", 15},
            {"ত", 16},
            {"থ", 17},
            {"দ", 18},
            {"ধ", 19},
            {"ন", 20},
            {"প", 21},
            {"ফ", 22},
            {"ব", 23},
            {"ভ", 24},
            {"ম", 25},
            {"য", 26},
            {"র", 27},
            {"ল", 28},
            {"শ", 29},
            {"ষ", 30},
            {"স", 31},
            {"হ", 32},
            {"য়", 33},
            {"ড়", 34},
            {"ঢ়", 35},
        };
    }
}
