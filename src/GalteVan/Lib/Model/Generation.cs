/*
 * Registers sixteen Generation entries, one per hexadecimal digit code, so ModelName can decode
 * its generation character by exact code lookup. Each constructor call appends the new entry to a
 * lazily created private list that List exposes read-only.
 */
using System.Runtime.InteropServices;
using GalteVan.Lib.Convert;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GalteVan.Lib.Model
{
    [ComVisible(true)]
    public sealed class Generation : ModelNameCodeModel
    {
        /// <summary>
        /// Generation map list in read only
        /// </summary>
        public static ReadOnlyCollection<Generation> List { get { return new ReadOnlyCollection<Generation>(_List); } }


        /// <summary>
        /// This list stays null until the first field initializer calls the constructor, which then
        /// creates it.
        /// </summary>
        static List<Generation> _List { get; set; }

        #region Constructor
        internal Generation(string code, string description)
            : base(code, description)
        {
            if (_List == null)
            {
                _List = new List<Generation>();
            }
            // Entries are appended in declaration order, so List enumerates the codes 0 through F
            // in sequence.
            _List.Add(this);
        }
        #endregion

        #region Public Member
        public static Generation N0 = new Generation("0", "Generation 0");
        public static Generation N1 = new Generation("1", "Generation 1");
        public static Generation N2 = new Generation("2", "Generation 2");
        public static Generation N3 = new Generation("3", "Generation 3");
        public static Generation N4 = new Generation("4", "Generation 4");
        public static Generation N5 = new Generation("5", "Generation 5");
        public static Generation N6 = new Generation("6", "Generation 6");
        public static Generation N7 = new Generation("7", "Generation 7");
        public static Generation N8 = new Generation("8", "Generation 8");
        public static Generation N9 = new Generation("9", "Generation 9");
        /// <summary>
        /// Letters continue the count past 9, so "A" is generation 10 and "F" is generation 15.
        /// Lowercase letters have no entry and fail lookup.
        /// </summary>
        public static Generation A = new Generation("A", "Generation 10");
        public static Generation B = new Generation("B", "Generation 11");
        public static Generation C = new Generation("C", "Generation 12");
        public static Generation D = new Generation("D", "Generation 13");
        public static Generation E = new Generation("E", "Generation 14");
        public static Generation F = new Generation("F", "Generation 15");
        #endregion
    }
}
