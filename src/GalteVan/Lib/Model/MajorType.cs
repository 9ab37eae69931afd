/*
 * Defines the two-letter product type codes that begin a model name and the categories they fall
 * into. Each readonly field constructs an entry whose constructor appends it to a private list,
 * and List exposes that list read-only for ToMajorType's exact-match search.
 * MajorTypeConvert.ToCategory then derives AC or DC from the first letter of the code.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GalteVan.Lib.Model
{
    /// <summary>
    /// ToCategory never returns Hybrid. ModelName.GetConnectorArrayIndex throws for any category
    /// other than AC or DC.
    /// </summary>
    [ComVisible(true)]
    public enum MajorTypeCategory
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown,
        /// <summary>
        /// AC
        /// </summary>
        AC,
        /// <summary>
        /// DC
        /// </summary>
        DC,
        /// <summary>
        /// Hybrid
        /// </summary>
        Hybrid
    };

    [ComVisible(true)]
    public sealed class MajorType : ModelNameCodeModel
    {
        /// <summary>
        /// MajorType map list in read only
        /// </summary>
        public static ReadOnlyCollection<MajorType> List { get { return new ReadOnlyCollection<MajorType>(_List); } }


        /// <summary>
        /// This list stays null until the first constructor call creates it, so it is ready while
        /// the field initializers run.
        /// </summary>
        static List<MajorType> _List { get; set; }

        #region Constructor
        internal MajorType(string code, string description)
            : base(code, description)
        {
            if (_List == null)
            {
                _List = new List<MajorType>();
            }
            // All codes are distinct two-letter strings, matching the two characters ModelName
            // reads starting at offset zero.
            _List.Add(this);
        }
        #endregion

        #region Public Member
        /// <summary>
        /// Unlike the other registries, these fields are readonly, so the instances bound here
        /// cannot be replaced after type initialization.
        /// </summary>
        public static readonly MajorType AC = new MajorType("AC", "Ac EVse Cordset");
        public static readonly MajorType AW = new MajorType("AW", "Ac EVse Wallmount");
        public static readonly MajorType AP = new MajorType("AP", "Ac EVse Pedestal");
        public static readonly MajorType AX = new MajorType("AX", "Ac EVse Wallmount excellent type");
        /// <summary>
        /// Every code starting with "D" is classified as DC, and every code starting with "A" as
        /// AC.
        /// </summary>
        public static readonly MajorType DW = new MajorType("DW", "Dc EVse Wallmount");
        public static readonly MajorType DS = new MajorType("DS", "Dc EVse Standalone");
        public static readonly MajorType DM = new MajorType("DM", "Dc EVse Moveable");
        public static readonly MajorType DR = new MajorType("DR", "Dc EVse Power Rack (without cabinet)");
        public static readonly MajorType DD = new MajorType("DD", "Dc EVse Dispenser");
        public static readonly MajorType DO = new MajorType("DO", "Dc EVse Output power cabinet");
        public static readonly MajorType DQ = new MajorType("DQ", "Dc EVse infy 30KW GB module");
        public static readonly MajorType DK = new MajorType("DK", "Dc EVse Power Rack");
        public static readonly MajorType DX = new MajorType("DX", "Dc EVse Output Communication Box (Dispenser)");
        public static readonly MajorType DB = new MajorType("DB", "Dc to Dc EVSE Output power cabinet");
        public static readonly MajorType DH = new MajorType("DH", "Simplified CSU3.0");
        #endregion
    }
}
